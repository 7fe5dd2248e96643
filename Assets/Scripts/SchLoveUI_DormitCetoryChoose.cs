using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Choosing an apartment: one entry per apartment, the player's room there or, where the player has
/// none, the first room for sale. From here a room is bought, the player moves into another of his
/// apartments, or the girl is sent to rest.
/// </summary>
public class SchLoveUI_DormitCetoryChoose : MonoBehaviour
{
	public ToggleGroup HouseGrid;
	public SchLoveBuyHouCetseItem HouseItemPrefab;
	public GameObject OwnedMark;
	public GameObject RestBtn;
	public GameObject BuyBtn;
	public GameObject MoveInBtn;

	private int mCurrentApartmentId = -1;
	private Dictionary<int, SchLoveBuyHouCetseItem> mHouseItems = new Dictionary<int, SchLoveBuyHouCetseItem>();

	public void ShowHouseInfo()
	{
		if (mCurrentApartmentId < 0)
		{
			mCurrentApartmentId = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.CurrentApartId;
		}
		Dictionary<int, DetailData> owned = Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic;
		HelpUtil.DelListInfo(HouseGrid.transform);
		mHouseItems.Clear();
		List<int> apartments = new List<int>(GameMgr.inst.g_room_k.Keys);
		apartments.Sort();
		SchLoveBuyHouCetseItem select = null;
		foreach (int apartmentId in apartments)
		{
			Dictionary<int, g_room> rooms = GameMgr.inst.g_room_k[apartmentId];
			g_room room = null;
			DetailData detail;
			if (owned.TryGetValue(apartmentId, out detail) && rooms.ContainsKey(detail.roomId))
			{
				room = rooms[detail.roomId];
			}
			else
			{
				List<int> roomIds = new List<int>(rooms.Keys);
				roomIds.Sort();
				if (roomIds.Count > 0)
				{
					room = rooms[roomIds[0]];
				}
			}
			if (room == null)
			{
				continue;
			}
			int id = apartmentId;
			SchLoveBuyHouCetseItem item = Instantiate(HouseItemPrefab);
			item.transform.SetParent(HouseGrid.transform, false);
			item.gameObject.SetActive(true);
			item.InitDate(room);
			item.SelectToggle.group = HouseGrid;
			item.SelectToggle.onValueChanged.AddListener((bool isOn) =>
			{
				if (isOn)
				{
					SelectApartment(id);
				}
			});
			mHouseItems[id] = item;
			if (select == null || id == mCurrentApartmentId)
			{
				select = item;
			}
		}
		if (select != null)
		{
			select.SelectToggle.isOn = true;
			SelectApartment(select.Room.Apartment_ID);
		}
	}

	private void SelectApartment(int apartmentId)
	{
		mCurrentApartmentId = apartmentId;
		bool isOwned = Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic.ContainsKey(apartmentId);
		OwnedMark.SetActive(isOwned);
		RestBtn.SetActive(isOwned);
		BuyBtn.SetActive(!isOwned);
		MoveInBtn.SetActive(isOwned && apartmentId != Singleton<Globals>.Instance.MGameDataManager.MPlayerData.CurrentApartId);
	}

	/// <summary>
	/// A room was bought: the list is drawn again with that apartment selected.
	/// </summary>
	public void ResetHouseItemData(int apartmentId, int roomId)
	{
		mCurrentApartmentId = apartmentId;
		ShowHouseInfo();
	}

	/// <summary>
	/// Opened from a flower pot of an apartment the player does not have yet.
	/// </summary>
	public void FlowerPotEnter(int apartmentId)
	{
		mCurrentApartmentId = apartmentId;
		ShowHouseInfo();
	}

	public void OnClickBuy()
	{
		NetSender.Instance.RequestRoomBuy(mCurrentApartmentId, mHouseItems[mCurrentApartmentId].Room.Room_ID);
	}

	public void OnClickMoveIn()
	{
		NetSender.Instance.RequestSaveRoomId(mCurrentApartmentId);
	}

	public void OnClickRest()
	{
		NetSender.Instance.RequestApartmentRestReq();
	}

	public void OnClickClose()
	{
		SchLoveUIWinCetdowMgr.close(this, false, true);
	}
}
