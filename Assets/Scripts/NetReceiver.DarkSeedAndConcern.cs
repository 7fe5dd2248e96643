/*
 * Handles server responses for dormitory rest, company rank and membership, dark seeds, followed
 * players and love guides. Each method is bound by its attribute to one opcode and one response
 * type. A handler casts pak.m_object to that type and acts only when errorCode equals 10000; the
 * rest-event handler alone has a branch for other codes. Most handlers look up a window with
 * GetUIWindow and skip the update when it returns null, so their responses are dropped unless that
 * window already exists. The rank and dark-seed info handlers instead open their window and fill
 * it in a callback.
 */
using UnityEngine;
using System;

public partial class NetReceiver : Singleton<NetReceiver>
{
	/// <summary>
	/// The attribute pairs the opcode with the response type, and the cast below throws
	/// InvalidCastException if m_object holds any other type. On any errorCode other than 10000 the
	/// response is ignored.
	/// </summary>
	[PacketHandlerAttribute(PacketOpcode.APARTMENT_REST_START_REQ, typeof(rennotia.GS2C_Apartment_Rest_Start_Res))]
	public void ReceiveApartmentRestStartRes(Packet pak)
	{
		rennotia.GS2C_Apartment_Rest_Start_Res res = (rennotia.GS2C_Apartment_Rest_Start_Res)pak.m_object;
		
		if(res.errorCode == 10000)
		{
            // Reaches the dormitory through Globals.Instance.UISTown rather than a window lookup,
            // so the town UI and its dormitory must exist when this response arrives.
            Globals.Instance.UISTown.MUIDormitory.ShowRestAnimation(res);
		}
	}
	
	[PacketHandlerAttribute(PacketOpcode.COMPLETED_REST_EVENT_REQ, typeof(rennotia.GS2C_Completed_Rest_Event_Res))]
	public void ReceiveCompletedRestEventRes(Packet pak)
	{
		rennotia.GS2C_Completed_Rest_Event_Res res = (rennotia.GS2C_Completed_Rest_Event_Res)pak.m_object;
		
		// Both outcomes reach DormitoryRest: 10000 passes the response to CompletedRestEvent, and
		// any other code calls FailRestEvent with no data.
		if(res.errorCode == 10000)
		{			
			Globals.Instance.UISTown.MUIDormitory.DormitoryRest.CompletedRestEvent(res);
		}
		else
		{
			Globals.Instance.UISTown.MUIDormitory.DormitoryRest.FailRestEvent();
		}
	}
	
	[PacketHandlerAttribute(PacketOpcode.GET_COMPANY_RANK_INFO_REQ, typeof(rennotia.GS2C_Company_Rank_Res))]
	public void ReceiveCompanyRankRes(Packet pak)
	{
		rennotia.GS2C_Company_Rank_Res res = (rennotia.GS2C_Company_Rank_Res)pak.m_object;
		if(res.errorCode == 10000)
		{
			// The anonymous delegate captures res, so this response is still in hand when the
			// window manager invokes the callback with the rank window.
			SchLoveUIWinCetdowMgr.open<SchLoveUI_CompCetanyRank>(delegate(SchLoveUI_CompCetanyRank obj) {
				obj.LoadCompanyRankInfo(res);
			});
		}
	}
	
	[PacketHandlerAttribute(PacketOpcode.CHECK_COMPANY_INFO_REQ, typeof(rennotia.GS2C_Check_Company_Info_Res))]
	public void ReceiveCheckCompanyInfoRes(Packet pak)
	{
		rennotia.GS2C_Check_Company_Info_Res res = (rennotia.GS2C_Check_Company_Info_Res)pak.m_object;
		if(res.errorCode == 10000)
		{
			// Updates only a rank window that can be found; if GetUIWindow returns null, the
			// company-info response is discarded.
			SchLoveUI_CompCetanyRank obj = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CompCetanyRank>();
			if(obj != null)
			{
				obj.ShowCheckCompanyInfo(res);
			}
		}
	}
	
