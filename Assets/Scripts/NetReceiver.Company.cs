/*
 * Response handlers on the NetReceiver singleton, covering room buying, the month card, codes,
 * arena, dating, the flower shop, tips CG, love-power boxes, the company and apartment rest. Each
 * PacketHandler attribute pairs an opcode with a response type. Each handler casts pak.m_object to
 * that type and acts only when errorCode is 10000. The data then goes one of three ways: into a
 * window found through SchLoveUIWinCetdowMgr.GetUIWindow (skipped when the lookup yields null),
 * into shared state under Globals.Instance, or into a follow-up request through NetSender. Many
 * handlers call hideWaiting before the error check, so the waiting indicator also clears on
 * failure.
 */
using System.Collections.Generic;
using UnityEngine;
using rennotia;
using DG.Tweening;
public partial class NetReceiver : Singleton<NetReceiver>
{
	/// <summary>
	/// 3.1.<购买公寓返回>
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.C2GS_ROOM_BUY_REQ, typeof(rennotia.GS2C_Room_Buy_Res))]
	public void ReveiveBuyHouseRes (Packet pak)
	{
		// The attribute pairs this opcode with GS2C_Room_Buy_Res, and the explicit cast throws
		// InvalidCastException if m_object holds any other type.
		GS2C_Room_Buy_Res res = (GS2C_Room_Buy_Res)pak.m_object;
		// For any other errorCode the purchase is ignored here: no window refresh and no purchase
		// report.
		if (res.errorCode == 10000) {
			// Only apartment 101 also refreshes the welfare window's buttons; every other
			// apartment id goes straight on to the dormitory chooser.
			if (res.apartmentId == 101) {
				SchLoveUI_WeCetlfare welfareUI = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_WeCetlfare> ();
				if (welfareUI != null) {
					welfareUI.SetBtnState ();
				}
			}

			// The chooser gets both the apartment and room ids so it can update the item for the
			// bought room.
			SchLoveUI_DormitCetoryChoose ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_DormitCetoryChoose> ();
			if (ui != null) {
				ui.ResetHouseItemData (res.apartmentId, res.roomId);
			}
			//上报Talking Data
			if (GameMgr.inst.g_room_k.ContainsKey(res.apartmentId) && GameMgr.inst.g_room_k[res.apartmentId].ContainsKey(res.roomId)) {
				// The reported amount comes from the room config, not from the response.
				int cost = GameMgr.inst.g_room_k[res.apartmentId][res.roomId].Cost_Ingot;
				// Rooms costing 0 or less report nothing; for example, a Cost_Ingot of 200 reports
				// type BuyHouse with count 1 and amount 200.
				if (cost > 0) {
					Globals.Instance.MGameDataManager.TDGAOnPurchase (GameEnumManager.TDGAPurchaseType.BuyHouse.ToString (), 1, cost);
				}
			}
		}
	}
	//3.14.月卡
	[PacketHandler ((ushort)PacketOpcode.PAY_CARD_MONTH_REQ, typeof(rennotia.GS2C_Pay_Card_Month_Res))]
	public void ReceiveMotheCardResponse (Packet pak)
	{
		GS2C_Pay_Card_Month_Res res = (GS2C_Pay_Card_Month_Res)pak.m_object;
		if (res.errorCode == 10000) {
			// The whole response is handed to the month-card window; nothing is kept elsewhere, so
			// a closed window drops the data.
			SchLoveUI_MoCetnthVip ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_MoCetnthVip> ();
			if (ui != null) {
				ui.ShowReceiveInfo (res);
			}
		}
	}
	//4.3.账号活动接口
	[PacketHandler ((ushort)PacketOpcode.C2GS_CODE_ACTIVE_REQ, typeof(rennotia.Code_Active_Res))]
	public void ReceiveInviteCodeResponse (Packet pak)
	{
		Code_Active_Res res = (Code_Active_Res)pak.m_object;
		if (res.errorCode == 10000) {
			// The tip is shown before the switch to GAME_STATE_ROLE_CREATE; on a failed code the
			// game state is left as it was.
			Globals.Instance.MGUIManager.ShowSimpleCenterTips (22023);
			GameStatusManager.Instance.SetGameState (GameState.GAME_STATE_ROLE_CREATE);
		}
	}
	//4.4.福利特权礼包购买请求
	[PacketHandler ((ushort)PacketOpcode.PREFERENTIAL_PACKAGE_REQ, typeof(rennotia.Preferential_Package_Res))]
	public void ReceivePreferentialPackageRes (Packet pak)
	{
		Preferential_Package_Res res = (Preferential_Package_Res)pak.m_object;
		if (res.errorCode == 10000) {
			// The package info is stored on the data manager before the window refresh, so
			// UpdateBuyStatus and any window opened later both read the new data.
			Globals.Instance.MGameDataManager.PreferentialData = res.packageInfo;
			SchLoveUI_WeCetlfare ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_WeCetlfare> ();
			if (ui != null) {
				ui.uiWelfareGift.UpdateBuyStatus ();
			}
		}
	}
	//4.5.兑换码接口
	[PacketHandler ((ushort)PacketOpcode.C2GS_CODE_REDEEM_REQ, typeof(rennotia.Code_Redeem_Res))]
	public void ReceiveDuiHuanCodeResponse (Packet pak)
	{
		Code_Redeem_Res res = (Code_Redeem_Res)pak.m_object;
		// hideWaiting runs before the error check, so the indicator clears whatever the result,
		// and only success shows tip 4058.
		SchLoveUIWinCetdowMgr.hideWaiting ();
		if (res.errorCode == 10000) {
			SchLoveUIWinCetdowMgr.showTips ("4058", true);
		}
	}
	//4.6.玩家兑换码接口
	[PacketHandler ((ushort)PacketOpcode.CODE_REDEEM_LIST_REQ, typeof(rennotia.GS2C_Get_RedeemLst_Res))]
	public void ReceiveDuiHuanCodeListResponse (Packet pak)
	{
		GS2C_Get_RedeemLst_Res res = (GS2C_Get_RedeemLst_Res)pak.m_object;
		if (res.errorCode == 10000) {
			// The redeem list goes to the welfare window only; when the lookup yields null the
			// list is not kept anywhere.
			SchLoveUI_WeCetlfare ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_WeCetlfare> ();
			if (ui != null) {
				ui.DuiHuanCodeListRes (res);
			}
		}
	}
	//4.10.分享接口
	[PacketHandler ((ushort)PacketOpcode.DAILY_FIRST_SHARE_ADDMONEY_REQ, typeof(rennotia.GS2C_Daily_First_Share_AddMoney_Res))]
	public void ReceiveDailyFirstShareAddMoney (Packet pak)
	{
		GS2C_Daily_First_Share_AddMoney_Res res = (GS2C_Daily_First_Share_AddMoney_Res)pak.m_object;
		if (res.errorCode == 10000) {
			//第一次分享成功
			string text = Globals.Instance.MDataTableManager.GetWordText (2002);
		}
	}
	//3.13.仙豆比武排名榜
	[PacketHandler ((ushort)PacketOpcode.ARENA_MAGIC_RANKING_INFO_REQ, typeof(rennotia.GS2C_Arena_Magic_Info_Res))]
	public void GetArenaList (Packet pak)
	{
		GS2C_Arena_Magic_Info_Res res = (GS2C_Arena_Magic_Info_Res)pak.m_object;
		if (res.errorCode == 10000) {
			// Ranking info feeds the DekaronPanel child of the arena window, while the
			// hundred-ranking response below feeds its Arena_HundredRanking child.
			SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_ACetrena> ().DekaronPanel.Init (res);
		}
	}

	[PacketHandler ((ushort)PacketOpcode.ARENA_MAGIC_RANKING_HUNDRED_REQ, typeof(rennotia.GS2C_Arena_Magic_Hundred_Res))]
	public void GetArenaListHandred (Packet pak)
	{
		GS2C_Arena_Magic_Hundred_Res res = (GS2C_Arena_Magic_Hundred_Res)pak.m_object;
		if (res.errorCode == 10000) {
			SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_ACetrena> ().Arena_HundredRanking.Init (res);
		}
	}
	//3.13.比武(挑战)
	[PacketHandler ((ushort)PacketOpcode.ARENA_MAGIC_BATTLE_REQ, typeof(rennotia.GS2C_Arena_Magic_Battle_Res))]
	public void PvpBattle (Packet pak)
	{
		GS2C_Arena_Magic_Battle_Res res = (GS2C_Arena_Magic_Battle_Res)pak.m_object;
		if (res.errorCode == 10000) {
			// Battle results go to the arena window itself through OnBattlePvp; playback responses
			// go to its VideoPanel instead.
			SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_ACetrena> ().OnBattlePvp (res);
		}
	}
	//3.13.比武录像回看
	[PacketHandler ((ushort)PacketOpcode.ARENA_BATTLE_PLAYBACK_REQ, typeof(rennotia.GS2C_Arena_Battle_Playback_Res))]
	public void LookBattleVideo (Packet pak)
	{
		GS2C_Arena_Battle_Playback_Res res = (GS2C_Arena_Battle_Playback_Res)pak.m_object;
		if (res.errorCode == 10000) {
			SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_ACetrena> ().VideoPanel.LookBattle (res);
		}
	}

	//3.4获取姑娘约会倒计时返回
	[PacketHandler ((ushort)PacketOpcode.GET_GIRLDATING_SPEND_REQ, typeof(rennotia.GS2C_Get_GirlDating_Spend_Res))]
	public void GetGirlDatingSpendRes (Packet pak)
	{
		GS2C_Get_GirlDating_Spend_Res res = (GS2C_Get_GirlDating_Spend_Res)pak.m_object;
		if (res.errorCode == 10000) {
			// spendNum is the only field passed on; the window uses it in ClearUpDatingTime.
			SchLoveUI_CetGirl ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetGirl> ();
			if (ui != null) {
				ui.ClearUpDatingTime (res.spendNum);
			}
		}
	}
	//3.5姑娘约会返回
	[PacketHandler ((ushort)PacketOpcode.GIRLDATING_SPEND_REQ, typeof(rennotia.GS2C_GirlDating_Spend_Res))]
	public void GirlDatingSpendRes (Packet pak)
	{
		GS2C_GirlDating_Spend_Res res = (GS2C_GirlDating_Spend_Res)pak.m_object;
		if (res.errorCode == 10000) {
			// Success only shows tip 12101; no data is read from the response.
			Globals.Instance.MGUIManager.ShowSimpleCenterTips (12101);
		}
	}

	#region 3.11.花店
	/// <summary>
	/// 3.11.1.获取花店的基本信息
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.FLOWER_SHOP_INFO_REQ, typeof(rennotia.GS2C_Flower_Shop_Info_Res))]
	public void GS2CFlowerShopInfoRes (Packet pak)
	{
		GS2C_Flower_Shop_Info_Res res = (GS2C_Flower_Shop_Info_Res)pak.m_object;
		if (res.errorCode == 10000) {
			// Unlike the other flower-shop handlers, this one opens the shop window and applies
			// the info in the open callback, so the data lands once the window exists.
			SchLoveUIWinCetdowMgr.open <SchLoveUI_FloCetwerShop>(delegate(SchLoveUI_FloCetwerShop obj) {
				obj.InitFlowerShopInfo(res);			
			},null);				
		}
	}

	/// <summary>
	/// 3.11.3.完成花店订单
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.FLOWER_SHOP_COMPLETE_ORDER_REQ, typeof(rennotia.GS2C_Flower_Shop_CompleteOrder_Res))]
	public void GS2CFlowerShopCompleteOrderRes (Packet pak)
	{
		GS2C_Flower_Shop_CompleteOrder_Res res = (GS2C_Flower_Shop_CompleteOrder_Res)pak.m_object;
		if (res.errorCode == 10000) {
			// Completion, daily reward, refresh and invitation responses update the shop only
			// while its window is open; none of them store data elsewhere.
			SchLoveUI_FloCetwerShop mFlowerShopUI = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_FloCetwerShop> ();
			if (mFlowerShopUI != null) {
				mFlowerShopUI.CompleteOrderInfo(res);
			}
		}
	}

	/// <summary>
	/// 3.11.6.花店领取日常花束
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.FLOWER_SHOP_GETREWARD_REQ, typeof(rennotia.GS2C_Flower_Shop_GetReward_Res))]
	public void GS2CFlowerShopGetRewardRes (Packet pak)
	{
		GS2C_Flower_Shop_GetReward_Res res = (GS2C_Flower_Shop_GetReward_Res)pak.m_object;
		if (res.errorCode == 10000) {
			SchLoveUI_FloCetwerShop mFlowerShopUI = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_FloCetwerShop> ();
			if (mFlowerShopUI != null) {
				// Only rewardNum is passed on, not the whole response.
				mFlowerShopUI.GetDailyRewardRes (res.rewardNum);
			}
		}
	}

	/// <summary>
	/// 3.11.7.花店刷新花束订单
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.FLOWER_SHOP_REFRESH_ORDER_REQ, typeof(rennotia.GS2C_Flower_Refresh_Order_Res))]
	public void GS2CFlowerRefreshOrderRes (Packet pak)
	{
		GS2C_Flower_Refresh_Order_Res res = (GS2C_Flower_Refresh_Order_Res)pak.m_object;
		if (res.errorCode == 10000) {
			SchLoveUI_FloCetwerShop mFlowerShopUI = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_FloCetwerShop> ();
			if (mFlowerShopUI != null) {
				mFlowerShopUI.RefreshOrderInfo(res);
			}
		}
	}

	/// <summary>
	/// 3.11.8.花店订单邀请花店姑娘
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.FLOWER_SHOP_INVITATION_GIRL_REQ, typeof(rennotia.GS2C_Flower_Invitation_Girl_Res))]
	public void GS2CFlowerInvitationGirlRes (Packet pak)
	{
		GS2C_Flower_Invitation_Girl_Res res = (GS2C_Flower_Invitation_Girl_Res)pak.m_object;
		if (res.errorCode == 10000) {
			SchLoveUI_FloCetwerShop mFlowerShopUI = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_FloCetwerShop> ();
			if (mFlowerShopUI != null) {
				// Only the invitationGirl field is passed on.
				mFlowerShopUI.UpdateInvitationInfo(res.invitationGirl);
			}
		}
	}
	#endregion

	#region 3.10头像CG返回包   3.3礼物对话气泡请求返回

	[PacketHandler ((ushort)PacketOpcode.PLAYER_TIPS_CG_RES, typeof(rennotia.Player_Tips_Cg_Res))]
	public void PlayerTipsCgRes (Packet pak)
	{
		// TipsCgDic is a two-level map from TipsType to a map from TipsId to the entry. Type 0
		// rebuilds it, type 1 removes listed entries and type 2 adds them; other type values
		// change nothing.
		Player_Tips_Cg_Res res = (Player_Tips_Cg_Res)pak.m_object;
		if (res.errorCode == 10000) {
			if (res.type == 0) {
				// Clearing first makes type 0 a full sync, so entries the server no longer sends
				// are dropped.
				Globals.Instance.UISTown.MUIDormitory.TipsCgDic.Clear ();
				// For example, entries (type 1, id 5), (type 1, id 7) and (type 2, id 5) build {1:
				// {5, 7}, 2: {5}}.
				for (int i = 0; i < res.tipsCg.Count; i++) {
					// The ContainsKey guard keeps the first entry for a repeated TipsType and
					// TipsId, since Dictionary.Add throws ArgumentException on a duplicate key.
					if (Globals.Instance.UISTown.MUIDormitory.TipsCgDic.ContainsKey (res.tipsCg [i].TipsType)) {
						if (!Globals.Instance.UISTown.MUIDormitory.TipsCgDic [res.tipsCg [i].TipsType].ContainsKey (res.tipsCg [i].TipsId))
							Globals.Instance.UISTown.MUIDormitory.TipsCgDic [res.tipsCg [i].TipsType].Add (res.tipsCg [i].TipsId, res.tipsCg [i]);
					} else {
						// The inner map is created the first time a TipsType is seen.
						Dictionary<int, Player_Tips_Cg_Res.TipsCg> temp = new Dictionary<int, Player_Tips_Cg_Res.TipsCg> ();
						temp.Add (res.tipsCg [i].TipsId, res.tipsCg [i]);
						Globals.Instance.UISTown.MUIDormitory.TipsCgDic.Add (res.tipsCg [i].TipsType, temp);
					}
				}
			} else if (res.type == 1) {
				//分享成功
				for (int i = 0; i < res.tipsCg.Count; i++) {
					// Both levels are checked before Remove, so ids not present are skipped; an
					// inner map left empty stays in the outer map.
					if (Globals.Instance.UISTown.MUIDormitory.TipsCgDic.ContainsKey (res.tipsCg [i].TipsType) 
						&& Globals.Instance.UISTown.MUIDormitory.TipsCgDic [res.tipsCg [i].TipsType].ContainsKey (res.tipsCg [i].TipsId))
						Globals.Instance.UISTown.MUIDormitory.TipsCgDic [res.tipsCg [i].TipsType].Remove (res.tipsCg [i].TipsId);
				}
			} else if (res.type == 2) {
				//领取成功
				for (int i = 0; i < res.tipsCg.Count; i++) {
					// Type 2 adds entries exactly as type 0 does, but without clearing, so they
					// merge into the current map.
					if (Globals.Instance.UISTown.MUIDormitory.TipsCgDic.ContainsKey (res.tipsCg [i].TipsType)) {
						if (!Globals.Instance.UISTown.MUIDormitory.TipsCgDic [res.tipsCg [i].TipsType].ContainsKey (res.tipsCg [i].TipsId))
							Globals.Instance.UISTown.MUIDormitory.TipsCgDic [res.tipsCg [i].TipsType].Add (res.tipsCg [i].TipsId, res.tipsCg [i]);
					} else {
						Dictionary<int, Player_Tips_Cg_Res.TipsCg> temp = new Dictionary<int, Player_Tips_Cg_Res.TipsCg> ();
						temp.Add (res.tipsCg [i].TipsId, res.tipsCg [i]);
						Globals.Instance.UISTown.MUIDormitory.TipsCgDic.Add (res.tipsCg [i].TipsType, temp);
					}
				}
			}
		}
	}

	#endregion

	#region 人物特长

	/// <summary>
	/// 3.9.2.获取姑娘爱情力宝箱一键领取
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.SEND_ALLRECEIVE_POWER_LOVE, typeof(rennotia.AllReceive_Power_Love_Res))]
	public void AllReceivePowerLoveRes (Packet pak)
	{
		AllReceive_Power_Love_Res res = (AllReceive_Power_Love_Res)pak.m_object;
		if (res.errorCode == 10000) {
			// The response goes to the push message manager rather than a window, so its state
			// updates whether or not any window is open.
			Globals.Instance.mPushMessageManager.UpdatePowerLoveCompleteDic (res);
		}
	}

	/// <summary>
	/// 3.9.4.领取姑娘爱情力宝箱
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.RECEIVE_POWER_LOVE_REQ, typeof(rennotia.GS2C_Power_Love_Receive_Res))]
	public void GS2CPowerLoveReceiveRes (Packet pak)
	{
		GS2C_Power_Love_Receive_Res res = (GS2C_Power_Love_Receive_Res)pak.m_object;
		if (res.errorCode == 10000) {
			// The love-power window is preferred; only when that lookup yields null does the girl
			// window's girl_Data show the reward, and with neither open nothing is shown.
			SchLoveUI_PowCeterLove ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PowCeterLove> ();
			if (ui != null) {
				ui.ShowReceivePowerLove (res);
			} else {
				SchLoveUI_CetGirl girl = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetGirl> ();
				if (girl != null) {
					girl.girl_Data.ShowReceivePowerLove (res);
				}
			}
		}
	}

	#endregion

	#region 3.15公司

	/// <summary>
	/// 3.15.1.获取自己公司信息
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.PLAYER_COMPANY_INFO_REQ, typeof(rennotia.GS2C_Player_Company_Info_Res))]
	public void ReceiveCompanyInfoRes (Packet pak)
	{
		GS2C_Player_Company_Info_Res res = (GS2C_Player_Company_Info_Res)pak.m_object;
		if (res.errorCode == 10000) {
			// In this handler hideWaiting is called only inside the success branch.
			SchLoveUIWinCetdowMgr.hideWaiting ();

			SchLoveUI_CoCetmpany ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CoCetmpany> ();
			if (ui != null) {
				ui.InitCompanyBaseInfo (res);
			}
			// Contribution is pushed into the player's wealth data even when the company window is
			// not open, guarded only by the null check on playerInfo.
			if (res.playerInfo != null) {
				Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.UpdateWorthlyDataFromCompany (res.playerInfo.contribution);
			}
		}
	}

	/// <summary>
	/// 3.15.2.创建公司
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.CREATE_COMPANY_REQ, typeof(rennotia.GS2C_Create_Company_Res))]
	public void ReceiveCreateCompanyRes (Packet pak)
	{
		GS2C_Create_Company_Res res = (GS2C_Create_Company_Res)pak.m_object;
		if (res.errorCode == 10000) {
			SchLoveUIWinCetdowMgr.showTips ("26707", true);
			// The reported amount is the config value read from g_system_property_k entry 62, not
			// a field of the response.
			Globals.Instance.MGameDataManager.TDGAOnPurchase (GameEnumManager.TDGAPurchaseType.CreateCompany.ToString (), 1, GameMgr.inst.g_system_property_k [62].Conf_Value);
		}
	}

	/// <summary>
	/// 3.15.5  获取可加入公司列表
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.GET_COMPANY_LIST_REQ, typeof(rennotia.GS2C_Get_Company_List_Res))]
	public void ReceiveCompanyListRes (Packet pak)
	{
		GS2C_Get_Company_List_Res res = (GS2C_Get_Company_List_Res)pak.m_object;
		// The three list handlers that follow all hide the waiting indicator first and then route
		// their lists to the Join sub-panel of the company window.
		SchLoveUIWinCetdowMgr.hideWaiting ();
		if (res.errorCode == 10000) {

			SchLoveUI_CoCetmpany ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CoCetmpany> ();
			if (ui != null) {
				ui.Join.GetCompanyListRes (res);
			}
		}
	}

	/// <summary>
	/// 3.15.7  获取已申请公司列表
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.GET_APPLY_COMPANY_LIST_REQ, typeof(rennotia.GS2C_Get_Apply_Company_List_Res))]
	public void ReceiveGetHasApplyCompanyListRes (Packet pak)
	{
		GS2C_Get_Apply_Company_List_Res res = (GS2C_Get_Apply_Company_List_Res)pak.m_object;
		SchLoveUIWinCetdowMgr.hideWaiting ();
		if (res.errorCode == 10000) {

			SchLoveUI_CoCetmpany ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CoCetmpany> ();
			if (ui != null) {
				ui.Join.GetApplyCompanyListRes (res);
			}
		}
	}

	/// <summary>
	/// 3.15.9  搜索公司
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.GET_SERACH_COMPANY_REQ, typeof(rennotia.GS2C_Search_Company_Res))]
	public void ReceiveSearchCompanyListRes (Packet pak)
	{
		GS2C_Search_Company_Res res = (GS2C_Search_Company_Res)pak.m_object;
		SchLoveUIWinCetdowMgr.hideWaiting ();
		if (res.errorCode == 10000) {

			SchLoveUI_CoCetmpany ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CoCetmpany> ();
			if (ui != null) {
				ui.Join.GetSearchCompanyListRes (res);
			}
		}
	}

	/// <summary>
	/// 3.15.11  加入公司
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.JOIN_COMPANY_REQ, typeof(rennotia.GS2C_Join_Company_Res))]
	public void ReceiveJoinCompanyRes (Packet pak)
	{
		GS2C_Join_Company_Res res = (GS2C_Join_Company_Res)pak.m_object;
		SchLoveUIWinCetdowMgr.hideWaiting ();
		if (res.errorCode == 10000) {

			SchLoveUI_CoCetmpany ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CoCetmpany> ();
			if (ui != null) {
				// No response data is passed; the Join panel refreshes its apply info by itself.
				ui.Join.ApplyInfoReresh ();
			}
		}
	}

	/// <summary>
	/// 3.15.13  获取公司申请列表
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.GET_COMPANY_APPLY_REQ, typeof(rennotia.GS2C_Get_Company_Apply_Res))]
	public void ReceiveGetCompanyApplyListRes (Packet pak)
	{
		GS2C_Get_Company_Apply_Res res = (GS2C_Get_Company_Apply_Res)pak.m_object;
		SchLoveUIWinCetdowMgr.hideWaiting ();
		if (res.errorCode == 10000) {

			SchLoveUI_CoCetmpany ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CoCetmpany> ();
			if (ui != null) {
				// The applicant list goes to the company window itself rather than to its Join
				// panel.
				ui.CompanyApplyRes (res);
			}
		}
	}


	/// <summary>
	/// 3.15.14同意或拒绝自己公司申请列表
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.ACCEPT_APPLY_REQ, typeof(rennotia.GS2C_Accept_Apply_Res))]
	public void ReceiveRefuseOrArgeeJoinCompanyRes (Packet pak)
	{
		GS2C_Accept_Apply_Res res = (GS2C_Accept_Apply_Res)pak.m_object;
		SchLoveUIWinCetdowMgr.hideWaiting ();
		// The apply list is requested again whatever the errorCode, so the window is rebuilt from
		// fresh server data after an accept or refuse.
		NetSender.Instance.RequestGetCompanyApplyList ();
	}


	/// <summary>
	/// 3.15.15  公司设置
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.MODIFY_COMPANY_INFO_REQ, typeof(rennotia.GS2C_Modify_Company_Info_Res))]
	public void ReceiveModifyCompanyInfoRes (Packet pak)
	{
		GS2C_Modify_Company_Info_Res reas = (GS2C_Modify_Company_Info_Res)pak.m_object;
		SchLoveUIWinCetdowMgr.hideWaiting ();
		if (reas.errorCode == 10000) {
			SchLoveUI_CoCetmpany main = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CoCetmpany> ();
			if (main != null) {
				// modifyType 1 renames, 2 shows a combined tip and closes the window, 3 closes it,
				// and 4 updates the notice; any other value does nothing.
				if (reas.modifyType == 1) {
					main.SchLoveCompaCetnyMain.RecieveModifyName ();
					// A rename is reported with the amount from config entry 63.
					Globals.Instance.MGameDataManager.TDGAOnPurchase (GameEnumManager.TDGAPurchaseType.UpdateCompanyName.ToString (), 1, GameMgr.inst.g_system_property_k [63].Conf_Value);
				} 

				if (reas.modifyType == 2) {					
					// The text is built from two localized strings and passed with false, whereas
					// elsewhere raw ids are passed with true.
					string showTip = Localization.findLocText ("26638") + Localization.findLocText ("90005");
					SchLoveUIWinCetdowMgr.showTips (showTip, false);
					// The tip is queued before the window closes, so it is not tied to the company
					// window.
					SchLoveUIWinCetdowMgr.close (main, false, true);
				}

				if (reas.modifyType == 3) {
					SchLoveUIWinCetdowMgr.close (main, false, true);
				}

				if(reas.modifyType == 4){
					main.SchLoveCompaCetnyMain.RecieveModifyNotic ();
				}
			}
		}
	}

	/// <summary>
	/// 3.15.17  职位任命
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.MODIFY_STAFF_IDENTITYF_REQ, typeof(rennotia.GS2C_Modify_Staff_Identity_Res))]
	public void ReceiveModifyIdentityRes (Packet pak)
	{
		GS2C_Modify_Staff_Identity_Res res = (GS2C_Modify_Staff_Identity_Res)pak.m_object;
		SchLoveUIWinCetdowMgr.hideWaiting ();
		if (res.errorCode == 10000) {
			// Each identityType from 1 to 4 shows its own tip, and any other value shows none.
			if (res.identityType == 1) {
				SchLoveUIWinCetdowMgr.showTips ("26705", true);
			}

			if (res.identityType == 2) {
				SchLoveUIWinCetdowMgr.showTips ("26706", true);
			}

			if (res.identityType == 3) {
				SchLoveUIWinCetdowMgr.showTips (Localization.findLocText ("26680"), false);
			}

			if (res.identityType == 4) {
				SchLoveUIWinCetdowMgr.showTips (Localization.findLocText ("26678"), false);
			}
			// The employee list is re-requested with argument 1 after every successful
			// appointment, whatever the identityType.
			NetSender.Instance.RequestGetCompanyEmployeeList (1);

		}
	}

	//获取职员是否返回
	/// <summary>
	/// 3.15.19  获取公司员工列表
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.GET_COMPANY_STAFF_REQ, typeof(rennotia.GS2C_Get_Company_Staff_Res))]
	public void ReceiveGetCompanyEmployeeListRes (Packet pak)
	{
		GS2C_Get_Company_Staff_Res res = (GS2C_Get_Company_Staff_Res)pak.m_object;
		SchLoveUIWinCetdowMgr.hideWaiting ();
		if (res.errorCode == 10000) {

			SchLoveUI_CoCetmpany ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CoCetmpany> ();
			if (ui != null) {
				ui.GetCompanyEmployeeListRes (res);
			}
		}
	}

	/// <summary>
	/// 3.15.21  查看公司公告
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.COMPANY_NOTICE_INFO_RES, typeof(rennotia.GS2C_Company_Notice_Res))]
	public void ReceiveGetCompanyNoticeInfoRes (Packet pak)
	{
		GS2C_Company_Notice_Res res = (GS2C_Company_Notice_Res)pak.m_object;
		// There is no errorCode check and no hideWaiting call here; the notice is passed on
		// whenever the company window is open.
		SchLoveUI_CoCetmpany ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CoCetmpany> ();
		if (ui != null) {
			ui.OpenCompanyNotice (res);
		}
	}

	/// <summary>
	/// 3.15.23  各部门升级
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.DEPARTMENT_UPGRADE_REQ, typeof(rennotia.GS2C_Department_UpGrade_Res))]
	public void ReceiveDepartmentUpgradeRes (Packet pak)
	{
		GS2C_Department_UpGrade_Res res = (GS2C_Department_UpGrade_Res)pak.m_object;
		// Only the waiting indicator is handled; success triggers nothing else in this handler.
		SchLoveUIWinCetdowMgr.hideWaiting ();
		if (res.errorCode == 10000) {
		}
	}

	/// <summary>
	/// 3.15.23  公司打卡
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.COMPANY_SGIN_REQ, typeof(rennotia.GS2C_Company_Sign_Res))]
	public void ReceiveCompanySign (Packet pak)
	{
		GS2C_Company_Sign_Res res = (GS2C_Company_Sign_Res)pak.m_object;
		SchLoveUIWinCetdowMgr.hideWaiting ();
		if (res.errorCode == 10000) {
			SchLoveUIWinCetdowMgr.showTips ("26703", true);
		}
	}

	/// <summary>
	///上班满6小时领取宝箱奖励 
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.RECEIVE_LIVENESS_REWARD_REQ, typeof(rennotia.GS2C_Receive_Liveness_Reward_Res))]
	public void ReceiveLiveness (Packet pak)
	{
		GS2C_Receive_Liveness_Reward_Res res = (GS2C_Receive_Liveness_Reward_Res)pak.m_object;
		SchLoveUIWinCetdowMgr.hideWaiting ();
		if (res.errorCode == 10000) {

			SchLoveUI_CoCetmpany ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CoCetmpany> ();
			if (ui != null) {
				// The box reward is shown through the window's SchLoveLiveNeCetssScene child,
				// which receives the full response.
				ui.SchLoveLiveNeCetssScene.OpenBoxRewardShow (res);
			}

		}
	}

	/// <summary>
	///3.15.29 请求职位晋级 
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.RANK_PROTOMOTION_REQ, typeof(rennotia.GS2C_Rank_Promotion_Res))]
	public void ReceiveUpgrade (Packet pak)
	{
		GS2C_Rank_Promotion_Res res = (GS2C_Rank_Promotion_Res)pak.m_object;
		SchLoveUIWinCetdowMgr.hideWaiting ();
		if (res.errorCode == 10000) {

			SchLoveUI_CoCetmpany ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CoCetmpany> ();
			if (ui != null) {
				// The staff refresh depends on the window being open, but the tip below is outside
				// the null check and is always shown on success.
				ui.UpGradeStaffRespose ();
			}
			SchLoveUIWinCetdowMgr.showTips ("26704", true);
		}
	}

	/// <summary>
	///3.15.33 获取公司重大事件列表 
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.COMPANY_IMPORT_NOTICE_INFO_REQ, typeof(rennotia.GS2C_Company_Notice_Info_Res))]
	public void ReceiveCompanyImportantInfo (Packet pak)
	{
		GS2C_Company_Notice_Info_Res res = (GS2C_Company_Notice_Info_Res)pak.m_object;
		// The event list is passed to the company window, which receives the full response.
		SchLoveUIWinCetdowMgr.hideWaiting ();
		if (res.errorCode == 10000) {
			SchLoveUI_CoCetmpany ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CoCetmpany> ();
			if (ui != null) {
				ui.CompanyImportantInfoRes (res);
			}
		}
	}

	#endregion

	#region 公寓休息
	/// <summary>
	/// 3.16.1.姑娘休息请求返回
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.APARTMENT_REST_REQ, typeof(rennotia.GS2C_Apartment_Rest_Res))]
	public void ReceiveApartmentRestRes (Packet pak)
	{
		GS2C_Apartment_Rest_Res res = (GS2C_Apartment_Rest_Res)pak.m_object;
		if (res.errorCode == 10000) {
			// When restType is 1 and isLoad is false, the rest window opens; with isLoad true
			// nothing happens. Any other restType goes to the dormitory's ShowRestInfo.
			if (res.restType == 1) {
				if (!res.isLoad) {
					SchLoveUIWinCetdowMgr.open<SchLoveUI_CetRest> (delegate(SchLoveUI_CetRest obj) {
						obj.InitRest(res);
						// The dormitory chooser is closed inside the open callback, so it goes
						// away only after the rest window has been opened and initialised.
						SchLoveUI_DormitCetoryChoose ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_DormitCetoryChoose> ();
						if (ui != null) {
							SchLoveUIWinCetdowMgr.close (ui, false, true);
						}

					}, null);
				}
			} else {
				Globals.Instance.UISTown.MUIDormitory.ShowRestInfo (res);
			}
		}
	}

	/// <summary>
	/// 3.16.3.休息终止奖励请求返回
	/// </summary>
	[PacketHandler ((ushort)PacketOpcode.APARTMENT_REST_STOP_REQ, typeof(rennotia.GS2C_Apartment_Rest_Stop_Res))]
	public void ReceiveApartmentRestStopRes (Packet pak)
	{
		GS2C_Apartment_Rest_Stop_Res res = (GS2C_Apartment_Rest_Stop_Res)pak.m_object;
		if (res.errorCode == 10000) {
			// The stop reward goes straight to the dormitory view under Globals.Instance, with no
			// window lookup.
			Globals.Instance.UISTown.MUIDormitory.ShowRestRewardInfo (res);
		}
	}
	#endregion
}
