/*
 * Drives the pageant billboard screen from server results. ShowSecondBillboard branches on stage.
 * Stages 0, 4 and 5 sort the winners by descending rank and type out one announcement per winner.
 * Each click either finishes the current typing or moves to the next winner, and each finished
 * line loads that rank's character model. Stage 2 shows the first winner with vote details, votes
 * go out with mCurrentVoteRoleId, and UpdateVoteInfo applies the reply. Awake opens the task
 * canvas, and OnClose returns the three pooled characters and turns the task camera and canvas
 * off.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUI_PageantSCethowBillboard : MonoBehaviour
{
	
	/// <summary>
	/// Pooled character models for ranks 1, 2 and 3. Each is taken from the pool on first use and
	/// handed back in OnClose.
	/// </summary>
	private SchLoveCharacterCuCetstomizeOne2 gCharacterOne;

	
	private SchLoveCharacterCuCetstomizeOne2 gCharacterTwo;

	
	private SchLoveCharacterCuCetstomizeOne2 gCharacterThree;

	
	public GameObject VoteInfo;

	
	public UIText TextVoteGirlName;

	
	public UIText TextVoteTheme;

	
	public UIText TextVoteVotes;

	
	public UIText TextVoteRank;

	
	public UIText TextVoteBoy;

	
	public UIText CompanyName;

	
	public Button ButtonVote;

	
	public UIText FreeNum;

	
	public GameObject AuditionTips;

	
	public UIText AuditionTipsText;

	
	public Button BackBtn;

	
	/// <summary>
	/// Role id of the contestant shown in stage 2; both the free vote and the paid vote send it.
	/// </summary>
	private long mCurrentVoteRoleId;

	
	/// <summary>
	/// The typewriter tween now running, or null when nothing is being typed. OnClickNextBtn uses
	/// it to decide between finishing and advancing.
	/// </summary>
	private DG.Tweening.Tweener tr;

	
	/// <summary>
	/// Index of the next winner in mBillBoardInfo that SequentialDisplay will show.
	/// </summary>
	private int mDailyInfoCount;

	
	private List<rennotia.Beauty_Contestant> mBillBoardInfo;

	
	/// <summary>
	/// Localization keys per rank: index 0 is the line without a company name, and index 1 is the
	/// line with one.
	/// </summary>
	private Dictionary<int, List<string>> TipsList = new Dictionary<int, List<string>>();

	
	private void Awake()
	{
		this.ButtonVote.onClick.AddListener(delegate()
		{
			// The free vote passes false as the last argument. BeautySecondNoVote sends true after
			// its diamond check.
			NetSender.Instance.RequestBeautySecondVote(this.mCurrentVoteRoleId, 2, false);
		});
		this.BackBtn.onClick.AddListener(delegate()
		{
			SchLoveUIWinCetdowMgr.showWaiting();
			NetSender.Instance.RequestPageant();
		});
		// Opened here and switched off again in OnClose.
		Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UIRawImage/ditu-3");
	}

	
	public void OnClickNextBtn()
	{
		// A click during typing completes the tween and clears tr, so only the following click
		// advances to the next winner.
		if (this.tr != null)
		{
			this.tr.Complete();
			this.tr = null;
		}
		else
		{
			this.SequentialDisplay();
		}
	}

	
	public void SetTypewriterText(string text, UIText TalkText, float delay, Action action)
	{
		// With a null TalkText nothing is typed and the callback never runs, so no character model
		// is loaded either.
		if (TalkText != null)
		{
			TalkText.text = string.Empty;
			// Duration grows with length at five characters per second; for example, 40 characters
			// take 8 seconds after the delay. On completion the full text is set again and tr is
			// cleared before the callback runs.
			this.tr = DG.Tweening.ShortcutExtensions46.DOText(TalkText.textComp, text, (float)text.Length / 5f, true, DG.Tweening.ScrambleMode.None, null).OnStart(delegate
			{
			}).SetEase(DG.Tweening.Ease.Linear).OnComplete(delegate
			{
				TalkText.text = text;
				this.tr = null;
				if (action != null)
				{
					action();
				}
			}).SetDelay(delay);
		}
	}

	
	private int SortByName(rennotia.Beauty_Contestant a, rennotia.Beauty_Contestant b)
	{
		// Ranks are padded to four digits so string order matches numeric order. Comparing b to a
		// sorts descending: ranks 1, 3, 2 become 3, 2, 1, so rank 1 is announced last.
		int num = string.Compare(b.rank.ToString("0000"), a.rank.ToString("0000"));
		return num;
	}

	
	private void LoadSecondBillboardInfo(rennotia.Beauty_Contestant info)
	{
		// info.rank must be 1, 2 or 3, the only keys TipsList holds. The girl and role names fill
		// the format slots.
		string text = string.Format(Localization.findLocText(this.TipsList[(int)info.rank][0]), info.girlName, info.roleName);
		// A company name other than the empty string switches to the second key and is added as a
		// third format argument.
		if (info.companyName != string.Empty)
		{
			text = string.Format(Localization.findLocText(this.TipsList[(int)info.rank][1]), new object[]
			{
				info.girlName,
				info.roleName,
				info.companyName
			});
		}
		this.SetTypewriterText(text, this.AuditionTipsText, 0.5f, delegate()
		{
			// The model appears only after the line is fully typed, in the slot that matches the
			// rank.
			if (info.rank == 3u)
			{
				this.LoadCharacterThree(info.girlId, info.itemList, delegate
				{
				});
			}
			else if (info.rank == 2u)
			{
				this.LoadCharacterTwo(info.girlId, info.itemList, delegate
				{
				});
			}
			else if (info.rank == 1u)
			{
				this.LoadCharacterOne(info.girlId, info.itemList, delegate
				{
				});
			}
		});
	}

	
	private void SequentialDisplay()
	{
		// Once every winner has been shown, the next call hides the tips panel.
		if (this.mDailyInfoCount < this.mBillBoardInfo.Count)
		{
			rennotia.Beauty_Contestant info = this.mBillBoardInfo[this.mDailyInfoCount];
			this.mDailyInfoCount++;
			this.LoadSecondBillboardInfo(info);
		}
		else
		{
			this.AuditionTips.SetActive(false);
		}
	}

	
	public void ShowSecondBillboard(rennotia.GS2C_Beauty_BillBoard_Show_Res res)
	{
		// Stage 0 and stages 4 and 5 do the same work with different key sets; the received
		// winners list is sorted in place.
		if (res.stage == 0u)
		{
			this.TipsList.Clear();
			this.mBillBoardInfo = res.showInfo.winners;
			this.mBillBoardInfo.Sort(new Comparison<rennotia.Beauty_Contestant>(this.SortByName));
			this.mDailyInfoCount = 0;
			this.AuditionTips.SetActive(true);
			this.AuditionTipsText.text = string.Empty;
			List<string> list = new List<string>();
			list.Add("19176");
			list.Add("19173");
			this.TipsList.Add(1, list);
			List<string> list2 = new List<string>();
			list2.Add("19175");
			list2.Add("19172");
			this.TipsList.Add(2, list2);
			List<string> list3 = new List<string>();
			list3.Add("19174");
			list3.Add("19171");
			this.TipsList.Add(3, list3);
			this.SequentialDisplay();
		}
		else if (res.stage == 2u)
		{
			// Only the first winner in the reply is shown; an empty list leaves the vote panel
			// untouched.
			if (res.showInfo.winners.Count > 0)
			{
				rennotia.Beauty_Contestant beauty_Contestant = res.showInfo.winners[0];
				this.LoadCharacterOne(beauty_Contestant.girlId, beauty_Contestant.itemList, null);
				this.VoteInfo.SetActive(true);
				this.TextVoteGirlName.text = beauty_Contestant.girlName;
				this.TextVoteVotes.text = beauty_Contestant.score.ToString();
				this.TextVoteRank.text = beauty_Contestant.rank.ToString();
				this.TextVoteBoy.text = beauty_Contestant.roleName;
				this.CompanyName.text = beauty_Contestant.companyName;
				this.FreeNum.text = res.remainVotingNum.ToString();
				this.mCurrentVoteRoleId = beauty_Contestant.roleId;
			}
		}
		else if (res.stage == 4u || res.stage == 5u)
		{
			this.mBillBoardInfo = res.showInfo.winners;
			this.mBillBoardInfo.Sort(new Comparison<rennotia.Beauty_Contestant>(this.SortByName));
			this.mDailyInfoCount = 0;
			this.AuditionTips.SetActive(true);
			this.AuditionTipsText.text = string.Empty;
			this.TipsList.Clear();
			List<string> list4 = new List<string>();
			list4.Add("19188");
			list4.Add("19185");
			this.TipsList.Add(1, list4);
			List<string> list5 = new List<string>();
			list5.Add("19187");
			list5.Add("19184");
			this.TipsList.Add(2, list5);
			List<string> list6 = new List<string>();
			list6.Add("19186");
			list6.Add("19183");
			this.TipsList.Add(3, list6);
			this.SequentialDisplay();
		}
	}

	
	private void LoadCharacterOne(int girlId, List<int> cloths, Action action = null)
	{
		if (this.gCharacterOne == null)
		{
			this.gCharacterOne = SchLovePoolMCetanager.inst.getCharacterCustomOne();
			this.gCharacterOne.name = "gCharacterOne";
		}
		this.gCharacterOne.gameObject.SetActive(true);
		// Rank 1 stands centered and nearest. Ranks 2 and 3 stand farther back on either side,
		// each turned ten degrees from rank 1's 180.
		this.gCharacterOne.transform.localPosition = new Vector3(0f, 0.28f, 1.5f);
		this.gCharacterOne.transform.localEulerAngles = new Vector3(0f, 180f, 0f);
		this.gCharacterOne.transform.localScale = Vector3.one;
		this.gCharacterOne.generateCharacterFromConfig(girlId, string.Empty, cloths, action);
	}

	
	private void LoadCharacterTwo(int girlId, List<int> cloths, Action action)
	{
		if (this.gCharacterTwo == null)
		{
			this.gCharacterTwo = SchLovePoolMCetanager.inst.getCharacterCustomOne();
			this.gCharacterTwo.name = "gCharacterTwo";
		}
		this.gCharacterTwo.gameObject.SetActive(true);
		this.gCharacterTwo.transform.localPosition = new Vector3(-0.3f, 0.25f, 2f);
		this.gCharacterTwo.transform.localEulerAngles = new Vector3(0f, 190f, 0f);
		this.gCharacterTwo.transform.localScale = Vector3.one;
		this.gCharacterTwo.generateCharacterFromConfig(girlId, string.Empty, cloths, action);
	}

	
	private void LoadCharacterThree(int girlId, List<int> cloths, Action action)
	{
		if (this.gCharacterThree == null)
		{
			this.gCharacterThree = SchLovePoolMCetanager.inst.getCharacterCustomOne();
			this.gCharacterThree.name = "gCharacterThree";
		}
		this.gCharacterThree.gameObject.SetActive(true);
		this.gCharacterThree.transform.localPosition = new Vector3(0.3f, 0.25f, 2f);
		this.gCharacterThree.transform.localEulerAngles = new Vector3(0f, 170f, 0f);
		this.gCharacterThree.transform.localScale = Vector3.one;
		this.gCharacterThree.generateCharacterFromConfig(girlId, string.Empty, cloths, action);
	}

	
	public void UpdateVoteInfo(rennotia.GS2C_Beauty_Second_Vote_Res res)
	{
		// Counts come straight from the server reply, and the reward popup shows res.reward of
		// item type 1.
		this.FreeNum.text = res.remainVotingNum.ToString();
		this.TextVoteRank.text = res.targetNewRank.ToString();
		this.TextVoteVotes.text = res.targetNewTickets.ToString();
		SchLoveUIWinCetdowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam
		{
			itemType = 1,
			itemCount = res.reward
		});
	}

	
	public void BeautySecondNoVote(int payMoney)
	{
		SchLoveUIWinCetdowMgr.showMessageBoxYN(delegate(bool obj)
		{
			if (obj)
			{
				// Diamonds are checked before sending; a shortfall shows the error tip and sends
				// no request.
				if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < (long)payMoney)
				{
					SchLoveUIWinCetdowMgr.showErrorTips("50004", true);
					return;
				}
				SchLoveUIWinCetdowMgr.showWaiting();
				NetSender.Instance.RequestBeautySecondVote(this.mCurrentVoteRoleId, 2, true);
				// The purchase is recorded as soon as the request is sent, without waiting for the
				// reply.
				Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.BeautySecondVote.ToString(), 1, payMoney);
			}
		}, string.Format(Localization.findLocText("19047"), payMoney), string.Empty, string.Empty);
	}

	
	public void OnClose()
	{
		if (this.gCharacterOne != null)
		{
			// Each model goes back to the pool and its field is cleared, so a later load takes a
			// fresh model from the pool.
			SchLovePoolMCetanager.inst.DestoryCharacterCustomOne(this.gCharacterOne);
			this.gCharacterOne = null;
		}
		if (this.gCharacterTwo != null)
		{
			SchLovePoolMCetanager.inst.DestoryCharacterCustomOne(this.gCharacterTwo);
			this.gCharacterTwo = null;
		}
		if (this.gCharacterThree != null)
		{
			SchLovePoolMCetanager.inst.DestoryCharacterCustomOne(this.gCharacterThree);
			this.gCharacterThree = null;
		}
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
		Singleton<Globals>.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
		SchLoveUIWinCetdowMgr.close(this, true, false);
	}

	
	private void OnDestroy()
	{
		// Frees assets that are no longer referenced once this window is destroyed.
		Resources.UnloadUnusedAssets();
	}
}
