using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The benefits tab offering the first apartment (101) for sale; once bought its button is greyed.
/// </summary>
public class SchLoveUI_BuCetyHouse : MonoBehaviour
{
	public SchLoveBuyHouCetseItem HouseItem;
	public Button BuyBtn;

	private const int FirstApartmentId = 101;

	void OnEnable()
	{
		if (GameMgr.inst == null || !GameMgr.inst.g_room_k.ContainsKey(FirstApartmentId))
		{
			return;
		}
		foreach (g_room room in GameMgr.inst.g_room_k[FirstApartmentId].Values)
		{
			HouseItem.InitDate(room);
			break;
		}
		if (Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic.ContainsKey(FirstApartmentId))
		{
			SetBtnGrey();
		}
	}

	public void SetBtnGrey()
	{
		UITools.SetButtonGreyYN(BuyBtn, true);
		BuyBtn.interactable = false;
	}

	/// <summary>
	/// Buying goes through the apartment chooser, which shows the first apartment.
	/// </summary>
	public void OnClickBuy()
	{
		SchLoveUIWinCetdowMgr.open<SchLoveUI_DormitCetoryChoose>((obj) =>
		{
			obj.FlowerPotEnter(FirstApartmentId);
		});
	}
}
