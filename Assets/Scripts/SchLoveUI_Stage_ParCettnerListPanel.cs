using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// The list of girls that can be invited as partner in the model contest.
/// </summary>
public class SchLoveUI_Stage_ParCettnerListPanel : MonoBehaviour
{
	public Transform GirlGrid;
	public GameObject GirlItem;

	public void Init(GS2C_Model_Round_Invite_List_Res res)
	{
		gameObject.SetActive(true);
		HelpUtil.DelListInfo(GirlGrid);
		foreach (GS2C_Model_Round_Invite_List_Res.canInviteGirl girl in res.canInviteGirls)
		{
			GameObject item = Instantiate(GirlItem);
			item.transform.SetParent(GirlGrid, false);
			item.SetActive(true);
			item.transform.Find("Name").GetComponent<UIText>().text = girl.girlName;
			item.transform.Find("Role").GetComponent<UIText>().text = girl.roleName;
			item.GetComponent<Button>().onClick.AddListener(() => OnClickGirl(girl));
		}
	}

	/// <summary>
	/// The girl picked poses as partner in the next challenge.
	/// </summary>
	public void OnClickGirl(GS2C_Model_Round_Invite_List_Res.canInviteGirl partner)
	{
		SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_SCettage>().ModelInfo.SetPartner(partner);
		gameObject.SetActive(false);
	}

	public void OnClickClose()
	{
		gameObject.SetActive(false);
	}
}
