using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// A line of the phone's task replay: the speaker and the line typed out letter by letter, after
/// which the panel plays the next line; or the labels (branches) a task offers.
/// </summary>
public class SchLoveTaskTiCetpsItem : MonoBehaviour
{
	public GameObject DialogObj;
	public UIText NameText;
	public UIText DialogText;
	public GameObject LabelObj;
	public UIText LabelText;
	public Transform LabelGrid;
	public Button LabelBtnPrefab;
	public float CharInterval = 0.05f;
	public float LineWait = 1f;

	private SchLoveUI_PlayCeterTipsCg mTips;
	private string mDialog = string.Empty;
	private bool mFinished;

	public void InitItem(g_task_dialog taskDialog, SchLoveUI_PlayCeterTipsCg tips)
	{
		mTips = tips;
		mFinished = false;
		DialogObj.SetActive(true);
		LabelObj.SetActive(false);
		bool fan = GameDefines.SettingFont == 1;
		NameText.text = SchLoveUI_CetTask.getTaskTalkContent(fan ? taskDialog.Name_fan : taskDialog.Name);
		mDialog = SchLoveUI_CetTask.getTaskTalkContent(fan ? taskDialog.Dialog_fan : taskDialog.Dialog);
		DialogText.text = string.Empty;
		StartCoroutine(TypeDialog());
	}

	private IEnumerator TypeDialog()
	{
		for (int i = 1; i <= mDialog.Length; i++)
		{
			DialogText.text = mDialog.Substring(0, i);
			yield return new WaitForSeconds(CharInterval);
		}
		yield return new WaitForSeconds(LineWait);
		Finish();
	}

	/// <summary>
	/// Shows the whole line at once and goes on to the next.
	/// </summary>
	public void OnClickSkipBtn()
	{
		StopAllCoroutines();
		DialogText.text = mDialog;
		Finish();
	}

	private void Finish()
	{
		if (mFinished || mTips == null)
		{
			return;
		}
		mFinished = true;
		mTips.StartPlay();
	}

	/// <summary>
	/// The label chosen at a branch during a replay.
	/// </summary>
	public void InitTaskLabelInfo(string title)
	{
		DialogObj.SetActive(false);
		LabelObj.SetActive(true);
		LabelText.text = SchLoveUI_CetTask.getTaskTalkContent(title);
	}

	/// <summary>
	/// The labels a task offers; pressing one accepts its task.
	/// </summary>
	public void InitTaskLabelInfo(List<GS2C_Task_GetLabels_Res.GetLabels_TaskItem> labels)
	{
		DialogObj.SetActive(false);
		LabelObj.SetActive(true);
		LabelText.text = string.Empty;
		HelpUtil.DelListInfo(LabelGrid);
		bool fan = GameDefines.SettingFont == 1;
		foreach (GS2C_Task_GetLabels_Res.GetLabels_TaskItem label in labels)
		{
			int taskId = label.labelId;
			Button btn = Instantiate(LabelBtnPrefab);
			btn.transform.SetParent(LabelGrid, false);
			btn.gameObject.SetActive(true);
			if (GameMgr.inst.g_task_label2_k.ContainsKey(taskId))
			{
				g_task_label taskLabel = GameMgr.inst.g_task_label2_k[taskId];
				btn.GetComponentInChildren<UIText>().text = SchLoveUI_CetTask.getTaskTalkContent(fan ? taskLabel.Title_fan : taskLabel.Title);
			}
			btn.onClick.AddListener(() =>
			{
				NetSender.Instance.RequestTaskAccept(taskId, -1, true);
			});
		}
	}
}