	[PacketHandlerAttribute(PacketOpcode.SET_COMPANY_ALLOW_JOIN_REQ, typeof(rennotia.GS2C_Company_Set_AllowJoin_Res))]
	public void ReceiveCompanySetAllowJoinRes(Packet pak)
	{
		rennotia.GS2C_Company_Set_AllowJoin_Res res = (rennotia.GS2C_Company_Set_AllowJoin_Res)pak.m_object;
		if(res.errorCode == 10000)
		{
			SchLoveUI_CoCetmpany obj = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CoCetmpany>();
			if(obj != null)
			{
				obj.UpdateAllowJoin(res.isAllowJoin);
			}
		}
	}
	
	[PacketHandlerAttribute(PacketOpcode.DARK_SEED_INFO_REQ, typeof(rennotia.GS2C_Dark_Seed_Info_Res))]
	public void ReceiveDarkSeedInfoRes(Packet pak)
	{
		rennotia.GS2C_Dark_Seed_Info_Res res = (rennotia.GS2C_Dark_Seed_Info_Res)pak.m_object;
		if(res.errorCode == 10000)
		{
			SchLoveUIWinCetdowMgr.open<SchLoveUI_DaCetrkSeed>(delegate(SchLoveUI_DaCetrkSeed obj) {
				obj.ShowDarkSeedInfo(res);
			});
			
			// Logs the number of entries in res.darkInfo at error level on every accepted
			// response.
			Debug.LogError(" ReceiveDarkSeedInfoRes ---- " + res.darkInfo.Count);
		}
	}
	
	[PacketHandlerAttribute(PacketOpcode.DARK_SEED_RARE_REQ, typeof(rennotia.GS2C_Dark_Seed_Rare_Res))]
	public void ReceiveDarkSeedRareRes(Packet pak)
	{
		rennotia.GS2C_Dark_Seed_Rare_Res res = (rennotia.GS2C_Dark_Seed_Rare_Res)pak.m_object;
		if(res.errorCode == 10000)
		{
			// Rarity, experience and reborn responses all target the same dark-seed window, which
			// must be findable when the reply arrives.
			SchLoveUI_DaCetrkSeed obj = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_DaCetrkSeed>();
			if(obj != null)
			{
				obj.UpdateDarkSeedRareRes(res);
			}
		}
	}
	
	[PacketHandlerAttribute(PacketOpcode.DARK_SEED_ADDEXP_REQ, typeof(rennotia.GS2C_Dark_Seed_AddExp_Res))]
	public void ReceiveDarkSeedAddExpRes(Packet pak)
	{
		rennotia.GS2C_Dark_Seed_AddExp_Res res = (rennotia.GS2C_Dark_Seed_AddExp_Res)pak.m_object;
		if(res.errorCode == 10000)
		{
			SchLoveUI_DaCetrkSeed obj = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_DaCetrkSeed>();
			if(obj != null)
			{
				obj.UpdateDarkSeedAddExpRes(res);
			}
		}
	}
	
	[PacketHandlerAttribute(PacketOpcode.C2GS_PARTICULAR_CONCERN_INFO_REQ, typeof(rennotia.GS2C_Particular_Concern_Info_Res))]
	public void ReceiveParticularConcernInfo(Packet pak)
	{
		rennotia.GS2C_Particular_Concern_Info_Res res = (rennotia.GS2C_Particular_Concern_Info_Res)pak.m_object;
		if(res.errorCode == 10000)
		{
			// The four concern handlers share the follower window. Info goes to Init, the concern
			// response to ShowInviteReward (its fields are not read), box rewards to
			// MineFollowersPanel and detail views to FollowerInfoPanel.
			SchLoveUIFolCetlower obj = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUIFolCetlower>();
			if(obj != null)
			{
				obj.Init(res);   
			}
		}
	}
	
	[PacketHandlerAttribute(PacketOpcode.C2GS_PARTICULAR_CONCERN_REQ, typeof(rennotia.GS2C_Particular_Concern_Res))]
	public void ReceiveParticularConcern(Packet pak)
	{
		rennotia.GS2C_Particular_Concern_Res res = (rennotia.GS2C_Particular_Concern_Res)pak.m_object;
		if(res.errorCode == 10000)
		{
			SchLoveUIFolCetlower obj = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUIFolCetlower>();
			if(obj != null)
			{
				obj.ShowInviteReward(); 
			}
		}
	}
	
