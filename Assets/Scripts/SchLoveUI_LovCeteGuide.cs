/*
 * Requests the guide state on open and rebuilds the chapter list from each reply, keeping one
 * LoveGuide_State per guide id in mStates. Selecting a chapter fills the level buttons from the
 * level table and that chapter's state. A story level hides this window and plays its task, and
 * CloseTask later reports it with type 0. A battle level is sent with type 1, and an update reply
 * of type 1 opens the exploration map.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// The love guide: its chapters with the player's progress and, for the chosen chapter, the levels.
/// A battle level is played on the exploration map; a story level plays its task, and closing the
/// task completes the level.
/// </summary>
public class SchLoveUI_LovCeteGuide : MonoBehaviour
{
	public ToggleGroup ChapterGrid;
	public SchLoveGirlStoCetryPrefab ChapterPrefab;
	public Transform LevelGrid;
	public Button LevelPrefab;

	private Dictionary<int, LoveGuide_State> mStates = new Dictionary<int, LoveGuide_State>();
	private int mCurrentGuideId;
	private g_love_guide_level mStoryLevel;

	public void OnOpen()
	{
		NetSender.Instance.LoveGuideBaseInfoReq();
	}

	public void GetResDate(GS2C_LoveGuide_BaseInfo_Res res)
	{
		mStates.Clear();
		foreach (LoveGuide_State state in res.state)
		{
			mStates[state.guideId] = state;
		}
		LoadChapters();
	}

	public void UpdateGuide(GS2C_LoveGuide_GuideUpdate_Res res)
	{
		if (res.state != null)
		{
			mStates[res.state.guideId] = res.state;
		}
		// Only a type 1 reply for a known guide and level opens the map; any other reply redraws
		// the chapters.
		if (res.type == 1 && GameMgr.inst.g_love_guide_level_k.ContainsKey(res.guideId)
			&& GameMgr.inst.g_love_guide_level_k[res.guideId].ContainsKey(res.levelId))
		{
			OpenExplore(GameMgr.inst.g_love_guide_level_k[res.guideId][res.levelId]);
			return;
		}
		LoadChapters();
	}

	/// <summary>
	/// The task of a story level is over: the level is completed and the guide shown again.
	/// </summary>
	public void CloseTask()
	{
		gameObject.SetActive(true);
		if (mStoryLevel != null)
		{
			NetSender.Instance.LoveGuideUpdateReq(0, mStoryLevel.guideId, mStoryLevel.levelId);
			mStoryLevel = null;
		}
	}

	private void LoadChapters()
	{
		HelpUtil.DelListInfo(ChapterGrid.transform);
		List<int> guideIds = new List<int>(GameMgr.inst.g_love_guide_k.Keys);
		guideIds.Sort();
		foreach (int guideId in guideIds)
		{
			g_love_guide guide = GameMgr.inst.g_love_guide_k[guideId];
			int id = guideId;
			SchLoveGirlStoCetryPrefab item = Instantiate(ChapterPrefab);
			item.transform.SetParent(ChapterGrid.transform, false);
			item.gameObject.SetActive(true);
			item.InitItemFromLoveGuid(guide);
			item.ItemTog.group = ChapterGrid;
			// A chapter can be chosen when the table marks it open or when the server has sent a
			// state for it.
			item.ItemTog.interactable = guide.isOpen == 1 || mStates.ContainsKey(guideId);
			item.ItemTog.onValueChanged.AddListener((bool isOn) =>
			{
				if (isOn)
				{
					LoadLevels(id);
				}
			});
			// With no chapter chosen yet, the first guide id is selected; otherwise the chapter
			// chosen before stays selected across redraws.
			if (mCurrentGuideId == 0 || mCurrentGuideId == guideId)
			{
				mCurrentGuideId = guideId;
				item.ItemTog.isOn = true;
			}
		}
		if (mCurrentGuideId != 0)
		{
			LoadLevels(mCurrentGuideId);
		}
	}

	private void LoadLevels(int guideId)
	{
		mCurrentGuideId = guideId;
		HelpUtil.DelListInfo(LevelGrid);
		if (!GameMgr.inst.g_love_guide_level_k.ContainsKey(guideId))
		{
			return;
		}
		LoveGuide_State state;
		mStates.TryGetValue(guideId, out state);
		List<int> levelIds = new List<int>(GameMgr.inst.g_love_guide_level_k[guideId].Keys);
		levelIds.Sort();
		foreach (int levelId in levelIds)
		{
			g_love_guide_level level = GameMgr.inst.g_love_guide_level_k[guideId][levelId];
			bool done = state != null && state.completeLevels.Contains(levelId);
			// A level is playable when completed, when it is the state's current level, or, with
			// no state for the chapter, when it has the lowest id; with levels 1, 2 and 3 and no
			// state, only 1 is open.
			bool open = done || (state != null && state.currentLevel == levelId) || (state == null && levelId == levelIds[0]);
			Button btn = Instantiate(LevelPrefab);
			btn.transform.SetParent(LevelGrid, false);
			btn.gameObject.SetActive(true);
			btn.GetComponentInChildren<UIText>().text = level.levelName;
			btn.interactable = open;
			btn.onClick.AddListener(() =>
			{
				StartLevel(level);
			});
		}
	}

	private void StartLevel(g_love_guide_level level)
	{
		// levelType 2 with a task is played as a story; every other level goes to the server as a
		// battle, with the waiting screen shown.
		if (level.levelType == 2 && level.taskId > 0)
		{
			mStoryLevel = level;
			gameObject.SetActive(false);
			Singleton<Globals>.Instance.MTaskManager.GoToTalk(level.taskId, 0, 0);
			return;
		}
		SchLoveUIWinCetdowMgr.showWaiting();
		NetSender.Instance.LoveGuideUpdateReq(1, level.guideId, level.levelId);
	}

	private void OpenExplore(g_love_guide_level level)
	{
		SchLoveUIWinCetdowMgr.open<SchLoveUI_BuilCetdExplore>(null, new PlayerBuildingData.BuildingDataParam()
		{
			type = (int)ForBattle.BattleType.love,
			buildId = level.buildingId,
			currentMapid = level.mapId,
			guidid = level.guideId,
			levelid = level.levelId,
		});
		// The guide window is deactivated while the map is open.
		SchLoveUIWinCetdowMgr.SetActive<SchLoveUI_LovCeteGuide>(false, null);
	}

	public void OnClickClose()
	{
		SchLoveUIWinCetdowMgr.close(this, false, true);
	}
}
