using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Inviting a girl into the room, or changing the one living there (opened with the room id). The
/// caller shows BackHome or NoBackHome as the way back.
/// </summary>
public class SchLoveUI_DormitorCetyChangeGirl : MonoBehaviour
{
	public ToggleGroup GirlGrid;
	public SchLoveGirlCetItem GirlItemPrefab;
	public GameObject BackHome;
	public GameObject NoBackHome;

	private int mRoomId;
	private long mChoiceGirlId;

	public void OnOpen(object initParam)
	{
		mRoomId = initParam is int ? (int)initParam : Singleton<Globals>.Instance.MGameDataManager.MPlayerData.CurrentApartId;
		long currentGirl = 0;
		DetailData room;
		if (Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic.TryGetValue(mRoomId, out room))
		{
			currentGirl = room.girlId;
		}
		mChoiceGirlId = 0;
		SchLoveGirlCetItem.ShowGirlList(GirlGrid, GirlItemPrefab, currentGirl, (long girlId) => mChoiceGirlId = girlId);
	}

	public void OnClickConfirm()
	{
		if (mChoiceGirlId <= 0)
		{
			return;
		}
		SchLoveUIWinCetdowMgr.showWaiting();
		NetSender.Instance.RequestInviteOrChangeGirl(mRoomId, mChoiceGirlId);
	}

	public void Close()
	{
		SchLoveUIWinCetdowMgr.close(this, false, true);
	}
}
