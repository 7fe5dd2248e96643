using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// An activity of the dormitory's activity list: its icon (named after the activity type) and, while
/// it is not open, the condition that opens it.
/// </summary>
public class SchLoveMainActiCetvityItem : MonoBehaviour
{
	public Button StartBtn;
	public Image Icon;
	public SpriteDatabase IconDatabase;
	public GameObject LockObj;
	public UIText LockDesc;

	public void Init(BI_Activity activity)
	{
		Icon.sprite = IconDatabase.find(((SchLoveUI_DorCetmitory.ActivityTypeEnum)activity.activityType).ToString());
		bool open = activity.activeStatus >= 0;
		LockObj.SetActive(!open);
		if (!open && GameMgr.inst.g_activity_k.ContainsKey(activity.activityId))
		{
			LockDesc.text = Localization.findLocText(GameMgr.inst.g_activity_k[activity.activityId].OpenDec);
		}
	}
}