	[PacketHandlerAttribute(PacketOpcode.C2GS_PARTICULAR_CONCERN_BOX_REQ, typeof(rennotia.GS2C_Particular_Concern_Box_Res))]
	public void ReceiveParticularConcernBox(Packet pak)
	{
		rennotia.GS2C_Particular_Concern_Box_Res res = (rennotia.GS2C_Particular_Concern_Box_Res)pak.m_object;
		if(res.errorCode == 10000)
		{
			SchLoveUIFolCetlower obj = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUIFolCetlower>();
			if(obj != null)
			{
				obj.MineFollowersPanel.GetBoxRewardRes(res);   
			}
		}
	}
	
	[PacketHandlerAttribute(PacketOpcode.C2GS_PARTICULAR_CONCERN_SHOW_REQ, typeof(rennotia.GS2C_Particular_Concern_Show_Res))]
	public void ReceiveParticularConcernShow(Packet pak)
	{
		rennotia.GS2C_Particular_Concern_Show_Res res = (rennotia.GS2C_Particular_Concern_Show_Res)pak.m_object;
		if(res.errorCode == 10000)
		{
			SchLoveUIFolCetlower obj = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUIFolCetlower>();
			if(obj != null)
			{
				obj.FollowerInfoPanel.ShowDetailRes(res);   
			}
		}
	}
	
	[PacketHandlerAttribute(PacketOpcode.DARK_SEED_REBORN_REQ, typeof(rennotia.GS2C_DarkSeedReborn_Res))]
	public void ReceiveDarkSeedReborn(Packet pak)
	{
		rennotia.GS2C_DarkSeedReborn_Res res = (rennotia.GS2C_DarkSeedReborn_Res)pak.m_object;
		if(res.errorCode == 10000)
		{
			SchLoveUI_DaCetrkSeed obj = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_DaCetrkSeed>();
			if(obj != null)
			{
				obj.RebornRes();   
			}
		}
	}
	
	[PacketHandlerAttribute(PacketOpcode.LOVEGUIDE_BASEINFO_REQ, typeof(rennotia.GS2C_LoveGuide_BaseInfo_Res))]
	public void ReceiveLoveGuideBaseInfo(Packet pak)
	{
		rennotia.GS2C_LoveGuide_BaseInfo_Res res = (rennotia.GS2C_LoveGuide_BaseInfo_Res)pak.m_object;
		if(res.errorCode == 10000)
		{
			// Base info and guide updates both go to the love-guide window.
			SchLoveUI_LovCeteGuide obj = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_LovCeteGuide>();
			if(obj != null)
			{
				obj.GetResDate(res);   
			}
		}
	}
	
	[PacketHandlerAttribute(PacketOpcode.LOVEGUIDE_UPDATEGUIDE_REQ, typeof(rennotia.GS2C_LoveGuide_GuideUpdate_Res))]
	public void ReceiveLoveGuideUpdate(Packet pak)
	{
		rennotia.GS2C_LoveGuide_GuideUpdate_Res res = (rennotia.GS2C_LoveGuide_GuideUpdate_Res)pak.m_object;
		if(res.errorCode == 10000)
		{
			SchLoveUI_LovCeteGuide obj = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_LovCeteGuide>();
			if(obj != null)
			{
				obj.UpdateGuide(res);   
			}
		}
	}
	
	[PacketHandlerAttribute(PacketOpcode.LOVEGUIDE_GETGUIDEIDS_REQ, typeof(rennotia.GS2C_GuideIds_Res))]
	public void ReceiveGetGuideids(Packet pak)
	{
		rennotia.GS2C_GuideIds_Res res = (rennotia.GS2C_GuideIds_Res)pak.m_object;
		if(res.errorCode == 10000)
		{
			// The guide-id response is delivered to two windows independently: the power-love
			// window and the girl panel's girl_Data. Each is updated only if found, so either,
			// both or neither may receive it.
			SchLoveUI_PowCeterLove obj = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PowCeterLove>();
			if(obj != null)
			{
				obj.GetGuideidsRes(res);   
			}
			//>女性面板
			SchLoveUI_CetGirl obj_girl = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetGirl>();
			if(obj_girl != null)
			{
				obj_girl.girl_Data.GetGuideidsRes(res);
			}
		}
	}
}
