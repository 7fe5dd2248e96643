/*
 * Drives the pageant audition window. Server responses arrive through the public Beauty* methods,
 * which switch between the lobby, girl-selection and judging panels and store round, theme, target
 * score and girl id in fields that later button handlers send back in requests. Choosing a girl
 * builds a pooled character model and grades her outfit against the target. Starting a show hides
 * everything but the judge cards, which the player steps through one at a time while a timed
 * counter moves the running total toward the target. Replays of passed rounds and extra-score
 * requests reuse the same judging flow, and closing returns the model to the pool and resets the
 * task camera.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using rennotia;
using DG.Tweening;

public class SchLoveUI_PageanCettAudition : MonoBehaviour
{
	/// <summary>
	/// Pooled character model, fetched lazily in UpdateGirl and handed back to the pool (then
	/// nulled) in OnClose and before the clothing window opens, so each later UpdateGirl fetches a
	/// new one.
	/// </summary>
	private SchLoveCharacterCuCetstomizeOne2 gCharacterOne;

	public UIText TextSession;

	public UIText MTimeDescriptive;

	public TimeRefresh MTimeRefresh;

	public GameObject StartShow;

	public GameObject VoteGameObject;

	public GameObject NoAdition;

	public UIText TotalVoteNum;

	public UIText TotalRanking;

	public GameObject EndShow;

	public GameObject ShowGameObject;

	public GameObject ChooseGirl;

	public GameObject TShowGameObject;

	public Button ButtonJoin;

	public Button ButtonVote;

	public Button ButtonAgainBtn;

	public GridLayoutGroup GirlTransfrom;

	public SchLoveGirlCetItem GirlItemPrefab;

	public GameObject RewardInfo;

	public UIText RewardPassText;

	public UIText RewardPassTheme;

	public UIText RewardText;

	public Button AgainInfoBtn;

	public Transform AgainInfoUIGrid;

	public SchLoveBeautyACetgainItem SchLoveBeautyACetgainItem;

	public Button ButtonHistory;

	public Button ButtonRank;

	public Button ButtonTotalRank;

	public Button MyVoteBtn;

	public Button JueSaiRankBtn;

	public Button ButtonBillboard;

	public Button ButtonExit;

	public Button ButtonReturn;

	public UIText TextRoundNum;

	public UIText TextTheme;

	public UIText TextNeedScore;

	/// <summary>
	/// Pass mark from the join info, used only for the exit confirmation; mCurrentTargetScore
	/// drives the slider and grade and can be replaced by a replay record's score.
	/// </summary>
	private int mNeedScore;

	public Image ImageLv;

	public UIText FreeCount;

	public TimeRefresh FreeTimeRefresh;

	public Button ButtonChangCloth;

	public Button ButtonNext;

	public Button ButtonTShow;

	public UIText TShowTargetScore;

	public UIText TShowGirlName;

	public UIText TShowScore;

	public Slider TShowSlider;

	public GameObject FriendBox;

	public UIText TShowEnegy;

	private ToggleGroup girlToggleGroup;

	/// <summary>
	/// Judge cards walked by mCurrentJudgesNum from index 0 to 5; index 5 is the summary card, so
	/// the list needs at least six entries.
	/// </summary>
	public List<SchLoveJudgeCetsItem> JudgesItemList = new List<SchLoveJudgeCetsItem>();

	/// <summary>
	/// -1 means no girl chosen yet; BeautyReadyEnter keeps any id already set, so a reselected girl
	/// survives later round refreshes.
	/// </summary>
	private long mCurrentGirlId = -1L;

	/// <summary>
	/// Set when the current judge's add-score type is 10, after which the share button only shows a
	/// tip instead of sending another request.
	/// </summary>
	private bool mIsShareAddScore;

	private GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord mAgainChallengeInfo;

	private int mThemeId;

	private int mCurrentTargetScore;

	private int mContestNumber;

	private int mCurrentRound;

	private bool mIsAgain;

	private int mCurrentFreeCount;

	private int mCurrentJudgesNum;

	/// <summary>
	/// mTotalScore is the real running sum; mScoreNum is the displayed value that AddScore moves
	/// toward it by AddRate per tick.
	/// </summary>
	private int mTotalScore;

	private int AddRate;

	private int mScoreNum;

	/// <summary>
	/// Default cost, replaced by the server value on each BeautyReadyEnter setup pass.
	/// </summary>
	private int BuyTCountIngot = 20;

	/// <summary>
	/// View and data types sent by the rank and vote-list buttons; each entry method sets both to
	/// match the stage it shows.
	/// </summary>
	private SchLovePageantCetManager.BeautyDataType mDataType = SchLovePageantCetManager.BeautyDataType.JudgeRank;

	private SchLovePageantCetManager.BeautyViewType mViewType;

	private const int TSHOW_NEED_ENERGY = 1;

	/// <summary>
	/// Held only while the reward panel is up, so OnClickRewardBackBtn can replay the same response
	/// through the setup branch.
	/// </summary>
	private GS2C_Beauty_First_Stage_Res mRes;

	public void OnOpen()
	{
	}

	private void Awake()
	{
		ButtonJoin.onClick.AddListener(OnClickButtonJoin);
		ButtonTShow.onClick.AddListener(OnClickButtonTShow);
		ButtonExit.onClick.AddListener(OnClickButtonExit);
		ButtonReturn.onClick.AddListener(OnClickButtonReturn);
		ButtonChangCloth.onClick.AddListener(OnClickButtonChangCloth);
		ButtonAgainBtn.onClick.AddListener(OnClickButtonAgainBtn);
		// Moves on to the second stage; the reply is handled outside this window.
		ButtonNext.onClick.AddListener(delegate
		{
			SchLoveUIWinCetdowMgr.showWaiting();
			NetSender.Instance.RequestEnterSecondStageReq();
		});
		AgainInfoBtn.onClick.AddListener(delegate
		{
			AgainInfoBtn.gameObject.SetActive(false);
		});
		ButtonHistory.onClick.AddListener(delegate
		{
			SchLoveUIWinCetdowMgr.showWaiting();
			NetSender.Instance.RequestBeautyHistoryRecord();
		});
		ButtonRank.onClick.AddListener(delegate
		{
			SchLoveUIWinCetdowMgr.showWaiting();
			// ButtonRank and MyVoteBtn send the same request; only which of them is visible
			// differs between stages.
			NetSender.Instance.RequestBeautySecondRank(1, 1, (int)mViewType, (int)mDataType);
		});
		ButtonTotalRank.onClick.AddListener(delegate
		{
			SchLoveUIWinCetdowMgr.showWaiting();
			// Same request as ButtonRank but with data type fixed at 2, whatever mDataType holds.
			NetSender.Instance.RequestBeautySecondRank(1, 1, (int)mViewType, 2);
		});
		MyVoteBtn.onClick.AddListener(delegate
		{
			SchLoveUIWinCetdowMgr.showWaiting();
			NetSender.Instance.RequestBeautySecondRank(1, 1, (int)mViewType, (int)mDataType);
		});
		JueSaiRankBtn.onClick.AddListener(delegate
		{
			SchLoveUIWinCetdowMgr.showWaiting();
			NetSender.Instance.RequestBeautySecondRank(1, 1, (int)mViewType, 4);
		});
		ButtonBillboard.onClick.AddListener(delegate
		{
			NetSender.Instance.RequestBeautyBillBoardShow();
		});
		ButtonVote.onClick.AddListener(delegate
		{
			SchLoveUIWinCetdowMgr.showWaiting();
			// Sends fixed view and data types instead of the stored ones.
			NetSender.Instance.RequestBeautySecondRank(1, 1, 2, 1);
		});
	}

	private void Start()
	{
		// When the countdown runs out the whole pageant state is requested again, so the server
		// picks the next screen.
		MTimeRefresh.ReMainingTimer += delegate
		{
			NetSender.Instance.RequestPageant();
		};
	}

	/// <summary>
	/// Finals state: shows the end panel and swaps the two stage rank buttons for the vote and
	/// finals rank buttons.
	/// </summary>
	public void BeautyEndShow(GS2C_Beauty_Finals_Info_Res res)
	{
		mContestNumber = res.contestNum;
		TextSession.text = string.Format(Localization.findLocText("24012"), res.contestNum.ToString());
		StartShow.SetActive(false);
		EndShow.SetActive(true);
		mViewType = SchLovePageantCetManager.BeautyViewType.Join;
		mDataType = SchLovePageantCetManager.BeautyDataType.JudgeRank;
		ButtonRank.gameObject.SetActive(false);
		ButtonTotalRank.gameObject.SetActive(false);
		MyVoteBtn.gameObject.SetActive(true);
		JueSaiRankBtn.gameObject.SetActive(true);
	}

	public void BeautyAuditionNoStart(GS2C_Beauty_Second_Info_Res res)
	{
		ShowGameObject.SetActive(true);
		ChooseGirl.SetActive(false);
		TShowGameObject.SetActive(false);
		VoteGameObject.SetActive(false);
		ButtonHistory.gameObject.SetActive(true);
		NoAdition.SetActive(true);
		// Counts below 1 show the placeholder text from key 19126 instead of the number.
		if (res.totalRankNum < 1)
		{
			TotalRanking.text = string.Format(Localization.findLocText("19120"), Localization.findLocText("19126"));
		}
		else
		{
			TotalRanking.text = string.Format(Localization.findLocText("19120"), res.totalRankNum.ToString());
		}
		if (res.totalVoteNum < 1)
		{
			TotalVoteNum.text = string.Format(Localization.findLocText("19119"), Localization.findLocText("19126"));
		}
		else
		{
			TotalVoteNum.text = string.Format(Localization.findLocText("19119"), res.totalVoteNum.ToString());
		}
		TextSession.text = string.Format(Localization.findLocText("24012"), res.contestNum.ToString());
		MTimeDescriptive.text = "19124";
		// Counts down to the audition start; when it expires Start's handler refreshes the
		// pageant.
		MTimeRefresh.setRefreshTimeLengthMilliseconds(res.startTime);
		mViewType = SchLovePageantCetManager.BeautyViewType.SecondStage;
		mDataType = SchLovePageantCetManager.BeautyDataType.VoteRank;
		ButtonRank.gameObject.SetActive(true);
		ButtonTotalRank.gameObject.SetActive(true);
		MyVoteBtn.gameObject.SetActive(false);
		JueSaiRankBtn.gameObject.SetActive(false);
	}

	/// <summary>
	/// First entry into the lobby hides any leftover character model and turns off the task camera
	/// and canvas, which BeautyReadyEnter turns back on.
	/// </summary>
	public void BeautyFristEnter(GS2C_Beauty_First_Enter_Res res)
	{
		StartShow.SetActive(true);
		EndShow.SetActive(false);
		VoteGameObject.SetActive(true);
		NoAdition.SetActive(false);
		if (gCharacterOne != null)
		{
			gCharacterOne.gameObject.SetActive(false);
		}
		ShowGameObject.SetActive(true);
		TShowGameObject.SetActive(false);
		ChooseGirl.SetActive(false);
		ButtonHistory.gameObject.SetActive(true);
		mContestNumber = res.contestNumber;
		TextSession.text = string.Format(Localization.findLocText("24012"), res.contestNumber.ToString());
		MTimeDescriptive.text = "19002";
		MTimeRefresh.setRefreshTimeLengthMilliseconds(res.remainTime);
		mViewType = SchLovePageantCetManager.BeautyViewType.SecondStage;
		mDataType = SchLovePageantCetManager.BeautyDataType.VoteRank;
		ButtonRank.gameObject.SetActive(true);
		ButtonTotalRank.gameObject.SetActive(true);
		MyVoteBtn.gameObject.SetActive(false);
		JueSaiRankBtn.gameObject.SetActive(false);
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
		Singleton<Globals>.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
	}

	/// <summary>
	/// Runs in two passes when there is a reward: first only the reward panel shows and the
	/// response is kept in mRes; OnClickRewardBackBtn then calls again with isTrue false to do the
	/// round setup. With no reward, or isTrue false, the setup runs at once.
	/// </summary>
	public void BeautyReadyEnter(GS2C_Beauty_First_Stage_Res res, bool isTrue = true)
	{
		if (res.rewardMoney > 0 && isTrue)
		{
			RewardInfo.SetActive(true);
			RewardText.text = res.rewardMoney.ToString();
			mRes = res;
			Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundIntimacyPromote");
		}
		else
		{
			mRes = null;
			ShowGameObject.SetActive(false);
			TShowGameObject.SetActive(false);
			ChooseGirl.SetActive(true);
			TShowEnegy.text = "-" + 1;
			ButtonHistory.gameObject.SetActive(false);
			mThemeId = res.joinInfo.themeId;
			// The join info's girl id is used only when the player has not picked one yet.
			if (mCurrentGirlId == -1)
			{
				mCurrentGirlId = res.joinInfo.girlId;
			}
			mCurrentRound = res.joinInfo.round;
			mContestNumber = res.contestNumber;
			mCurrentTargetScore = res.joinInfo.needScore;
			TextRoundNum.text = string.Format(Localization.findLocText("19146"), res.joinInfo.round.ToString());
			TextTheme.text = res.joinInfo.themeName;
			TextNeedScore.text = res.joinInfo.needScore.ToString();
			mNeedScore = res.joinInfo.needScore;
			BuyTCountIngot = res.joinInfo.buyTCountIngot;
			RewardPassText.text = string.Format(Localization.findLocText("19159"), mCurrentRound.ToString());
			RewardPassTheme.text = res.joinInfo.themeName;
			// Rebuilding the list turns on the current girl's toggle, which creates or refreshes
			// the model through OnToggleChange.
			LoadGirlList(mCurrentGirlId);
			// Rounds 1 to 5 offer the show button; from round 6 on the panel offers next stage and
			// replay instead.
			if (res.joinInfo.round < 6)
			{
				ButtonTShow.gameObject.SetActive(true);
				ButtonAgainBtn.gameObject.SetActive(false);
				ButtonNext.gameObject.SetActive(false);
			}
			else
			{
				ButtonTShow.gameObject.SetActive(false);
				ButtonNext.gameObject.SetActive(true);
				ButtonAgainBtn.gameObject.SetActive(true);
			}
			ButtonExit.gameObject.SetActive(true);
			Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = new Vector3(0f, 1.83f, -8f);
			Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = new Vector3(5f, 0f, 0f);
			Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UIRawImage/ditu-3");
		}
		// Runs on both paths so the loading screen never stays up.
		SchLoveUIWinCetdowMgr.HideLoading();
	}

	public void OnClickRewardBackBtn()
	{
		// Does nothing unless a reward response is pending.
		if (mRes != null)
		{
			BeautyReadyEnter(mRes, false);
			RewardInfo.SetActive(false);
		}
	}

	public void BeautyTShowEnter(GS2C_Beauty_Go_TShow_Res res)
	{
		// The reset must run before the scores are filled in below, because it zeroes every card's
		// Score, IsEvaluate and AddScoreType.
		ResetVariables();
		TShowGameObject.SetActive(true);
		ShowGameObject.SetActive(false);
		ChooseGirl.SetActive(false);
		ButtonExit.gameObject.SetActive(false);
		AgainInfoBtn.gameObject.SetActive(false);
		GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(mCurrentGirlId);
		TShowTargetScore.text = mCurrentTargetScore.ToString();
		TShowGirlName.text = girlData.BasicData.Name;
		TShowScore.text = "0";
		TShowSlider.value = 0f;
		foreach (SchLoveJudgeCetsItem judgesItem in JudgesItemList)
		{
			// Cards numbered 1 to 4 read judgerInfo[number - 1], so number 1 takes entry 0; other
			// cards keep the zero score set by the reset.
			if (judgesItem.JudgesNum > 0 && judgesItem.JudgesNum < 5)
			{
				judgesItem.Score = res.judgerInfo[judgesItem.JudgesNum - 1].score;
				judgesItem.AddScoreType = res.judgerInfo[judgesItem.JudgesNum - 1].useAddType;
			}
			judgesItem.gameObject.SetActive(false);
		}
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = new Vector3(0f, 1.85f, -8f);
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = new Vector3(5f, 0f, 0f);
		Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UIRawImage/ditu-2");
		// mCurrentJudgesNum is 0 here, so only the first card is shown.
		ShowJudgesInfo();
	}

	/// <summary>
	/// mType 0 shows the card with its FunctionBtn; any other value shows VoteWords and starts the
	/// score count. Each step hides the previous card and shows the one at mCurrentJudgesNum.
	/// </summary>
	private void ShowJudgesInfo(int mType = 0)
	{
		// The first card has no previous card to hide, and it never starts the count.
		if (mCurrentJudgesNum == 0)
		{
			JudgesItemList[mCurrentJudgesNum].gameObject.SetActive(true);
			return;
		}
		// Summary card: its Score becomes the sum of every card's Score in the list, and no count
		// runs.
		if (mCurrentJudgesNum == 5)
		{
			JudgesItemList[mCurrentJudgesNum - 1].gameObject.SetActive(false);
			JudgesItemList[mCurrentJudgesNum].gameObject.SetActive(true);
			int num = 0;
			foreach (SchLoveJudgeCetsItem current in JudgesItemList)
			{
				num += current.Score;
			}
			JudgesItemList[mCurrentJudgesNum].Score = num;
			return;
		}
		JudgesItemList[mCurrentJudgesNum - 1].gameObject.SetActive(false);
		JudgesItemList[mCurrentJudgesNum].gameObject.SetActive(true);
		JudgesItemList[mCurrentJudgesNum].FunctionBtn.SetActive(mType == 0);
		JudgesItemList[mCurrentJudgesNum].VoteWords.SetActive(mType != 0);
		if (mType != 0)
		{
			RatingInformation();
		}
	}

	public void OnClickNextBtn()
	{
		if (mCurrentJudgesNum == 5)
		{
			// Below the pass mark the player must confirm before the exit request; at or above it
			// the request goes out directly.
			if (JudgesItemList[mCurrentJudgesNum].Score < mNeedScore)
			{
				SchLoveUIWinCetdowMgr.showMessageBoxYN(delegate(bool obj)
				{
					if (obj)
					{
						SchLoveUIWinCetdowMgr.showWaiting();
						NetSender.Instance.RequestExitTShow(mCurrentRound, mIsAgain);
					}
				}, Localization.findLocText("19028"), string.Empty, string.Empty);
			}
			else
			{
				SchLoveUIWinCetdowMgr.showWaiting();
				NetSender.Instance.RequestExitTShow(mCurrentRound, mIsAgain);
			}
		}
		else
		{
			// Advancing without marking the card evaluated shows the next one with its buttons and
			// no counting.
			mCurrentJudgesNum++;
			ShowJudgesInfo();
		}
	}

	/// <summary>
	/// Reply to an extra-score request: refreshes scores the same way as BeautyTShowEnter but
	/// without the reset, so mCurrentJudgesNum and the running total persist. All cards are hidden,
	/// then OnClickJudgesScoreBtn shows the current card again and scores it if it was not yet
	/// evaluated.
	/// </summary>
	public void BeautyUseExtra(GS2C_Beauty_Go_TShow_Res res)
	{
		foreach (SchLoveJudgeCetsItem judgesItem in JudgesItemList)
		{
			if (judgesItem.JudgesNum > 0 && judgesItem.JudgesNum < 5)
			{
				judgesItem.Score = res.judgerInfo[judgesItem.JudgesNum - 1].score;
				judgesItem.AddScoreType = res.judgerInfo[judgesItem.JudgesNum - 1].useAddType;
			}
			judgesItem.gameObject.SetActive(false);
		}
		OnClickJudgesScoreBtn();
	}

	private void LoadGirlList(long girlId)
	{
		// Old items are cleared first so repeated calls do not stack duplicates.
		HelpUtil.DelListInfo(GirlTransfrom.transform);
		if (girlToggleGroup == null)
		{
			girlToggleGroup = GirlTransfrom.gameObject.GetComponent<ToggleGroup>();
		}
		Dictionary<long, GirlData> warshipDataList = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetWarshipDataList();
		foreach (KeyValuePair<long, GirlData> current in warshipDataList)
		{
			SchLoveGirlCetItem girlItem = UnityEngine.Object.Instantiate(GirlItemPrefab);
			girlItem.InitialItem(current.Key);
			girlItem.transform.SetParent(GirlTransfrom.transform, false);
			girlItem.gameObject.name = "GirlItem" + girlItem.girldata.BasicData.LogicID;
			girlItem.toggle.group = girlToggleGroup;
			// Ignores toggles switched on while no girl id is set, and every switch-off.
			girlItem.toggle.onValueChanged.AddListener(delegate(bool arg0)
			{
				if (arg0 && mCurrentGirlId != -1)
				{
					OnToggleChange(girlItem);
				}
			});
			if (girlId == current.Key)
			{
				// Turning the toggle on here fires the listener added just above, which builds the
				// model for the selected girl.
				girlItem.toggle.isOn = true;
			}
		}
	}

	private void OnToggleChange(SchLoveGirlCetItem girlId)
	{
		// Reselecting the current girl only shows the model again, which BeautyFristEnter may have
		// hidden.
		if (mCurrentGirlId == girlId.girldata.WarShipID && gCharacterOne != null)
		{
			gCharacterOne.gameObject.SetActive(true);
			return;
		}
		mCurrentGirlId = girlId.girldata.WarShipID;
		UpdateGirl();
	}

	/// <summary>
	/// Places the pooled model at a fixed spot facing the camera, dresses it from the girl's data,
	/// then recomputes the grade icon.
	/// </summary>
	public void UpdateGirl()
	{
		if (gCharacterOne == null)
		{
			gCharacterOne = SchLovePoolMCetanager.inst.getCharacterCustomOneProcessor();
			gCharacterOne.name = "CharacterOne";
		}
		GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(mCurrentGirlId);
		gCharacterOne.transform.localPosition = new Vector3(0.05f, 0.3f, 1.5f);
		gCharacterOne.transform.localEulerAngles = new Vector3(0f, 180f, 0f);
		gCharacterOne.transform.localScale = Vector3.one;
		gCharacterOne.generageCharacterFormGirlDataChoise(girlData, string.Empty, null);
		UpdatePageantGrade();
	}

	public void OnClickButtonJoin()
	{
		SchLoveUIWinCetdowMgr.showWaiting();
		NetSender.Instance.RequestAuditionsJoin(0, false);
	}

	public void OnClickButtonTShow()
	{
		// Needs at least 1 energy, the amount shown on TShowEnegy.
		if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Energy < 1)
		{
			SchLoveUIWinCetdowMgr.showErrorTips("31002", true);
			return;
		}
		GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(mCurrentGirlId);
		bool flag = false;
		bool flag2 = false;
		bool flag3 = false;
		bool flag4 = false;
		// Scans the equipped items by small type code: any item of type 14 stops at once.
		// Otherwise the check passes if an item of type 11 or 12 is worn, or else if type 2 is
		// worn together with type 3, 10 or 13. For example, types 2 and 3 pass; type 2 alone
		// fails.
		foreach (ItemSlotData value in girlData.EquipmentDatas.Values)
		{
			g_item g_item = GameMgr.inst.g_item_k[value.MItemData.BasicData.LogicID];
			if (g_item == null)
			{
				continue;
			}
			if (g_item.Item_Type_Small == 14)
			{
				SchLoveUIWinCetdowMgr.showTips("1091", true);
				return;
			}
			if (g_item.Item_Type_Small == 10 || g_item.Item_Type_Small == 13)
			{
				flag4 = true;
			}
			if (g_item.Item_Type_Small == 11 || g_item.Item_Type_Small == 12)
			{
				flag = true;
			}
			if (g_item.Item_Type_Small == 3)
			{
				flag3 = true;
			}
			if (g_item.Item_Type_Small == 2)
			{
				flag2 = true;
			}
		}
		if (!flag)
		{
			if (!flag2)
			{
				SchLoveUIWinCetdowMgr.showTips("1091", true);
				return;
			}
			if (!flag4 && !flag3)
			{
				SchLoveUIWinCetdowMgr.showTips("1091", true);
				return;
			}
		}
		SchLoveUIWinCetdowMgr.showWaiting();
		// A normal show is never a replay; OnClickAgainStartBtn is the only place that sets this
		// true.
		mIsAgain = false;
		NetSender.Instance.RequestGoTShow(mCurrentRound, mIsAgain, mCurrentGirlId);
	}

	public void OnClickJudgesScoreBtn()
	{
		// A second press on an evaluated card moves on; the first press marks it, starts the count
		// and plays applause.
		if (JudgesItemList[mCurrentJudgesNum].IsEvaluate)
		{
			mCurrentJudgesNum++;
			ShowJudgesInfo();
		}
		else
		{
			JudgesItemList[mCurrentJudgesNum].IsEvaluate = true;
			if (JudgesItemList[mCurrentJudgesNum].AddScoreType == 10)
			{
				mIsShareAddScore = true;
			}
			ShowJudgesInfo(1);
			FriendBox.gameObject.SetActive(false);
			Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundApplause");
		}
	}

	private void RatingInformation()
	{
		// The count restarts from the previous total. AddRate is 5% of this judge's score when
		// that is over 1, else 1: a score of 300 gives 15 per tick, about 20 ticks after the 0.5 s
		// delay; a score of 10 gives 0.5, so the rate is 1 and takes 10 ticks.
		mScoreNum = mTotalScore;
		mTotalScore += JudgesItemList[mCurrentJudgesNum].Score;
		AddRate = ((!(JudgesItemList[mCurrentJudgesNum].Score * 0.05f > 1f)) ? 1 : ((int)(JudgesItemList[mCurrentJudgesNum].Score * 0.05f)));
		// Cancelling first keeps a quick second score from running two counters at once.
		CancelInvoke("AddScore");
		InvokeRepeating("AddScore", 0.5f, 0.05f);
	}

	private void AddScore()
	{
		mScoreNum += AddRate;
		// The last tick clamps to the exact total, since AddRate need not divide the score evenly.
		if (mScoreNum >= mTotalScore)
		{
			CancelInvoke("AddScore");
			mScoreNum = mTotalScore;
			TShowSlider.value = (float)mTotalScore / (float)mCurrentTargetScore;
			TShowScore.text = mTotalScore.ToString();
		}
		else
		{
			TShowSlider.value = (float)mScoreNum / (float)mCurrentTargetScore;
			TShowScore.text = mScoreNum.ToString();
		}
	}

	/// <summary>
	/// True only when every card is evaluated, including when the list is empty.
	/// </summary>
	private bool getJudgesState()
	{
		foreach (SchLoveJudgeCetsItem current in JudgesItemList)
		{
			if (!current.IsEvaluate)
			{
				return false;
			}
		}
		return true;
	}

	public void UpdateFreeCount(int freeNum)
	{
		mCurrentFreeCount = freeNum;
		FreeCount.text = mCurrentFreeCount.ToString();
		// After the free count changes, the pending start is retried: a stored replay record goes
		// through the replay path, otherwise a normal show is requested.
		if (mAgainChallengeInfo != null)
		{
			OnClickAgainStartBtn(mAgainChallengeInfo);
		}
		else
		{
			OnClickButtonTShow();
		}
	}

	public void OnClickShareScoreBtn()
	{
		if (mIsShareAddScore)
		{
			Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(19157);
			return;
		}
		SchLoveUIWinCetdowMgr.showWaiting();
		// The current judge index goes with the request, so the extra score applies to the card on
		// screen; BeautyUseExtra handles the reply.
		NetSender.Instance.RequestGoTShowExtra(mContestNumber, mCurrentRound, mCurrentJudgesNum, 10, mIsAgain);
	}

	public void OnClickDiamondScoreBtn()
	{
		SchLoveUIWinCetdowMgr.showMessageBoxYN(delegate(bool obj)
		{
			if (obj)
			{
				SchLoveUIWinCetdowMgr.showWaiting();
				// Sent with type 9 only after the player confirms in the dialog.
				NetSender.Instance.RequestGoTShowExtra(mContestNumber, mCurrentRound, mCurrentJudgesNum, 9, mIsAgain);
			}
		}, Localization.findLocText("19228"), string.Empty, string.Empty);
	}

	public void OnClickFriendScoreBtn()
	{
		FriendBox.gameObject.SetActive(true);
	}

	public void OnClickFriendExtra(int type)
	{
		SchLoveUIWinCetdowMgr.showWaiting();
		// The friend box supplies the extra type; the reply also comes back through
		// BeautyUseExtra.
		NetSender.Instance.RequestGoTShowExtra(mContestNumber, mCurrentRound, mCurrentJudgesNum, type, mIsAgain);
	}

	public void OnClickFriendExtraCancel()
	{
		FriendBox.gameObject.SetActive(false);
	}

	public void OnClickButtonChangCloth()
	{
		SchLoveUIWinCetdowMgr.showLoading(string.Empty, false, delegate
		{
			// The panel and model are released before the clothing window opens, since that window
			// uses its own character.
			gameObject.SetActive(false);
			if (gCharacterOne != null)
			{
				SchLovePoolMCetanager.inst.DestoryCharacterCustomOneProcessor(gCharacterOne);
				gCharacterOne = null;
			}
			// Round 6 opens the plain clothing view; earlier rounds pass theme, target score and
			// round so that window works in pageant mode.
			if (mCurrentRound == 6)
			{
				SchLoveUIWinCetdowMgr.open<SchLoveUI_ChanCetgeCloth>(delegate(SchLoveUI_ChanCetgeCloth obj)
				{
					obj.UpdateGirlOutSide(mCurrentGirlId);
					obj.getCharacter().transform.localPosition = new Vector3(0.1f, 0.25f, 2f);
					Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UIRawImage/ditu-3");
					// On return the camera and backdrop are restored to the selection pose and the
					// model is rebuilt with the new clothes.
					obj.callBack += delegate
					{
						Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = new Vector3(0f, 1.83f, -8f);
						Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = new Vector3(5f, 0f, 0f);
						Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UIRawImage/ditu-3");
						gameObject.SetActive(true);
						UpdateGirl();
					};
					SchLoveUIWinCetdowMgr.HideLoading();
				}, ChangeType.Normal);
			}
			else
			{
				SchLoveUIWinCetdowMgr.open<SchLoveUI_ChanCetgeCloth>(delegate(SchLoveUI_ChanCetgeCloth obj)
				{
					obj.UpdatePageantJoidInfo(mCurrentGirlId, mThemeId, mCurrentTargetScore, mCurrentRound);
					obj.getCharacter().transform.localPosition = new Vector3(0.1f, 0.25f, 2f);
					Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UIRawImage/ditu-3");
					obj.callBack += delegate
					{
						Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = new Vector3(0f, 1.83f, -8f);
						Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = new Vector3(5f, 0f, 0f);
						Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UIRawImage/ditu-3");
						gameObject.SetActive(true);
						UpdateGirl();
					};
					SchLoveUIWinCetdowMgr.HideLoading();
				}, ChangeType.Pageant);
			}
		});
	}

	public void OnClickButtonAgainBtn()
	{
		SchLoveUIWinCetdowMgr.showWaiting();
		NetSender.Instance.RequestRoundRecord();
	}

	public void ShowAgainInfo(GS2C_Beauty_First_Stage_Pass_Record_Res res)
	{
		// Replaces any earlier list with one item per passed-round record; each item gets this
		// window as its owner.
		HelpUtil.DelListInfo(AgainInfoUIGrid);
		for (int i = 0; i < res.record.Count; i++)
		{
			SchLoveBeautyACetgainItem schLoveBeautyAgainItem = UnityEngine.Object.Instantiate(SchLoveBeautyACetgainItem);
			schLoveBeautyAgainItem.transform.SetParent(AgainInfoUIGrid, false);
			schLoveBeautyAgainItem.LoadItem(res.record[i], this);
		}
		AgainInfoBtn.gameObject.SetActive(true);
	}

	/// <summary>
	/// Replay uses the record's round and score as the target and sets mIsAgain; a normal show
	/// request resets mIsAgain to false.
	/// </summary>
	public void OnClickAgainStartBtn(GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord info)
	{
		if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Energy < 1)
		{
			SchLoveUIWinCetdowMgr.showErrorTips("31002", true);
			return;
		}
		// The reward panel texts show the replayed round rather than the current one.
		RewardPassText.text = string.Format(Localization.findLocText("19159"), info.round.ToString());
		RewardPassTheme.text = info.themeName;
		SchLoveUIWinCetdowMgr.showWaiting();
		mCurrentRound = info.round;
		mCurrentTargetScore = info.score;
		mIsAgain = true;
		NetSender.Instance.RequestGoTShow(info.round, mIsAgain, mCurrentGirlId);
	}

	public void OnClickButtonExit()
	{
		OnClose();
	}

	public void OnClickButtonReturn()
	{
		SchLoveUIWinCetdowMgr.showWaiting();
		NetSender.Instance.RequestPageant();
	}

	private void ResetVariables()
	{
		mIsShareAddScore = false;
		// Starting at judge index 0 with empty totals makes each show count from zero.
		mCurrentJudgesNum = 0;
		mTotalScore = 0;
		AddRate = 0;
		mScoreNum = 0;
		foreach (SchLoveJudgeCetsItem judgesItem in JudgesItemList)
		{
			judgesItem.AddScoreType = 0;
			judgesItem.IsEvaluate = false;
			judgesItem.Score = 0;
		}
		FriendBox.gameObject.SetActive(false);
	}

	private void UpdatePageantGrade()
	{
		// Theme ids below 1 leave the grade icon as it is.
		if (mThemeId >= 1)
		{
			int num = 0;
			// Per-theme map from item nature to percent bonus; if the theme is absent the sum
			// stays 0 and the ratio falls in the lowest band.
			Dictionary<int, Dictionary<int, int>> beautyThemeNature = Singleton<Globals>.Instance.mSpecialConfigManager.getBeautyThemeNature();
			if (beautyThemeNature.ContainsKey(mThemeId))
			{
				Dictionary<int, int> dictionary = beautyThemeNature[mThemeId];
				GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(mCurrentGirlId);
				foreach (KeyValuePair<int, ItemSlotData> clothData in girlData.ClothDatas)
				{
					// Each clothing slot starts at 1 and is counted only if an item added to it. A
					// 20% nature bonus and Beauty_Score 0.5 give 1 + (int)(1.2 × 200 × 0.5) = 121.
					int num2 = 1;
					if (clothData.Value.MItemData != null && GameMgr.inst.g_item_k.ContainsKey(clothData.Value.MItemData.BasicData.LogicID))
					{
						g_item g_item = GameMgr.inst.g_item_k[clothData.Value.MItemData.BasicData.LogicID];
						int item_Nature = g_item.Item_Nature;
						float num3 = 0f;
						foreach (KeyValuePair<int, int> item in dictionary)
						{
							if (item.Key == item_Nature)
							{
								num3 = (float)item.Value * 0.01f;
							}
						}
						num2 += (int)((1f + num3) * 200f * g_item.Beauty_Score);
					}
					if (num2 != 1)
					{
						num += num2;
					}
				}
				// Charm adds 10 × charm^0.8: charm 100 gives about 398.
				num += (int)(Mathf.Pow((float)girlData.PropertyData.Charm, 0.8f) * 10f);
			}
			// Ratio of outfit score to target picks the icon: at least 2 is "1", each lower 0.25
			// band the next, and below 1 is "6". For example 1900 / 1000 = 1.9 selects "2".
			float num4 = (float)num * 1f / (float)mCurrentTargetScore;
			if (num4 >= 2f)
			{
				ImageLv.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon("1");
			}
			else if (num4 >= 1.75f && num4 < 2f)
			{
				ImageLv.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon("2");
			}
			else if (num4 >= 1.5f && num4 < 1.75f)
			{
				ImageLv.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon("3");
			}
			else if (num4 >= 1.25f && num4 < 1.5f)
			{
				ImageLv.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon("4");
			}
			else if (num4 >= 1f && num4 < 1.25f)
			{
				ImageLv.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon("5");
			}
			else
			{
				ImageLv.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon("6");
			}
		}
	}

	/// <summary>
	/// Returns the model to the pool and puts the task camera back to its default pose before
	/// closing, so the next window starts from a clean scene.
	/// </summary>
	public void OnClose(bool isCheckMainScene = true)
	{
		if (gCharacterOne != null)
		{
			SchLovePoolMCetanager.inst.DestoryCharacterCustomOneProcessor(gCharacterOne);
			gCharacterOne = null;
		}
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = new Vector3(0f, 1f, -8f);
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = Vector3.zero;
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
		Singleton<Globals>.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
		SchLoveUIWinCetdowMgr.close(this, true, isCheckMainScene);
	}

	private void OnDestroy()
	{
		// Asks Unity to release assets that are no longer referenced once this window is gone.
		Resources.UnloadUnusedAssets();
	}

	public void OpenHelp()
	{
		SchLoveUIWinCetdowMgr.open<SchLoveUI_CetHelp>(null, 101);
	}
}
