using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A girl in a girl list: head icon, name and intimacy level of one of the player's girls.
/// </summary>
public class SchLoveGirlCetItem : MonoBehaviour
{
	public Toggle toggle;
	public Image imageIcon;
	public UIText textName;
	public UIText textLevel;
	public GameObject StatusObj;

	public GirlData girldata;

	public void InitialItem(long warShipID)
	{
		girldata = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(warShipID);
		imageIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getPlayerIcon(girldata.BasicData.Icon);
		textName.text = girldata.BasicData.Name;
		textLevel.text = girldata.BasicData.IntimateLevel.ToString();
		if (StatusObj != null)
		{
			StatusObj.SetActive(girldata.BasicData.GirlStatus);
		}
	}

	/// <summary>
	/// Fills grid with one toggle per girl of the player but skipGirlId; choose gets the girl
	/// (warship id) whose toggle is turned on.
	/// </summary>
	public static void ShowGirlList(ToggleGroup grid, SchLoveGirlCetItem prefab, long skipGirlId, Action<long> choose)
	{
		HelpUtil.DelListInfo(grid.transform);
		foreach (KeyValuePair<long, GirlData> kv in Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetWarshipDataList())
		{
			if (kv.Key == skipGirlId)
			{
				continue;
			}
			long girlId = kv.Key;
			SchLoveGirlCetItem item = Instantiate(prefab);
			item.transform.SetParent(grid.transform, false);
			item.gameObject.SetActive(true);
			item.InitialItem(girlId);
			item.toggle.group = grid;
			item.toggle.onValueChanged.AddListener((bool isOn) =>
			{
				if (isOn)
				{
					choose(girlId);
				}
			});
		}
	}
}
