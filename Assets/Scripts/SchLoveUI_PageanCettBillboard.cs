using System;
using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// The billboards of the pageant's second stage: for each board its time slot, the highest bid and
/// who placed it, and a bid of the player's own. Each row of RowPrefab has the texts Time, BidMoney,
/// BidRoleName and Company, the input BidInput and the button BidBtn.
/// </summary>
public class SchLoveUI_PageanCettBillboard : MonoBehaviour
{
	public Transform BoardGrid;
	public GameObject RowPrefab;

	private GS2C_Beauty_Enter_BillBoard_Info_Res mRes;

	public void BillboardEnter(GS2C_Beauty_Enter_BillBoard_Info_Res res)
	{
		mRes = res;
		LoadBoards();
	}

	/// <summary>
	/// A bid changed: the boards are drawn again.
	/// </summary>
	public void UpdateBillboardPrice(GS2C_Beauty_BillBoard_Bid_Refresh_Res res)
	{
		if (mRes != null)
		{
			LoadBoards();
		}
	}

	private void LoadBoards()
	{
		HelpUtil.DelListInfo(BoardGrid);
		foreach (GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard board in mRes.billboardInfo)
		{
			GameObject row = Instantiate(RowPrefab);
			row.transform.SetParent(BoardGrid, false);
			row.SetActive(true);
			DateTime start;
			DateTime end;
			HelpUtil.JsTime2CSharpDateTime(board.startTime, out start);
			HelpUtil.JsTime2CSharpDateTime(board.endTime, out end);
			row.transform.Find("Time").GetComponent<UIText>().text = start.ToString("HH:mm") + "-" + end.ToString("HH:mm");
			row.transform.Find("BidMoney").GetComponent<UIText>().text = board.bidMoney.ToString();
			row.transform.Find("BidRoleName").GetComponent<UIText>().text = board.bidRoleName;
			row.transform.Find("Company").GetComponent<UIText>().text = board.companyName;
			int boardId = board.boardId;
			InputField bidInput = row.transform.Find("BidInput").GetComponent<InputField>();
			row.transform.Find("BidBtn").GetComponent<Button>().onClick.AddListener(() =>
			{
				NetSender.Instance.RequestBeautyBuyBillBoard(boardId, StrParser.ParseDecInt(bidInput.text, 0));
			});
		}
	}

	public void OnClickClose()
	{
		SchLoveUIWinCetdowMgr.close(this, false, true);
	}
}
