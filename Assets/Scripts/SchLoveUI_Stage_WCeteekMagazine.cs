/*
 * Fills last week's magazine ranking with one row per server entry, in the order received, showing
 * the girl's name, the role name and the circulation. The no-info object shows only when the list
 * is empty.
 */
using UnityEngine;
using rennotia;

/// <summary>
/// Last week's magazine ranking.
/// </summary>
public class SchLoveUI_Stage_WCeteekMagazine : MonoBehaviour
{
	public GameObject NoInfo;
	public Transform RankGrid;
	public GameObject RankItem;

	public void ShowWeekMagazineInfo(GS2C_Week_Magazine_Ranking_Res res)
	{
		NoInfo.SetActive(res.info.Count == 0);
		HelpUtil.DelListInfo(RankGrid);
		foreach (GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo info in res.info)
		{
			GameObject item = Instantiate(RankItem);
			item.transform.SetParent(RankGrid, false);
			item.SetActive(true);
			// Each RankItem copy needs children named Name, Role and Circulation that carry a
			// UIText.
			item.transform.Find("Name").GetComponent<UIText>().text = info.girlName;
			item.transform.Find("Role").GetComponent<UIText>().text = info.roleName;
			item.transform.Find("Circulation").GetComponent<UIText>().text = info.circulation.ToString();
		}
	}

	public void OnClickClose()
	{
		gameObject.SetActive(false);
	}
}
