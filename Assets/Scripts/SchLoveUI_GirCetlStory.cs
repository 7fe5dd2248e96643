/*
 * Builds the story replay browser. InitStoryInfo groups the unlocked CG entries by character and
 * chapter. It then fills a toggle list of characters, taken either from the player's girls or from
 * love-guide rows. Choosing a character lists its chapters, a chapter button lists its story
 * steps, and a step button plays that step's task ids one after another. The grouped dictionary
 * and the play queue are fields shared by these callbacks, and each list is rebuilt by clearing
 * its grid first.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class SchLoveUI_GirCetlStory : MonoBehaviour {

    public ToggleGroup GirlGridTrans;
    public SchLoveGirlStoCetryPrefab MGirlStoryPrefab;

    public GameObject ChapterObj;
    public Transform ChapterGridTrans;
    public GameObject StoryObj;
    public Transform StoryGridTrans;
    public SchLoveStorCetyItem MStoryItem;

    public Button CloseBtn;
    public GameObject BackBtn;

    /// <summary>
    /// Maps a character id (or a love-guide id) to its chapters, and each chapter to its CG ids.
    /// InitStoryInfo rebuilds it on every call.
    /// </summary>
    Dictionary<int, Dictionary<int, List<int>>> girlStoryDic = new Dictionary<int, Dictionary<int, List<int>>>();

    /// <summary>
    /// The task ids of the CG being played and the position of the one now open. OpenUITask
    /// advances this index after each task finishes.
    /// </summary>
    int mCurrentPlayCgTaskIndex=0;
	List<int> mCurrentPlayCgTask=new List<int>();
	int currentGuideId_ = 0;

	/// <summary>
	/// Compares zero-padded text in reverse, so ids of up to four digits sort in descending numeric
	/// order. For example, 12 comes before 3 because "0012" is greater than "0003".
	/// </summary>
	private int SortByID(int a, int b)
	{
		return string.Compare(b.ToString("0000"), a.ToString("0000"));
	}
	private int SortByStep(g_task_play a, g_task_play b)
	{
		return string.Compare(b.Step.ToString("0000"), a.Step.ToString("0000"));
	}

	/// <summary>
	/// 显示剧情信息
	/// </summary>
	/// <param name="cgLst">Cg lst.</param>
	public void InitStoryInfo(List<rennotia.GS2C_Cg_Get_Res.Cg> cgLst, int currentGuideId = 0, bool isFromLoveGuid = false)
	{
		currentGuideId_ = currentGuideId;
		girlStoryDic.Clear();
		foreach (rennotia.GS2C_Cg_Get_Res.Cg cg in cgLst)
		{

			// CG ids missing from the task-play table, or mapping to null, are skipped.
			if (!GameMgr.inst.g_task_play_k.ContainsKey(cg.CgId))
			{
				continue;
			}
			g_task_play data = GameMgr.inst.g_task_play_k[cg.CgId];
			if (data == null)
			{
				continue;
			}

			// Adds the CG id to its character's chapter list and creates the inner dictionary or
			// list the first time a character or chapter appears.
			if (girlStoryDic.ContainsKey(data.Character_ID))
			{
				if (girlStoryDic[data.Character_ID].ContainsKey(data.Chapter))
				{
					girlStoryDic[data.Character_ID][data.Chapter].Add(data.ID);
				}
				else
				{
					List<int> cgIds = new List<int>();
					cgIds.Add(data.ID);
					girlStoryDic[data.Character_ID].Add(data.Chapter, cgIds);
				}
			}
			else
			{
				Dictionary<int, List<int>> chapterDic = new Dictionary<int, List<int>>();
				List<int> cgIds = new List<int>();
				cgIds.Add(data.ID);
				chapterDic.Add(data.Chapter, cgIds);
				girlStoryDic.Add(data.Character_ID, chapterDic);
			}
		}
		HelpUtil.DelListInfo(GirlGridTrans.transform);
		// In love-guide mode, each guide row that has stories gets an item. Otherwise a default
		// item comes first, followed by one item per owned girl whose LogicID has stories.
		if (isFromLoveGuid) {
			Dictionary<long, GirlData> warshipDataList = Globals.Instance.MGameDataManager.MPlayerData.GetWarshipDataList ();
			foreach (g_love_guide guide in GameMgr.inst.g_love_guide_k.Values) {
				if (girlStoryDic == null || !girlStoryDic.ContainsKey (guide.guideId) || girlStoryDic [guide.guideId].Count <= 0) {
					continue;
				}
				LoadGirlInfo2 (guide);
			}
		} else {
			LoadGirlInfo (null);
			Dictionary<long, GirlData> warshipDataList = Globals.Instance.MGameDataManager.MPlayerData.GetWarshipDataList ();
			foreach (KeyValuePair<long, GirlData> warshipData in warshipDataList) {
				if (girlStoryDic == null || !girlStoryDic.ContainsKey (warshipData.Value.BasicData.LogicID) || girlStoryDic [warshipData.Value.BasicData.LogicID].Count <= 0) {
					continue;
				}

				LoadGirlInfo (warshipData.Value);
			}
		}

        CloseBtn.gameObject.SetActive(true);
        BackBtn.SetActive(false);
    }
	/// <summary>
	/// 加载女神头像
	/// </summary>
	/// <param name="data">女神数据(null是默认)</param>
	private void LoadGirlInfo(GirlData data)
	{
		SchLoveGirlStoCetryPrefab item = Instantiate(MGirlStoryPrefab) as SchLoveGirlStoCetryPrefab;
		item.InitItem(data);
		item.transform.SetParent(GirlGridTrans.transform, false);
		item.ItemTog.group = GirlGridTrans;
		// Setting isOn after the listener is attached fires it, so the default item opens
		// character 0 at once. Unless stories were stored under key 0, this only clears the
		// chapter grid.
		if (data == null)
		{
			item.gameObject.name = "GirlItem0";
			item.ItemTog.onValueChanged.AddListener((arg0) =>
			{
				if (arg0)
				{
					OnClickStoryGirl(0);
				}
			});
			item.ItemTog.isOn = true;
		}
		else
		{
			item.gameObject.name = "GirlItem" + data.BasicData.LogicID;
			item.ItemTog.onValueChanged.AddListener((arg0) =>
			{
				if (arg0)
				{
					OnClickStoryGirl(data.BasicData.LogicID);
				}
			});
		}
	}

	private void LoadGirlInfo2(g_love_guide love_guide)
	{
		SchLoveGirlStoCetryPrefab item = Instantiate(MGirlStoryPrefab) as SchLoveGirlStoCetryPrefab;
		item.InitItemFromLoveGuid(love_guide);
		item.transform.SetParent(GirlGridTrans.transform, false);
		item.ItemTog.group = GirlGridTrans;
		if (love_guide == null)
		{
			item.gameObject.name = "GirlItem0";
			item.ItemTog.onValueChanged.AddListener((arg0) =>
			{
				if (arg0)
				{
					OnClickStoryGirl(0);
				}
			});
			item.ItemTog.isOn = true;
		}
		else
		{
			item.gameObject.name = "GirlItem" + love_guide.guideId;
			item.ItemTog.onValueChanged.AddListener((arg0) =>
				{
					if (arg0)
					{
						OnClickStoryGirl(love_guide.guideId);
					}
				});
			// With no guide id passed in, guide 1 starts selected. Otherwise the guide matching
			// currentGuideId_ does.
			if (currentGuideId_ == 0) {
				if (love_guide.guideId == 1)
				{
					item.ItemTog.isOn = true;
				}
			} else {
				if (currentGuideId_ == love_guide.guideId)
				{
					item.ItemTog.isOn = true;
				}
			}

		}
	}

	public void OnClickStoryGirl(int characterId)
	{
		// Returns to the chapter view before the chapter list is rebuilt.
		OnClickBackBtn();
		if (girlStoryDic == null || !girlStoryDic.ContainsKey(characterId) || girlStoryDic[characterId].Count <= 0)
		{
			HelpUtil.DelListInfo(ChapterGridTrans);
			return;
		}
		List<int> chapterLst = new List<int>();
		Dictionary<int, List<int>> chapterDic = girlStoryDic[characterId];
		foreach (KeyValuePair<int, List<int>> chapter in chapterDic)
		{
			chapterLst.Add(chapter.Key);
		}
		// Sorted descending, so chapterLst[0] is the highest chapter. It is shown first as a
		// non-clickable default item, and then every chapter follows with its own button.
		chapterLst.Sort(SortByID);
		HelpUtil.DelListInfo(ChapterGridTrans);
		LoadStoryChapterInfo(chapterDic[chapterLst[0]], true);
		ChapterGridTrans.localPosition = Vector3.zero;
		foreach (int chapterId in chapterLst)
		{
			List<int> cgLst = chapterDic[chapterId];
			if (cgLst == null || cgLst.Count <= 0)
			{
				continue;
			}
			LoadStoryChapterInfo(cgLst);
		}

		ChapterObj.SetActive(true);
		StoryObj.SetActive(false);
		CloseBtn.gameObject.SetActive(true);
		BackBtn.SetActive(false);
	}

	private void LoadStoryChapterInfo(List<int> CgLst, bool isDefault = false)
	{
		// A chapter item takes its data from the last CG id in its list, which is the last one
		// added in InitStoryInfo.
		g_task_play gTaskPlay = GameMgr.inst.g_task_play_k[CgLst[CgLst.Count - 1]];
		if (gTaskPlay == null)
		{
			return;
		}
		SchLoveStorCetyItem item = Instantiate(MStoryItem) as SchLoveStorCetyItem;
		item.InitStory(gTaskPlay, isDefault);
		item.transform.SetParent(ChapterGridTrans, false);
		item.gameObject.name = "StoryChapterItem" + gTaskPlay.Step;
		if (!isDefault)
		{
			item.StoryBtn.onClick.AddListener(() =>
			{
				OnClickStoryItemBtn(CgLst);
			});
		}
	}

	public void OnClickStoryItemBtn(List<int> CgLst)
	{
		List<g_task_play> loadCgLst = new List<g_task_play>();
		// An id that maps to null aborts the whole method and leaves the view unchanged.
		foreach (int id in CgLst)
		{
			g_task_play gTaskPlay = GameMgr.inst.g_task_play_k[id];
			if (gTaskPlay == null)
			{
				return;
			}
			loadCgLst.Add(gTaskPlay);
		}
		if (loadCgLst.Count == 0)
		{
			return;
		}

		// Steps are sorted descending, and the highest step is repeated first as the non-clickable
		// default title.
		loadCgLst.Sort(SortByStep);
		HelpUtil.DelListInfo(StoryGridTrans);
		LoadStoryTitleInfo(loadCgLst[0], true);
		StoryGridTrans.localPosition = Vector3.zero;
		foreach (g_task_play cg in loadCgLst)
		{
			LoadStoryTitleInfo(cg);
		}

		ChapterObj.SetActive(false);
		StoryObj.SetActive(true);
		CloseBtn.gameObject.SetActive(false);
		BackBtn.SetActive(true);
	}

	private void LoadStoryTitleInfo(g_task_play gTaskPlay, bool isDefault = false)
	{
		SchLoveStorCetyItem item = Instantiate(MStoryItem) as SchLoveStorCetyItem;
		item.InitStoryTitle(gTaskPlay, isDefault);
		item.transform.SetParent(StoryGridTrans, false);
		item.gameObject.name = "StoryTitleItem" + gTaskPlay.Step;
		if (!isDefault)
		{
			item.StoryBtn.onClick.AddListener(() =>
			{
				PlayCg(gTaskPlay);
			});
		}
	}

	private void PlayCg(g_task_play gTaskPlay)
	{
		mCurrentPlayCgTaskIndex = 0;
		mCurrentPlayCgTask.Clear();
		// Task_ID holds ids separated by '|', and only values that parse above zero are queued.
		// For example, "12|0|7" queues 12 and then 7.
		if(gTaskPlay.Task_ID!=string.Empty && gTaskPlay.Task_ID != null)
		{
			string[] taskIds = gTaskPlay.Task_ID.Split('|');
			foreach (string id in taskIds)
			{
				int taskId = StrParser.ParseDecInt(id, -1);
				if(taskId > 0)
				{
					mCurrentPlayCgTask.Add(taskId);
				}
			}
		}

		if(mCurrentPlayCgTask.Count > 0)
		{
			StartPlayCgTask();
		}
	}

	private void StartPlayCgTask()
	{
		// The girl view is hidden behind the loading screen before the first task window opens.
		SchLoveUIWinCetdowMgr.showLoading(string.Empty, false, () =>{
			SchLoveUI_CetGirl w = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetGirl>();
			if (w != null)
			{
				w.HideMode();
			}
			OpenUITask();
		});
	}

	private void OpenUITask()
	{
		SchLoveUIWinCetdowMgr.open<SchLoveUI_CetTask>((obj) =>
			{
				obj.SkipAllBtn.transform.localScale = Vector3.one;
				obj.SkipAllBtn.gameObject.SetActive(true);
				// Each finished task advances the index and reopens the task window for the next
				// id. After the last one, the window closes, the task camera is re-enabled and the
				// girl view returns.
				obj.PlayCgTask(mCurrentPlayCgTask[mCurrentPlayCgTaskIndex], () =>
					{
						mCurrentPlayCgTaskIndex++;
						if (mCurrentPlayCgTaskIndex >= mCurrentPlayCgTask.Count)
						{
							obj.OnClose();
							SchLoveUI_CetGirl w = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetGirl>();
							if (w != null)
							{
								Globals.Instance.MSceneManager.mTaskCamera.enabled = true;
								w.ShowMode();
							}
						}
						else
						{
							OpenUITask();
						}
					});
			});
	}

    public void OnClickBackBtn()
    {
        ChapterObj.SetActive(true);
        StoryObj.SetActive(false);
        CloseBtn.gameObject.SetActive(true);
        BackBtn.SetActive(false);
    }
}
