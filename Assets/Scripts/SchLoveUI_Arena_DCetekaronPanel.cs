/*
 * Fills the arena challenge panel from a GS2C_Arena_Magic_Info_Res: magic slots, the player's
 * summary, remaining challenges or buy cost, the reward for the current rank, a refresh timer and
 * one row per ranked opponent. Init stores the response, which ReceiveAwards and ReceiveEvent read
 * later, so Init must run before either of them. Each opponent row keeps a reference to this panel
 * so it can read spent_ when no free challenges remain.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;
using System.Collections.Generic;
/// <summary>
/// 试炼场
/// </summary>
public class SchLoveUI_Arena_DCetekaronPanel : MonoBehaviour
{
	public SchLoveUI_AreCetna_Mine mine;
	public SchLoveUI_Arena_PCetlayerPerfab perfab;
	public Transform Group;
	public UIText DekaronNumber;
	public TimeRefresh time;
	public UIText GoldNumber;
	public UIText DiamondNumber;
	public UIText ScoreNumber;
	public SchLoveUI_ArenaCet_Receive ArenaReceive;
	public Image RecieveBtnImage;
	public int currentMineRank = 1000;
	private GS2C_Arena_Magic_Info_Res Res;

	public List<SchLoveUI_MagicMeCetmory_perfab> MagicMemoryLst = new List<SchLoveUI_MagicMeCetmory_perfab>();

	public void RefreshMagic()
	{
		foreach (var pair in Singleton<Globals>.Instance.mPlayerMagicManager.MagicSlotDic) {
			// Slot keys are used as 1-based: key 1 fills list index 0, so MagicMemoryLst needs as
			// many entries as the highest key.
			MagicMemoryLst[pair.Key - 1].InitMagicMemoryPrefab(pair.Value);
		}
	}

	public int changeRank;
	private int chanllengeNum_ = 0;
	[HideInInspector]
	public int spent_ = 0;
	public void SetChanllengeNumState(int buyNum)
	{
		if (chanllengeNum_ > 0) {
			DekaronNumber.text = string.Format(Localization.findLocText("16003") + chanllengeNum_.ToString());
		} else {
			// No free challenges left: the cost grows with purchases made. If entry 79 holds 10
			// and buyNum is 2, spent_ is (2 + 1) * 10 = 30, then capped at entry 78.
			spent_ = (buyNum + 1) * GameMgr.inst.g_system_property_k[79].Conf_Value;
			if (spent_ > GameMgr.inst.g_system_property_k[78].Conf_Value) {
				spent_ = GameMgr.inst.g_system_property_k[78].Conf_Value;
			}
			DekaronNumber.text = string.Format(Localization.findLocText("16014"), spent_);
		}
	}
	public void Init(GS2C_Arena_Magic_Info_Res res)
	{
        SchLoveUIWinCetdowMgr.hideWaiting();
		RefreshMagic();
		Res = res;
		mine.Init(res);
		changeRank = res.roleRank;
		chanllengeNum_ = res.challengeNum;
		SetChanllengeNumState(res.buyNum);
		// The claim button is grey when the response carries no lastReward.
		UITools.SetImageGreyYN(RecieveBtnImage, res.lastReward == null);
		// Ranks 1 to 1000 use their own reward row, and any rank above 1000 uses the row keyed
		// 2000. A rank of zero or below shows zeros.
		if (res.roleRank > 0 && res.roleRank <= 1000) {
			SetReward(res.roleRank);
		}else if(res.roleRank >1000){
			SetReward(2000);
		} else {
			GoldNumber.text = "0";
			DiamondNumber.text = "0";
			ScoreNumber.text = "0";
		}
		time.setRefreshTimeLengthMilliseconds(res.remainTime);
		// Destroy takes effect at the end of the frame, so childCount does not shrink while this
		// loop runs.
		for (int i = 0; i < Group.childCount; i++) {
			UnityEngine.Object.Destroy(Group.GetChild(i).gameObject);
		}
		for (int i = 0; i < res.playerRanking.Count; i++) {
			SchLoveUI_Arena_PCetlayerPerfab go = UnityEngine.Object.Instantiate(perfab) as SchLoveUI_Arena_PCetlayerPerfab;
			// Every row gets the panel-wide challengeNum, so all rows choose the paid or free path
			// alike.
			go.Init(res.playerRanking[i], res.challengeNum, this);
			go.gameObject.SetActive(true);
			go.transform.SetParent(Group,false);;
		}
	}
	/// <summary>
	/// A zero reward hides its whole parent row, and a positive reward shows the row again.
	/// </summary>
	void SetReward(int rank)
	{
		// A rank missing from the reward table zeroes all three numbers but leaves their rows
		// visible or hidden as before.
		if (!GameMgr.inst.g_arena_reward_k.ContainsKey(rank))
		{ 
			GoldNumber.text = "0";
			DiamondNumber.text = "0";
			ScoreNumber.text = "0";
			return;
		}
		if (GameMgr.inst.g_arena_reward_k[rank].Add_PVP_Money > 0)
		{
			GoldNumber.text = GameMgr.inst.g_arena_reward_k[rank].Add_PVP_Money.ToString();
			GoldNumber.transform.parent.gameObject.SetActive(true);
		}
		else
		{
			GoldNumber.transform.parent.gameObject.SetActive(false);
		}
		if (GameMgr.inst.g_arena_reward_k[rank].Add_PVP_Diamond > 0)
		{
			DiamondNumber.text = GameMgr.inst.g_arena_reward_k[rank].Add_PVP_Diamond.ToString();
			DiamondNumber.transform.parent.gameObject.SetActive(true);
		}
		else
		{
			DiamondNumber.transform.parent.gameObject.SetActive(false);
		}
		if (GameMgr.inst.g_arena_reward_k[rank].Add_PVP_Score > 0)
		{
			ScoreNumber.text = GameMgr.inst.g_arena_reward_k[rank].Add_PVP_Score.ToString();
			ScoreNumber.transform.parent.gameObject.SetActive(true);
		}
		else
		{
			ScoreNumber.transform.parent.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Copies the rank from the last Init response. Before any Init it keeps its value, initially
	/// 1000.
	/// </summary>
	public void setMineCurrentRank(){
		if (Res != null) {
			currentMineRank = Res.roleRank;
		}
	}
	/// <summary>
	/// 领取奖励
	/// </summary>
	public void ReceiveAwards()
	{
		// Needs Res from Init. With no lastReward it only shows a tip and sends no request.
		if (Res.lastReward == null)
		{
			SchLoveUIWinCetdowMgr.showTips("90002",true);
			return;
		}
		NetSender.Instance.RequestRankingReward(1);
		SchLoveUIWinCetdowMgr.showWaiting();
	}

	/// <summary>
	/// 打开商店
	/// </summary>
	public void OpenShop()
	{
		SchLoveUIWinCetdowMgr.showWaiting();
		NetSender.Instance.C2GSRequestShopItems((int)EGShopGroup.PVP,-1);
	}

	public void ReceiveEvent()
	{
        SchLoveUIWinCetdowMgr.hideWaiting();
		// Shows the claim view from the stored response, greys the claim button and removes the
		// arena reward push entry.
		ArenaReceive.Init(Res);
		UITools.SetImageGreyYN(RecieveBtnImage, true);
		Singleton<Globals>.Instance.mPushMessageManager.RemoveRewardPushUI(GameEnumManager.Push_Tpye.ARENA_REWARD);
	}
}
