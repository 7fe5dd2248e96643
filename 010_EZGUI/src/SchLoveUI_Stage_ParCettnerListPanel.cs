using UnityEngine;
using rennotia;

/// <summary>
/// The list of girls that can be invited as partner in the model contest.
/// </summary>
public class SchLoveUI_Stage_ParCettnerListPanel : MonoBehaviour
{
	private GS2C_Model_Round_Invite_List_Res mRes;

	public void Init(GS2C_Model_Round_Invite_List_Res res)
	{
		mRes = res;
		gameObject.SetActive(true);
	}

	public void OnClickClose()
	{
		gameObject.SetActive(false);
	}
}
