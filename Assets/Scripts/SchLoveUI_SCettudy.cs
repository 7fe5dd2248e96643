using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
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
	public Transform SubjectGrid;
	public GameObject SubjectItem;
	public Transform BuddyGrid;
	public GameObject BuddyItem;

	private List<GS2C_Subject_Get_Res.Subject> mSubjects = new List<GS2C_Subject_Get_Res.Subject>();
	private bool isInstance;
	private int mSubjectId;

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
		HelpUtil.DelListInfo(SubjectGrid);
		foreach (GS2C_Subject_Get_Res.Subject subject in mSubjects)
		{
			g_subject config = GameMgr.inst.g_subject_k[subject.subjectId];
			GameObject item = AddItem(SubjectItem, SubjectGrid, config.Subject_Name, () => OnClickSubject(subject.subjectId));
			item.transform.Find("Score").GetComponent<UIText>().text = subject.score + "/" + config.Total_Score;
		}
	}

	/// <summary>
	/// A subject was picked: the buddies who can study it with the player are asked for.
	/// </summary>
	public void OnClickSubject(int subjectId)
	{
		mSubjectId = subjectId;
		SchLoveUIWinCetdowMgr.showWaiting();
		NetSender.Instance.C2GSRequestStudyBuddy(subjectId);
	}

	public void RestBuddydDetailData(GS2C_Subject_Get_Buddy_Res res)
	{
		BuddyPanel.SetActive(true);
		HelpUtil.DelListInfo(BuddyGrid);
		foreach (GS2C_Subject_Get_Buddy_Res.Buddy buddy in res.buddies)
		{
			AddItem(BuddyItem, BuddyGrid, buddy.roleName, () => OnClickStudy(buddy.roleId));
		}
	}

	/// <summary>
	/// Studies the picked subject with the buddy.
	/// </summary>
	public void OnClickStudy(long buddyId)
	{
		BuddyPanel.SetActive(false);
		SchLoveUIWinCetdowMgr.showWaiting();
		NetSender.Instance.C2GSRequestStudy(mSubjectId, buddyId);
	}

	private GameObject AddItem(GameObject prefab, Transform grid, string name, UnityEngine.Events.UnityAction onClick)
	{
		GameObject item = Instantiate(prefab);
		item.transform.SetParent(grid, false);
		item.SetActive(true);
		item.transform.Find("Name").GetComponent<UIText>().text = name;
		item.GetComponent<Button>().onClick.AddListener(onClick);
		return item;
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
