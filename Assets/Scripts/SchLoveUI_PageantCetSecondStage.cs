using UnityEngine;
using rennotia;

/// <summary>
/// The pageant's second stage: the contest, the player's score and rank, the time left, and the
/// ways to the ranking, the billboards (the winners' and the bid one) and the history.
/// </summary>
public class SchLoveUI_PageantCetSecondStage : MonoBehaviour
{
	public UIText ContestNumber;
	public UIText Score;
	public UIText Rank;
	public UIText GirlName;
	public TimeRefresh RemainTime;
	public GameObject NotEntered;

	public void PageantSecondEnter(GS2C_Beauty_Second_Stage_Res res)
	{
		ContestNumber.text = res.contestNumber.ToString();
		Score.text = res.score.ToString();
		Rank.text = res.rank.ToString();
		NotEntered.SetActive(!res.isEnter);
		GirlData girl = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(res.roleGirlId);
		GirlName.text = girl != null ? girl.BasicData.Name : string.Empty;
		RemainTime.setRefreshTimeLengthseconds(res.remainTime);
	}

	public void OnClickRank()
	{
		SchLoveUIWinCetdowMgr.showWaiting();
		NetSender.Instance.RequestBeautySecondRank(1, 1, 2, 1);
	}

	public void OnClickBillboard()
	{
		NetSender.Instance.RequestBeautyBillBoardShow();
	}

	public void OnClickBidBillboard()
	{
		NetSender.Instance.RequestBeautyEnterBillBoardInfo();
	}

	public void OnClickHistory()
	{
		SchLoveUIWinCetdowMgr.showWaiting();
		NetSender.Instance.RequestBeautyHistoryRecord();
	}

	public void OnClickClose()
	{
		SchLoveUIWinCetdowMgr.close(this, false, true);
	}
}
