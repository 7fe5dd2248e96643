/*
 * Handles server responses for the beauty pageant stages and for several other features: girl
 * renaming and dating status, room and building info, magic and item merging, and warship clothes.
 * Each handler is bound to an opcode through PacketHandler and casts pak.m_object to the response
 * type named in that attribute. It acts only on the error codes it tests. Pageant handlers mostly
 * follow one pattern: look up whichever pageant windows are open through SchLoveUIWinCetdowMgr,
 * close them, then open the target window and hand it the response in the open callback. Other
 * handlers feed managers on Globals.Instance, refresh a window if one is open, or send follow-up
 * requests through NetSender.
 */
using System;
using rennotia;

public partial class NetReceiver : Singleton<NetReceiver>
{

	#region BeutyFinals

	//选秀大赛信息
	[PacketHandler(PacketOpcode.BEAUTY_FINALS_INFO_RES, typeof(GS2C_Beauty_Finals_Info_Res))]
	public void ReceiveBeautyFinalsInfoRes(Packet pak)
	{
		// The cast relies on the attribute's type matching the object the dispatcher stored in
		// m_object; a mismatched reference type makes the cast throw InvalidCastException.
		GS2C_Beauty_Finals_Info_Res res = (GS2C_Beauty_Finals_Info_Res)pak.m_object;
		// Non-success codes are dropped here without any tip.
		if (res.errorCode == (int)ErrorCode.Success)
		{
			// Window teardown and the audition open are not run directly but deferred into the
			// callback given to showLoading.
			SchLoveUIWinCetdowMgr.showLoading(string.Empty, false, delegate
			{
				// GetUIWindow yields null for a window that is not open, so each close is guarded.
				// Some windows are dismissed through the manager's close and others through their
				// own OnClose, and each keeps the call it uses.
				var uiPageantEnd = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PagCeteantEnd>();
				if (uiPageantEnd != null)
				{
					SchLoveUIWinCetdowMgr.close(uiPageantEnd, false, true);
				}
				var uiPageantRankList = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageanCettRankList>();
				if (uiPageantRankList != null)
				{
					uiPageantRankList.OnClose(false);
				}
				var uiPag = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageaCetntHistory>();
				if (uiPag != null) { uiPag.OnClose(); }
				var uiPageant = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageantSCethowBillboard>();
				if (uiPageant != null)
				{
					uiPageant.OnClose();
				}
				var uiPageantJudge = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageCetantJudge>();
				if (uiPageantJudge != null)
				{
					uiPageantJudge.OnClose(false);
				}
				// Once opened, the audition window receives the final-stage result through
				// BeautyEndShow. ReceiveBeautySecondInfoRes reuses the same window type with
				// BeautyAuditionNoStart.
				SchLoveUIWinCetdowMgr.open<SchLoveUI_PageanCettAudition>(delegate(SchLoveUI_PageanCettAudition obj)
				{
					obj.BeautyEndShow(res);
				});
				// HideLoading here follows the open request directly, not from inside the open
				// callback as in ReceivePageantVoteResponse.
				SchLoveUIWinCetdowMgr.HideLoading();
			}
			);
		}
	}

	#endregion
	#region 美少女大赛第二阶段
	//美女大赛第二阶段
	/// <summary>
	/// 接受选秀大赛第二阶段入口消息
	/// </summary>
	/// <param name="pak"></param>
	[PacketHandler(PacketOpcode.GS2C_PAGEANT_VOTE_RES, typeof(GS2C_Beauty_Second_Stage_Res))]
    public void ReceivePageantVoteResponse(Packet pak)
    {
        GS2C_Beauty_Second_Stage_Res res = (GS2C_Beauty_Second_Stage_Res)pak.m_object;

		if (res.errorCode == (int)ErrorCode.Success)
		{
			//获取界面
			SchLoveUI_PageanCettAudition uiPageantAudition = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageanCettAudition>();
			// A loading overlay is shown only when the audition window is open, and that overlay's
			// callback is what closes the audition. The windows below are closed immediately.
			if (uiPageantAudition != null)
			{
				SchLoveUIWinCetdowMgr.showLoading(string.Empty, false, delegate
				{
					uiPageantAudition.OnClose(false);
				});
			}
			var uiPageant = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageanCettBillboard>();
			if (uiPageant != null)
			{
				SchLoveUIWinCetdowMgr.close(uiPageant, false, true);
			}
			
			var uiPageantRankList = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageanCettRankList>();
			if (uiPageantRankList != null)
			{
				uiPageantRankList.OnClose(false);
			}
			var uiPageantShowBillboard = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageantSCethowBillboard>();
			if (uiPageantShowBillboard != null)
			{
				uiPageantShowBillboard.OnClose();
			}
			
			var uiPag = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageaCetntHistory>();
			if (uiPag != null) { uiPag.OnClose(); }
			
			// HideLoading sits inside the open callback, so it runs after PageantSecondEnter has
			// received the response. It is reached whether or not showLoading was issued above.
			SchLoveUIWinCetdowMgr.open<SchLoveUI_PageantCetSecondStage>(delegate(SchLoveUI_PageantCetSecondStage obj)
			{
				obj.PageantSecondEnter(res);
				SchLoveUIWinCetdowMgr.HideLoading();
			});
		}
	}

