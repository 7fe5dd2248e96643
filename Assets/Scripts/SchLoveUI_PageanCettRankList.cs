/*
 * Shows one page of the ranking and keeps the response, so the page buttons can ask for a
 * neighbouring page with the same view and data types. A vote button remembers its contestant's
 * role id and sends a free vote. UpdateVoteInfo then patches that contestant's row in place, and
 * BeautySecondNoVote sends a paid vote for the same role id.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// Ranking of the pageant's second stage, one page at a time, where the player can vote for a
/// contestant. Each row of RowPrefab has the texts Rank, RoleName, GirlName, Score, Company and
/// the button VoteBtn.
/// </summary>
public class SchLoveUI_PageanCettRankList : MonoBehaviour
{
	public UIText ThemeName;
	public UIText PageText;
	public UIText FreeNum;
	public UIText MyRank;
	public UIText MyScore;
	public Transform RankGrid;
	public GameObject RowPrefab;

	/// <summary>
	/// Null until the first page arrives, so the page buttons do nothing before that.
	/// </summary>
	private GS2C_Beauty_Second_Rank_Res mRes;
	/// <summary>
	/// The last contestant voted for, shared by the vote response and the paid vote.
	/// </summary>
	private long mCurrentVoteRoleId;
	/// <summary>
	/// Maps role id to row for the current page and is rebuilt with each page; a repeated role id
	/// keeps its last row.
	/// </summary>
	private Dictionary<long, GameObject> mRows = new Dictionary<long, GameObject>();

	public void LoadRankingInfo(GS2C_Beauty_Second_Rank_Res res)
	{
		mRes = res;
		ThemeName.text = res.themeName;
		PageText.text = res.nowPage + "/" + res.totalPage;
		FreeNum.text = res.remainVotingNum.ToString();
		// Without myRank the player's rank and score keep their earlier texts.
		if (res.myRank != null)
		{
			MyRank.text = res.myRank.roleRank.ToString();
			MyScore.text = res.myRank.roleScore.ToString();
		}
		HelpUtil.DelListInfo(RankGrid);
		mRows.Clear();
		foreach (GS2C_Beauty_Second_Rank_Res.rank rank in res.rankRecord)
		{
			long roleId = rank.roleId;
			GameObject row = Instantiate(RowPrefab);
			row.transform.SetParent(RankGrid, false);
			row.SetActive(true);
			row.transform.Find("Rank").GetComponent<UIText>().text = rank.roleRank.ToString();
			row.transform.Find("RoleName").GetComponent<UIText>().text = rank.roleName;
			row.transform.Find("GirlName").GetComponent<UIText>().text = rank.girlName;
			row.transform.Find("Score").GetComponent<UIText>().text = rank.roleScore.ToString();
			row.transform.Find("Company").GetComponent<UIText>().text = rank.companyName;
			row.transform.Find("VoteBtn").GetComponent<Button>().onClick.AddListener(() =>
			{
				mCurrentVoteRoleId = roleId;
				SchLoveUIWinCetdowMgr.showWaiting();
				NetSender.Instance.RequestBeautySecondVote(roleId, 2, false);
			});
			mRows[roleId] = row;
		}
	}

	public void OnClickPrevPage()
	{
		// Pages start at 1: with nowPage 3 of 5, previous asks for 2 and next for 4; on the first
		// or last page nothing is sent.
		if (mRes != null && mRes.nowPage > 1)
		{
			RequestPage(mRes.nowPage - 1);
		}
	}

	public void OnClickNextPage()
	{
		if (mRes != null && mRes.nowPage < mRes.totalPage)
		{
			RequestPage(mRes.nowPage + 1);
		}
	}

	private void RequestPage(int page)
	{
		SchLoveUIWinCetdowMgr.showWaiting();
		NetSender.Instance.RequestBeautySecondRank(page, 1, mRes.viewType, mRes.dataType);
	}

	public void UpdateVoteInfo(GS2C_Beauty_Second_Vote_Res res)
	{
		FreeNum.text = res.remainVotingNum.ToString();
		GameObject row;
		// The row is gone if another page was loaded since the vote, and then only the free-vote
		// count changes.
		if (mRows.TryGetValue(mCurrentVoteRoleId, out row) && row != null)
		{
			row.transform.Find("Rank").GetComponent<UIText>().text = res.targetNewRank.ToString();
			row.transform.Find("Score").GetComponent<UIText>().text = res.targetNewTickets.ToString();
		}
		SchLoveUIWinCetdowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam
		{
			itemType = 1,
			itemCount = res.reward
		});
	}

	/// <summary>
	/// No free votes left: asks to pay for the vote, checking the diamonds first.
	/// </summary>
	public void BeautySecondNoVote(int payMoney)
	{
		SchLoveUIWinCetdowMgr.showMessageBoxYN(delegate (bool ok)
		{
			if (!ok)
			{
				return;
			}
			// Diamonds are checked here, before any request, and a shortfall shows the error tip
			// and sends nothing.
			if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < payMoney)
			{
				SchLoveUIWinCetdowMgr.showErrorTips("50004", true);
				return;
			}
			SchLoveUIWinCetdowMgr.showWaiting();
			NetSender.Instance.RequestBeautySecondVote(mCurrentVoteRoleId, 2, true);
			// The purchase is recorded as soon as the request is sent, before the server answers.
			Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.BeautySecondVote.ToString(), 1, payMoney);
		}, string.Format(Localization.findLocText("19047"), payMoney), string.Empty, string.Empty);
	}

	public void OnClose(bool isCheckMainScene)
	{
		SchLoveUIWinCetdowMgr.close(this, false, isCheckMainScene);
	}

	public void OnClickBack()
	{
		// Asks for the pageant data before closing, and the close checks for the main scene.
		NetSender.Instance.RequestPageant();
		OnClose(true);
	}
}
