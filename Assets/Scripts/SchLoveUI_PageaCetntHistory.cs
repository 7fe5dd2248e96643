/*
 * Each list is rebuilt by clearing its grid and creating one row per record, and the row's texts
 * are found by child name.
 */
using System.Collections.Generic;
using UnityEngine;
using rennotia;

/// <summary>
/// The pageant history: the player's own results and the past champions. Each row of RowPrefab has
/// the texts ContestNumber, ThemeName, GirlName, RoleName and Rank.
/// </summary>
public class SchLoveUI_PageaCetntHistory : MonoBehaviour
{
	public Transform MyGrid;
	public Transform ChampionGrid;
	public GameObject RowPrefab;
	public GameObject NoMyRecord;

	public void BeautyHistoryEnter(GS2C_Beauty_History_Record_Res res)
	{
		LoadRecords(MyGrid, res.myList);
		LoadRecords(ChampionGrid, res.championList);
		// Only the player's own list has an empty marker; an empty champion list leaves its grid
		// blank.
		NoMyRecord.SetActive(res.myList.Count == 0);
	}

	private void LoadRecords(Transform grid, List<GS2C_Beauty_History_Record_Res.RecordInfo> records)
	{
		HelpUtil.DelListInfo(grid);
		foreach (GS2C_Beauty_History_Record_Res.RecordInfo record in records)
		{
			GameObject row = Instantiate(RowPrefab);
			row.transform.SetParent(grid, false);
			row.SetActive(true);
			// Find returns null when the prefab lacks a child of that name, and the GetComponent
			// call then throws.
			row.transform.Find("ContestNumber").GetComponent<UIText>().text = record.contestNumber.ToString();
			row.transform.Find("ThemeName").GetComponent<UIText>().text = record.themeName;
			row.transform.Find("GirlName").GetComponent<UIText>().text = record.girlName;
			row.transform.Find("RoleName").GetComponent<UIText>().text = record.roleName;
			row.transform.Find("Rank").GetComponent<UIText>().text = record.rank.ToString();
		}
	}

	public void OnClose()
	{
		SchLoveUIWinCetdowMgr.close(this, false, true);
	}
}