	/// <summary>
	/// 大赛第二阶段请求答题
	/// </summary>
	/// <param name="pak"></param>
	[PacketHandler(PacketOpcode.C2GS_ASK_TICKETS_REQ, typeof(GS2C_Beauty_Ask_Tickets_Res))]
    public void ReceiveAskTicketsResponse(Packet pak)
    {
        GS2C_Beauty_Ask_Tickets_Res res = (GS2C_Beauty_Ask_Tickets_Res)pak.m_object;

        if (res.errorCode == (int)ErrorCode.Success)
        {
			// The number passed to ShowSimpleCenterTips is a text id handed through unchanged; no
			// other state is touched on success.
			Globals.Instance.MGUIManager.ShowSimpleCenterTips(19087);
        }
    }

    /// <summary>
    /// 请求进入大赛第二阶段广告牌
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_Beauty_Enter_BillBoard_Info_Req, typeof(GS2C_Beauty_Enter_BillBoard_Info_Res))]
    public void ReceiveBeautyEnterBillBoardResponse(Packet pak)
    {
        GS2C_Beauty_Enter_BillBoard_Info_Res res = (GS2C_Beauty_Enter_BillBoard_Info_Res)pak.m_object;

        if (res.errorCode == (int)ErrorCode.Success)
        {
			// The second-stage window is closed before the billboard opens, and BillboardEnter
			// receives the whole entry response.
			var Page_Pageant = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageantCetSecondStage>();
			if (Page_Pageant != null)
			{
				SchLoveUIWinCetdowMgr.close(Page_Pageant, false, true);
			}
			
			SchLoveUIWinCetdowMgr.open<SchLoveUI_PageanCettBillboard>(delegate(SchLoveUI_PageanCettBillboard obj) 
			{
				obj.BillboardEnter(res);
			});
        }
    }

    /// <summary>
    /// 购买广告牌
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_Beauty_Buy_BillBoard_Req, typeof(GS2C_Beauty_Buy_BillBoard_Res))]
    public void ReceiveBeautyBuyBillBoardsResponse(Packet pak)
    {
        GS2C_Beauty_Buy_BillBoard_Res res = (GS2C_Beauty_Buy_BillBoard_Res)pak.m_object;

        // Only success and a pearl shortage produce feedback. Any other code shows nothing.
        if (res.errorCode == (int)ErrorCode.Success)
        {
			Globals.Instance.MGUIManager.ShowSimpleCenterTips(19083);
        }
		else if (res.errorCode == (int)ErrorCode.Warship_noEnoughPearls)
		{
			Globals.Instance.MGUIManager.ShowSimpleCenterTips(19089);
		}
	}

    /// <summary>
    /// 广告牌，排名有变化及时通知，客户端及时更新UI
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.GS2C_BEAUTY_SECOND_BILLBOARD_BID_REFRESH_RES, typeof(GS2C_Beauty_BillBoard_Bid_Refresh_Res))]
    public void ReceiveBeautyBillBoardBidRefreshResponse(Packet pak)
    {
        GS2C_Beauty_BillBoard_Bid_Refresh_Res res = (GS2C_Beauty_BillBoard_Bid_Refresh_Res)pak.m_object;

        if (res.errorCode == (int)ErrorCode.Success)
        {
			// This refresh is pushed by the server when the ranking changes. If the billboard
			// window is not open, the update is dropped and nothing is cached for later.
			SchLoveUI_PageanCettBillboard uiPageantBillboard = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageanCettBillboard>();
            if (uiPageantBillboard != null)
            {
                uiPageantBillboard.UpdateBillboardPrice(res);
            }
        }
    }

    /// <summary>
    /// 接受大赛第二阶段信息
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.BEAUTY_SECOND_INFO_RES, typeof(GS2C_Beauty_Second_Info_Res))]
    public void ReceiveBeautySecondInfoRes(Packet pak)
    {
        GS2C_Beauty_Second_Info_Res res = (GS2C_Beauty_Second_Info_Res)pak.m_object;
        if (res.errorCode == (int)ErrorCode.Success)
        {
            // The teardown matches ReceiveBeautyFinalsInfoRes except that the judge window is left
            // alone. It also runs directly rather than through showLoading.
            var uiPageantEnd = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PagCeteantEnd>();
            if (uiPageantEnd != null)
            {
                SchLoveUIWinCetdowMgr.close(uiPageantEnd, false, true);
            }
            var uiPageantRankList = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageanCettRankList>();
            if (uiPageantRankList != null)
            {
                uiPageantRankList.OnClose(false);
            }
            var uiPag = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageaCetntHistory>();
            if (uiPag != null) { uiPag.OnClose(); }
            var uiPageantSc = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageantSCethowBillboard>();
            if (uiPageantSc != null) { uiPageantSc.OnClose(); }
			
			SchLoveUIWinCetdowMgr.open<SchLoveUI_PageanCettAudition>(delegate(SchLoveUI_PageanCettAudition obj)
			{
				obj.BeautyAuditionNoStart(res);
			});
        }
    }

    /// <summary>
    /// 查看大赛第二阶段的排行榜
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_BEAUTY_SECOND_SEE_RANK_REQ, typeof(GS2C_Beauty_Second_Rank_Res))]
    public void ReceiveBeautySecondRankResponse(Packet pak)
    {
        GS2C_Beauty_Second_Rank_Res res = (GS2C_Beauty_Second_Rank_Res)pak.m_object;
        // viewType decides which windows are dismissed before the rank list opens. 1 or 2 closes
        // the second-stage and audition windows, 8 closes only the judge window, and 0 closes only
        // the audition window. Any other value opens nothing at all.
        if (res.errorCode == (int)ErrorCode.Success)
        {
			//晋级排行榜
			if (res.viewType == 1 || res.viewType == 2)
			{
				var uiPageant = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageantCetSecondStage>();
				if (uiPageant != null)
				{
					SchLoveUIWinCetdowMgr.close(uiPageant,false,false);
				}
				var uiPageantAudition = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageanCettAudition>();
				if (uiPageantAudition != null)
				{
					uiPageantAudition.OnClose(false);
				}
				SchLoveUIWinCetdowMgr.open<SchLoveUI_PageanCettRankList>(delegate(SchLoveUI_PageanCettRankList obj)
				{
					obj.LoadRankingInfo(res);
				});
			}
			//复赛排行榜
			else if (res.viewType == 8)
			{
				var uiPageantJudge = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageCetantJudge>();
				if (uiPageantJudge != null)
				{
					uiPageantJudge.OnClose(false);
				}
				// All three branches open the same rank list and call LoadRankingInfo with the
				// full response. They differ only in which windows are closed first.
				SchLoveUIWinCetdowMgr.open<SchLoveUI_PageanCettRankList>(delegate(SchLoveUI_PageanCettRankList obj)
				{
					obj.LoadRankingInfo(res);
				});
			}
			else if (res.viewType == 0)
			{
				var uiPageantAudition = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageanCettAudition>();
				if (uiPageantAudition != null)
				{
					uiPageantAudition.OnClose(false);
				}
				SchLoveUIWinCetdowMgr.open<SchLoveUI_PageanCettRankList>(delegate(SchLoveUI_PageanCettRankList obj)
				{
					obj.LoadRankingInfo(res);
				});
			}
        }
    }

    /// <summary>
    /// 大赛第二阶段投票
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_Beauty_Second_Vote_Req, typeof(GS2C_Beauty_Second_Vote_Res))]
    public void ReceiveBeautySecondVoteResponse(Packet pak)
    {
        GS2C_Beauty_Second_Vote_Res res = (GS2C_Beauty_Second_Vote_Res)pak.m_object;

        if (res.errorCode == (int)ErrorCode.Success)
        {
			// Both the rank list and the show-billboard window can host voting, so a success is
			// forwarded to each of them that is open, possibly both.
			SchLoveUI_PageanCettRankList uiPageant = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageanCettRankList>();
            if (uiPageant != null)
            {
                uiPageant.UpdateVoteInfo(res);
            }
			SchLoveUI_PageantSCethowBillboard uiPageantShowBillboard = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageantSCethowBillboard>();
			if (uiPageantShowBillboard != null)
			{
				uiPageantShowBillboard.UpdateVoteInfo(res);
			}
        }
		else if (res.errorCode == (int)ErrorCode.VoteNotEnougth)
		{
			// For VoteNotEnougth, each open voting window receives res.payMoney through
			// BeautySecondNoVote instead of vote info.
			SchLoveUI_PageanCettRankList uiPageant = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageanCettRankList>();
			if (uiPageant != null)
			{
				uiPageant.BeautySecondNoVote(res.payMoney);
			}
			
			SchLoveUI_PageantSCethowBillboard uiPageantShowBillboard = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageantSCethowBillboard>();
			if (uiPageantShowBillboard != null)
			{
				uiPageantShowBillboard.BeautySecondNoVote(res.payMoney);
			}
		}
		else
		{
			// Other failures show a tip keyed by the error code's decimal string; for example,
			// code 12 becomes "12".
			SchLoveUIWinCetdowMgr.showErrorTips(res.errorCode.ToString());
		}
    }

	#endregion

	#region 选秀大赛最终投票
	/// <summary>
	/// 进入选美大赛最终投票系统
	/// </summary>
	/// <param name="pak"></param>
	[PacketHandler(PacketOpcode.GS2C_PAGEANT_JUDGE_RES, typeof(GS2C_Beauty_Third_Stage_Res))]
	public void ReceivePageantJudgeResponse(Packet pak)
	{
		GS2C_Beauty_Third_Stage_Res res = (GS2C_Beauty_Third_Stage_Res)pak.m_object;

		if (res.errorCode == (int)ErrorCode.Success)
		{
			// Here uiPageantjudge holds the show-billboard window. After it, the end, rank list,
			// audition and history windows are dismissed before the judge window opens with
			// BeautyReviewEnter.
			var uiPageantjudge = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageantSCethowBillboard>();
			if (uiPageantjudge != null)
			{
				uiPageantjudge.OnClose();
			}
			var uiPageantEnd = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PagCeteantEnd>();
			if (uiPageantEnd != null)
			{
				SchLoveUIWinCetdowMgr.close(uiPageantEnd, false, true);
			}
			var uiPageantRankList = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageanCettRankList>();
			if (uiPageantRankList != null)
			{
				uiPageantRankList.OnClose(false);
			}
			var uiPageantAudition = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageanCettAudition>();
			if (uiPageantAudition != null)
			{
				uiPageantAudition.OnClose(false);
			}
			var uiPag = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageaCetntHistory>();
			if (uiPag != null) { uiPag.OnClose(); }
			SchLoveUIWinCetdowMgr.open<SchLoveUI_PageCetantJudge>(delegate(SchLoveUI_PageCetantJudge obj)
			{
				obj.BeautyReviewEnter(res);
			});
		}
	}

	/// <summary>
	///  开始复赛
	/// </summary>
	/// <param name="pak"></param>
	[PacketHandler(PacketOpcode.C2GS_BEAUTY_THIRD_ENTER_JUDGE_REQ, typeof(GS2C_Beauty_Third_Enter_Judge_Res))]
	public void ReceiveBeautyThirdEnterJudgeResponse(Packet pak)
	{
		GS2C_Beauty_Third_Enter_Judge_Res res = (GS2C_Beauty_Third_Enter_Judge_Res)pak.m_object;

		if (res.errorCode == (int)ErrorCode.Success)
		{
			var uiPageantJudge = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageCetantJudge>();
			if (uiPageantJudge != null)
			{
				// On success, only an already open judge window is updated, and StartToReview gets
				// the whole response. With no judge window, the success has no visible effect.
				uiPageantJudge.StartToReview(res);
			}
		}
		else if (res.errorCode == (int)ErrorCode.Beauty_Judge_Full)
		{
			// A full judge panel and an already-queued player each get their own tip. Other codes
			// are ignored.
			Globals.Instance.MGUIManager.ShowSimpleCenterTips(19099);
		}
		else if (res.errorCode == (int)ErrorCode.Beauty_In_Queue)
		{
			Globals.Instance.MGUIManager.ShowSimpleCenterTips(19098);
		}
	}

	/// <summary>
	/// 复赛投票
	/// </summary>
	/// <param name="pak"></param>
	[PacketHandler(PacketOpcode.C2GS_BEAUTY_THIRD_VOTE_REQ, typeof(GS2C_Beauty_Third_Vote_Res))]
	public void ReceiveBeautyThirdVoteResponse(Packet pak)
	{
		GS2C_Beauty_Third_Vote_Res res = (GS2C_Beauty_Third_Vote_Res)pak.m_object;

		if (res.errorCode == (int)ErrorCode.Success)
		{
			SchLoveUI_PageCetantJudge uiPageantjudge = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageCetantJudge>();
			if (uiPageantjudge != null)
			{
				// The window's vote count is set from the server's voteNum rather than counted
				// locally.
				uiPageantjudge.UpdateRoleVoteInfo(res.voteNum);
			}
			// Each successful vote shows a Beauty-point reward whose amount is
			// g_system_property_k[66].Conf_Value, so that table must hold entry 66. Afterwards, a
			// voteNum above 3 also reports a purchase through TDGAOnPurchase with quantity 1 and
			// the value at entry 70. For example, voteNum 4 reports, and voteNum 3 does not.
			SchLoveUIWinCetdowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam()
			{
				itemType = GlobalRes.REWARD_PointType.Beauty,
				girlID = -1,
				itemCount = GameMgr.inst.g_system_property_k[66].Conf_Value
			});
			//现在是4次
			if(res.voteNum > 3)
				Globals.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.BeautyThirdVote.ToString(), 1, GameMgr.inst.g_system_property_k[70].Conf_Value);
		}
		//次数不够
		else if (res.errorCode == (int)ErrorCode.Beauty_Third_Vote_Count_Not_Enough)
		{
			SchLoveUI_PageCetantJudge uiPageantjudge = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageCetantJudge>();
			if (uiPageantjudge != null)
			{
				// When the count is not enough, the judge window is still refreshed with the
				// server's voteNum so its display matches the server.
				uiPageantjudge.ReFreshVoteNumWhenFail(res.voteNum);
			}
		}
		else if (res.errorCode == (int)ErrorCode.Beauty_Third_No_Vote)
		{
			
		}
		else if (res.errorCode == (int)ErrorCode.Warship_noEnoughFund ||
				 res.errorCode == (int)ErrorCode.Warship_noEnoughPearls)
		{
			// Fund and pearl shortages go to ShowErrorTips with the integer code.
			// Beauty_Third_No_Vote and any unlisted code show nothing.
			Globals.Instance.MGUIManager.ShowErrorTips(res.errorCode);
		}
	}
	#endregion

	#region 选秀大赛获奖展示

	/// <summary>
	/// 选秀大赛最终(第四阶段)胜出查看
	/// </summary>
	/// <param name="pak"></param>
	[PacketHandler(PacketOpcode.GS2C_BEAUTY_FOUTH_STAGE_RES,typeof(GS2C_Beauty_Fouth_Stage_Res))]
    public void ReceiveBeautyFouthStage(Packet pak)
    {
        GS2C_Beauty_Fouth_Stage_Res res = (GS2C_Beauty_Fouth_Stage_Res)pak.m_object;
        if (res.errorCode == (int)ErrorCode.Success)
        {
        }
    }

	/// <summary>
	/// 获得大赛预选赛奖励(大赛第二阶段结束)
	/// </summary>
	/// <param name="pak"></param>
	[PacketHandler(PacketOpcode.BEAUTY_SECOND_REWARD_RES, typeof(GS2C_Beauty_Second_Reward_Res))]
	public void ReceiveBeautySecondRewardRes(Packet pak)
	{
		GS2C_Beauty_Second_Reward_Res res = (GS2C_Beauty_Second_Reward_Res)pak.m_object;
		if (res.errorCode == (int)ErrorCode.Success)
		{
		    // The end window opens without closing any other window first. ShowBeautySecondReward
		    // receives the reward response.
		    SchLoveUIWinCetdowMgr.open<SchLoveUI_PagCeteantEnd>(delegate(SchLoveUI_PagCeteantEnd obj)
		    {
                obj.ShowBeautySecondReward(res);
		    });
		}
	}

	/// <summary>
	/// 领取最终奖励
	/// </summary>
	/// <param name="pak"></param>
	[PacketHandler(PacketOpcode.C2GS_BEAUTY_FOURTH_RECEIVE_REWARD_REQ, typeof(GS2C_Beauty_Fourth_Receive_Reward_Res))]
	public void ReceiveBeautyFourthReceiveReward(Packet pak)
	{
		GS2C_Beauty_Fourth_Receive_Reward_Res res = (GS2C_Beauty_Fourth_Receive_Reward_Res)pak.m_object;
		if (res.errorCode == (int)ErrorCode.Success)
		{
			Globals.Instance.MGUIManager.ShowSimpleCenterTips(19170);
			// Both branches call RequestPageant, so the pageant state is fetched again whatever
			// the outcome. Only success adds the tip.
			NetSender.Instance.RequestPageant();
		}
		else
		{
			NetSender.Instance.RequestPageant();
		}
		// This runs for every response, failures included, so the BEAUTY_REWARD push entry is
		// removed either way.
		Globals.Instance.mPushMessageManager.RemoveRewardPushUI(GameEnumManager.Push_Tpye.BEAUTY_REWARD);
	}

	/// <summary>
	/// 选秀大赛查看排行列表
	/// </summary>
	/// <param name="pak"></param>
	[PacketHandler(PacketOpcode.C2GS_BEAUTY_BILLBOARD_SHOW_REQ, typeof(GS2C_Beauty_BillBoard_Show_Res))]
	public void ReceiveBeautyBillBoardShow(Packet pak)
	{
		GS2C_Beauty_BillBoard_Show_Res res = (GS2C_Beauty_BillBoard_Show_Res)pak.m_object;
		if (res.errorCode == (int)ErrorCode.Success)
		{
			// An empty winners list shows a tip and returns before any window is touched, so the
			// current screen stays as it is. showInfo and winners must be non-null for this check.
			if (res.showInfo.winners.Count < 1)
			{
				Globals.Instance.MGUIManager.ShowSimpleCenterTips(24013);
				return;
			}

			var Page_Pageant = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageantCetSecondStage>();
			if (Page_Pageant != null)
			{
				SchLoveUIWinCetdowMgr.close(Page_Pageant, true, false);
			}
			var Page_PageantAudition = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageanCettAudition>();
			if (Page_PageantAudition != null)
			{
				SchLoveUIWinCetdowMgr.close(Page_PageantAudition, true, false);
			}
			
			// The show-billboard window opens after the second-stage and audition windows are
			// closed, and ShowSecondBillboard receives the full response.
			SchLoveUIWinCetdowMgr.open<SchLoveUI_PageantSCethowBillboard>(delegate(SchLoveUI_PageantSCethowBillboard obj) 
			{
				obj.ShowSecondBillboard(res);
			});
		}
	}

	/// <summary>
	/// 获取历史记录
	/// </summary>
	/// <param name="pak"></param>
	[PacketHandler(PacketOpcode.C2GS_BEAUTY_FIRST_HISTOTY_RECORD_REQ, typeof(GS2C_Beauty_History_Record_Res))]
	public void ReceiveBeautyHistoryRecord(Packet pak)
	{
		GS2C_Beauty_History_Record_Res res = (GS2C_Beauty_History_Record_Res)pak.m_object;

		if (res.errorCode == (int)ErrorCode.Success)
		{
			// Before history opens, the audition, second-stage and judge windows are dismissed.
			// The show-billboard window is left as it is.
			var uiPageantAudition = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageanCettAudition>();
			if (uiPageantAudition != null)
			{
				uiPageantAudition.OnClose(false);
			}
			var uiPageant = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageantCetSecondStage>();
			if (uiPageant != null)
			{
				SchLoveUIWinCetdowMgr.close(uiPageant, false, true);
			}
			var uiPageantJudge = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageCetantJudge>();
			if (uiPageantJudge != null)
			{
				uiPageantJudge.OnClose(false);
			}
			SchLoveUIWinCetdowMgr.open<SchLoveUI_PageaCetntHistory>(delegate(SchLoveUI_PageaCetntHistory obj)
			{
				obj.BeautyHistoryEnter(res);
			});
		}
	}
	#endregion
	#region 做旗舰服装

	/// <summary>
	/// 战舰拿取装备
	/// </summary>
	/// <param name="pak"></param>
	[PacketHandler(PacketOpcode.C2GS_WARSHIP_EQUIPMENTS_REQ, typeof(Pack_Warship_Get_Clothes_Res))]
    public void ReceiveWarShipClothResponse(Packet pak)
    {
        var res = (Pack_Warship_Get_Clothes_Res)pak.m_object;

        if (res.errorCode == (int)ErrorCode.Success)
        {

			// Each server item pack becomes a new ItemSlotData, which is stored through
			// ItemDataManager under its SlotType. An empty list leaves stored items untouched.
			for (int i = 0; i < res.itemPackList.Count; i++)
			{
				ItemSlotData mItem = new ItemSlotData();
				mItem.UpdateFromServerData(res.itemPackList[i]);
				ItemDataManager.Instance.UpdateItemData(mItem.SlotType, mItem);
			}

			// The item store is updated before the window is touched. The open window still gets
			// the girl id and the raw itemPackList, then redraws through updateGUI.
			var uiWarShipCloth = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_ChanCetgeCloth>();
            if (uiWarShipCloth != null)
            {
				uiWarShipCloth.ReceiveWarShipClothResponse(res.roleGirlId,res.itemPackList);
				uiWarShipCloth.updateGUI();
            }
        }
    }

	#endregion

	#region 查看美少女大赛展示

	/// <summary>
	///  查看美少女大赛
	/// </summary>
	/// <param name="pak"></param>
	[PacketHandler(PacketOpcode.C2GS_VIEW_PAGEANT_GIRL_REQ, typeof(GS2C_Beauty_First_Final_Image_Res))]
    public void ReceiveViewPageantGirlResponse(Packet pak)
    {
        GS2C_Beauty_First_Final_Image_Res res = (GS2C_Beauty_First_Final_Image_Res)pak.m_object;

        if (res.errorCode == (int)ErrorCode.Success)
        {

        }
    }

	#endregion

	#region 关于改变少女姓名

	/// <summary>
	/// On a successful rename, the handler writes the new name into local girl data, closes the
	/// create-role window, updates the girl window, may request task completion and finally shows
	/// tip 90005.
	/// </summary>
	[PacketHandler(PacketOpcode.C2GS_UPDATE_ROLE_GIRL_NAME_REQ, typeof(GS2C_Update_Role_Girl_Name_Res))]
	public void ReceiveRenamedGirlResponse(Packet pak)
	{
		var res = (GS2C_Update_Role_Girl_Name_Res)pak.m_object;

		if (res.errorCode == (int)ErrorCode.Success)
		{
			// The GetGirlData result is used without a null check, so roleGirlId must already
			// exist in the local player data.
			GirlData mGirlData = Globals.Instance.MGameDataManager.MPlayerData.GetGirlData(res.roleGirlId);
			mGirlData.BasicData.Name = res.roleGirlName;

			//更名成功
			var createRole = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CreCetatRole>();
			if(createRole != null)
				SchLoveUIWinCetdowMgr.close(createRole, false, true);
			var uiGirl = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetGirl>();
			if (uiGirl != null)
			{
				uiGirl.UpdateGirlName((int)res.roleGirlId, res.roleGirlName);
			}
			// The createRole reference was taken before the close, so its mCurrentType is still
			// readable here. The test reduces to: request completion of mCurTaskId unless
			// create-role was open in UpdateGirlName mode. For example, with no create-role window
			// the task is completed, and with create-role open in UpdateGirlName mode it is not.
			if (createRole == null || (createRole != null && createRole.mCurrentType != SchLoveUI_CreCetatRole.NameType.UpdateGirlName))
			{
				int mTaskId = Globals.Instance.MTaskManager.mCurTaskId;
				NetSender.Instance.RequestTaskComplete(mTaskId);
			}

			SchLoveUIWinCetdowMgr.showTips("90005");
		}
	}

	//设置恋人关系
	[PacketHandler(PacketOpcode.GS2C_UPDATE_ROLE_GIRL_DATING_RES, typeof(GS2C_New_GirlDating_Res))]
	public void ReceiveUpdateDatingGirlResponse(Packet pak)
	{
		var res = (GS2C_New_GirlDating_Res)pak.m_object;

		if (res.errorCode == (int)ErrorCode.Success)
		{
			// The same lookup precondition applies here: the girl must already be in local data
			// before GirlStatus is set from isDating.
			GirlData mGirlData = Globals.Instance.MGameDataManager.MPlayerData.GetGirlData(res.roleGirlId);
			mGirlData.BasicData.GirlStatus = res.isDating;
			PlayerRewardData.PlayerRewardDataParam girlParam = new PlayerRewardData.PlayerRewardDataParam();
			girlParam.itemType = GlobalRes.REWARD_PointType.Girl;
			// isFrist is tested first and wins over isDating. The three cases give itemId 0, 1 or
			// -1; for example, isFrist false with isDating true gives GirlNickType with itemId 1.
			if (res.isFrist)
			{
				girlParam.sourceType = GlobalRes.REWARD_SourcePartType.Other;
				girlParam.itemId = 0;	//进羁绊更换的标志
			}
			else if (res.isDating)
			{
				girlParam.sourceType = GlobalRes.REWARD_SourcePartType.GirlNickType;
				girlParam.itemId = 1;	//变成恋人的标志
			}
			else
			{
				girlParam.sourceType = GlobalRes.REWARD_SourcePartType.GirlNickType;
				girlParam.itemId = -1;	//搜索关系正常，无提示
			}
			// itemCount is fixed at -1. girlID comes from the local data's LogicID, not from the
			// response's roleGirlId.
			girlParam.itemCount = -1;
			girlParam.girlID = mGirlData.BasicData.LogicID;
			SchLoveUIWinCetdowMgr.ShowReward(girlParam);
		}
	}
	#endregion

	#region 驿站信息

	[PacketHandler(PacketOpcode.ROOM_INFO_REQ, typeof(GS2C_Room_Info_Res))]
	public void ReceiveRoomInfo(Packet pak)
	{
		var res = (GS2C_Room_Info_Res)pak.m_object;
		if (res.errorCode == (int)ErrorCode.Success)
		{
			// The whole room response is handed to mPlayerRoomManger. Failures are ignored.
			Globals.Instance.mPlayerRoomManger.UpdatePlayerRoomInfo(res);
		}

	}


	#endregion

	#region 驿站建筑信息(所有建筑)

	[PacketHandler(PacketOpcode.BUILDING_POSITION_REQ, typeof(GS2C_Building_Position_Res))]
	public void ReceiveBuilidngPositonDate(Packet pak)
	{
		var res = (GS2C_Building_Position_Res)pak.m_object;
		if (res.errorCode == (int)ErrorCode.Success)
		{
			// Building positions are passed to playerBuildingData only on success. Both the empty
			// else branch and any failure leave local data as it was.
			Globals.Instance.MGameDataManager.MPlayerData.playerBuildingData.UpdatePlayerBuildingDataFromServer(res);
		}
		else
		{

		}
	}
	#endregion

	#region 技能合成

	[PacketHandler(PacketOpcode.COMBINES_MAGIC_REQ, typeof(GS2C_Combines_Magic_Res))]
	public void RequestMergeMagicOver(Packet pak)
	{
		GS2C_Combines_Magic_Res mResponse = (GS2C_Combines_Magic_Res)pak.m_object;
		if (mResponse.errorCode == (int)ErrorCode.Success)
		{
			// mPlayerMagicManager is updated first, and then the open magic window, if any,
			// receives the same response.
			Globals.Instance.mPlayerMagicManager.CombinesMagicUpdate(mResponse);

			var Page_Magic = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_MCetagic>();
			if (Page_Magic != null)
			{
				Page_Magic.CombinesMagicRes(mResponse);
			}
		}
	}

	#endregion

	#region 道具合成

	[PacketHandler(PacketOpcode.COMBINES_ITEM_REQ, typeof(GS2C_Combines_Item_Res))]
	public void RequestMergeItemOver(Packet pak)
	{
		GS2C_Combines_Item_Res mResponse = (GS2C_Combines_Item_Res)pak.m_object;
		if (mResponse.errorCode == (int)ErrorCode.Success)
		{
			var Page_ShipBag = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_ShCetipBag>();
			if (Page_ShipBag != null)
			{
				// Only the merged itemId is forwarded to the bag window. This handler makes no
				// change to item data.
				Page_ShipBag.ShowSynthesisSuccess(mResponse.itemId);
			}
		}
	}

	#endregion

	#region 法术列表信息
	[PacketHandler(PacketOpcode.MAGIC_INFO_REQ, typeof(GS2C_Magic_Info_Res))]
	public void RequestMagicList(Packet pak)
	{
		GS2C_Magic_Info_Res mResponse = (GS2C_Magic_Info_Res)pak.m_object;
		if (mResponse.errorCode == (int)ErrorCode.Success)
		{
			// The full magic list goes into mPlayerMagicManager, and no window is refreshed here.
			Globals.Instance.mPlayerMagicManager.LoadAllMagicData(mResponse);
		}
	}
	#endregion
}
