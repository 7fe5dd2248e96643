using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// The month VIP and month card: for each (index 0 VIP, 1 card) whether the player has it, until
/// when, and whether today's reward was taken; buying goes through the recharge channels.
/// </summary>
public class SchLoveUI_MoCetnthVip : MonoBehaviour
{
	public GameObject[] ActiveMarks = new GameObject[2];
	public UIText[] EndTimes = new UIText[2];
	public GameObject[] ReceivedMarks = new GameObject[2];
	public GameObject RewardPanel;
	public Transform RewardGrid;
	public SchLoveItemCCetommon RewardItemPrefab;

	public void ShowMonthVip(GS2C_Vip_Get_Player_Res res)
	{
		for (int i = 0; i < ActiveMarks.Length; i++)
		{
			ActiveMarks[i].SetActive(false);
			ReceivedMarks[i].SetActive(false);
			EndTimes[i].text = string.Empty;
		}
		if (res == null)
		{
			return;
		}
		foreach (GS2C_Vip_Get_Player_Res.MonthCard card in res.monthCards)
		{
			int index = card.type - 1;
			if (index < 0 || index >= ActiveMarks.Length)
			{
				continue;
			}
			ActiveMarks[index].SetActive(card.status);
			ReceivedMarks[index].SetActive(card.isReceive);
			if (card.status)
			{
				DateTime end;
				HelpUtil.JsTime2CSharpDateTime(card.endTime, out end);
				EndTimes[index].text = end.ToString("yyyy-MM-dd");
			}
		}
	}

	/// <summary>
	/// Today's reward of a card was taken: the rewards are shown and the card marked.
	/// </summary>
	public void ShowReceiveInfo(GS2C_Pay_Card_Month_Res res)
	{
		int index = res.type - 1;
		if (index >= 0 && index < ReceivedMarks.Length)
		{
			ReceivedMarks[index].SetActive(true);
		}
		RewardPanel.SetActive(true);
		HelpUtil.DelListInfo(RewardGrid);
		foreach (GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info reward in res.rewardInfo)
		{
			SchLoveItemCCetommon item = Instantiate(RewardItemPrefab);
			item.transform.SetParent(RewardGrid, false);
			item.gameObject.SetActive(true);
			if (reward.itemType == 901)
			{
				item.Init(reward.itemId, reward.itemNum);
			}
			else
			{
				item.InitResouce(reward.itemType, reward.itemNum);
			}
		}
	}

	public void OnClickBuyVip()
	{
		Buy(CommodityType.MonthVip);
	}

	public void OnClickBuyCard()
	{
		Buy(CommodityType.MonthCard);
	}

	private void Buy(CommodityType type)
	{
		List<CommodityData> list = SchLoveShopDatCetaManager.GetCommodityList(type);
		if (list != null && list.Count > 0)
		{
			SchLoveUIWinCetdowMgr.ShowRechargeChannel(list[0]);
		}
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
