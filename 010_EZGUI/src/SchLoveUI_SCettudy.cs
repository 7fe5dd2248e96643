using System.Collections.Generic;
using UnityEngine;
using rennotia;

/// <summary>
/// The study screen: the subjects the player can study (opened with that list), the study buddies,
/// and the reward of a study.
/// </summary>
public class SchLoveUI_SCettudy : MonoBehaviour
{
	public UIText SubjectCount;
	public GameObject NoSubject;
	public GameObject BuddyPanel;
	public GameObject RewardPanel;

	private List<GS2C_Subject_Get_Res.Subject> mSubjects = new List<GS2C_Subject_Get_Res.Subject>();
	private bool isInstance;

	public void OnOpen(object initParam)
	{
		if (!isInstance)
		{
			isInstance = true;
			Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform);
		}
		List<GS2C_Subject_Get_Res.Subject> subjects = initParam as List<GS2C_Subject_Get_Res.Subject>;
		if (subjects != null)
		{
			RestSubjectListData(subjects);
		}
	}

	public void RestSubjectListData(List<GS2C_Subject_Get_Res.Subject> subjects)
	{
		mSubjects.Clear();
		mSubjects.AddRange(subjects);
		SubjectCount.text = mSubjects.Count.ToString();
		NoSubject.SetActive(mSubjects.Count == 0);
	}

	public void RestBuddydDetailData(GS2C_Subject_Get_Buddy_Res res)
	{
		BuddyPanel.SetActive(true);
	}

	public void ShowRewardDetailData(GS2C_Subject_Study_Res res)
	{
		RewardPanel.SetActive(true);
		Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundAward");
	}

	/// <summary>
	/// An extra reward changed the study progress; the subject list is asked for again.
	/// </summary>
	public void updateStudyProgram(GS2C_Subject_RewardExtra_Res res)
	{
		NetSender.Instance.C2GSRequestStudySubjectList(1101);
	}

	public void OnClickCloseBuddy()
	{
		BuddyPanel.SetActive(false);
	}

	public void OnClickCloseReward()
	{
		RewardPanel.SetActive(false);
	}

	public void OnClickClose()
	{
		SchLoveUIWinCetdowMgr.close(this, false, true);
	}
}
