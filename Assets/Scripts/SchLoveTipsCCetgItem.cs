/*
 * Fills one message entry from a server tip: its creation time, a new mark when TipsType is 1, and
 * a sender name. The name is found through the task's avatar, first among the player's girls and
 * then among unknown characters. The button is bound to the tips window passed in.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// A message in the phone's list: who sent it and when; pressing it replays its task.
/// </summary>
public class SchLoveTipsCCetgItem : MonoBehaviour
{
	public Button ItemBtn;
	public UIText NameText;
	public UIText TimeText;
	public GameObject NewMark;

	public void InitTipsCgItem(Player_Tips_Cg_Res.TipsCg tipsCg, SchLoveUI_PlayCeterTipsCg tips)
	{
		// taskId is captured by the click handler, so each entry replays its own task; an unknown
		// task id leaves the name blank.
		int taskId = tipsCg.TipsId;
		TimeText.text = tipsCg.CreateTime;
		NewMark.SetActive(tipsCg.TipsType == 1);
		NameText.text = string.Empty;
		if (GameMgr.inst.g_task_k.ContainsKey(taskId))
		{
			int avatar = GameMgr.inst.g_task_k[taskId].Use_Avatar;
			GirlData girl = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(avatar);
			if (girl != null)
			{
				NameText.text = girl.BasicData.Name;
			}
			else if (GameMgr.inst.g_unknown_character_k.ContainsKey(avatar))
			{
				NameText.text = GameMgr.inst.g_unknown_character_k[avatar].Character_Name;
			}
		}
		ItemBtn.onClick.AddListener(() =>
		{
			tips.UpdateGirlName(taskId);
			tips.ShowTaskTips(taskId);
		});
	}
}
