using UnityEngine;
using rennotia;

/// <summary>
/// Last week's magazine ranking.
/// </summary>
public class SchLoveUI_Stage_WCeteekMagazine : MonoBehaviour
{
	public GameObject NoInfo;

	private GS2C_Week_Magazine_Ranking_Res mRes;

	public void ShowWeekMagazineInfo(GS2C_Week_Magazine_Ranking_Res res)
	{
		mRes = res;
		NoInfo.SetActive(res == null);
	}

	public void OnClickClose()
	{
		gameObject.SetActive(false);
	}
}
