using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize5 : TypeModel
{
	/// <summary>The key is the type's index in knownTypes, or -1 when it is not listed.</summary>
	protected override int GetKeyImpl(Type type)
	{
		return ((System.Collections.IList)knownTypes).IndexOf(type);
	}

	/// <summary>Routes value to the writer of the type at key; an unknown key writes nothing.</summary>
	protected override void Serialize(int key, object value, ProtoWriter dest)
	{
		switch (key)
		{
			case 0: WriteC2GS_Subject_Study_Req((rennotia.C2GS_Subject_Study_Req)value, dest); break;
			case 1: WriteC2GS_System_Notice_Req((rennotia.C2GS_System_Notice_Req)value, dest); break;
			case 2: WriteC2GS_TaskDaily_Accelerate_Req((rennotia.C2GS_TaskDaily_Accelerate_Req)value, dest); break;
			case 3: WriteC2GS_TaskDaily_Complete_Req((rennotia.C2GS_TaskDaily_Complete_Req)value, dest); break;
			case 4: WriteC2GS_TaskDaily_Flush_CanComplete_Req((rennotia.C2GS_TaskDaily_Flush_CanComplete_Req)value, dest); break;
			case 5: WriteC2GS_TaskDaily_GetList_Req((rennotia.C2GS_TaskDaily_GetList_Req)value, dest); break;
			case 6: WriteC2GS_TaskDaily_GetRandom_Req((rennotia.C2GS_TaskDaily_GetRandom_Req)value, dest); break;
			case 7: WriteC2GS_TaskDaily_GetRunning_Req((rennotia.C2GS_TaskDaily_GetRunning_Req)value, dest); break;
			case 8: WriteC2GS_TaskDaily_Quit_Req((rennotia.C2GS_TaskDaily_Quit_Req)value, dest); break;
			case 9: WriteC2GS_Task_Accept_Req((rennotia.C2GS_Task_Accept_Req)value, dest); break;
			case 10: WriteC2GS_Task_Complete_Req((rennotia.C2GS_Task_Complete_Req)value, dest); break;
			case 11: WriteC2GS_Task_Delete_Req((rennotia.C2GS_Task_Delete_Req)value, dest); break;
			case 12: WriteC2GS_Task_GetAccept_Req((rennotia.C2GS_Task_GetAccept_Req)value, dest); break;
			case 13: WriteC2GS_Task_GetCompleted_Req((rennotia.C2GS_Task_GetCompleted_Req)value, dest); break;
			case 14: WriteC2GS_Task_GetRunning_Req((rennotia.C2GS_Task_GetRunning_Req)value, dest); break;
			case 15: WriteC2GS_Task_Take_Picture_Req((rennotia.C2GS_Task_Take_Picture_Req)value, dest); break;
			case 16: WriteC2GS_Term_Choose_Dept_Req((rennotia.C2GS_Term_Choose_Dept_Req)value, dest); break;
			case 17: WriteC2GS_Tower_BaseInfo_Req((rennotia.C2GS_Tower_BaseInfo_Req)value, dest); break;
			case 18: WriteC2GS_Tower_Buff_Req((rennotia.C2GS_Tower_Buff_Req)value, dest); break;
			case 19: WriteC2GS_Tower_Exit_Req((rennotia.C2GS_Tower_Exit_Req)value, dest); break;
			case 20: WriteC2GS_Transform_MagicStone_Req((rennotia.C2GS_Transform_MagicStone_Req)value, dest); break;
			case 21: WriteC2GS_TreasureIsland_Initial_Req((rennotia.C2GS_TreasureIsland_Initial_Req)value, dest); break;
			case 22: WriteC2GS_TreasureIsland_Lottery_Req((rennotia.C2GS_TreasureIsland_Lottery_Req)value, dest); break;
			case 23: WriteC2GS_Update_Role_Avatar_Req((rennotia.C2GS_Update_Role_Avatar_Req)value, dest); break;
			case 24: WriteC2GS_Update_Role_Birthday_Req((rennotia.C2GS_Update_Role_Birthday_Req)value, dest); break;
			case 25: WriteC2GS_Update_Role_Family_Req((rennotia.C2GS_Update_Role_Family_Req)value, dest); break;
			case 26: WriteC2GS_Update_Role_Fleet_Name_Jalvonor_Req((rennotia.C2GS_Update_Role_Fleet_Name_Jalvonor_Req)value, dest); break;
			case 27: WriteC2GS_Update_Role_Fleet_Name_Req((rennotia.C2GS_Update_Role_Fleet_Name_Req)value, dest); break;
			case 28: WriteC2GS_Update_Role_Girl_Name_Req((rennotia.C2GS_Update_Role_Girl_Name_Req)value, dest); break;
			case 29: WriteC2GS_Update_Role_School_Name_Req((rennotia.C2GS_Update_Role_School_Name_Req)value, dest); break;
			case 30: WriteC2GS_Vip_Func_Switch_Req((rennotia.C2GS_Vip_Func_Switch_Req)value, dest); break;
			case 31: WriteC2GS_Vip_Get_Info_Req((rennotia.C2GS_Vip_Get_Info_Req)value, dest); break;
			case 32: WriteC2GS_Vip_Get_List_Req((rennotia.C2GS_Vip_Get_List_Req)value, dest); break;
			case 33: WriteC2GS_Vip_Get_Player_Req((rennotia.C2GS_Vip_Get_Player_Req)value, dest); break;
			case 34: WriteC2GS_Week_Magazine_Ranking_Req((rennotia.C2GS_Week_Magazine_Ranking_Req)value, dest); break;
			case 35: WriteC2LS_Account_Bind_Req((rennotia.C2LS_Account_Bind_Req)value, dest); break;
			case 36: WriteC2LS_Account_Code_Req((rennotia.C2LS_Account_Code_Req)value, dest); break;
			case 37: WriteC2LS_Account_Register_Bind_Req((rennotia.C2LS_Account_Register_Bind_Req)value, dest); break;
			case 38: WriteC2LS_Account_Register_Req((rennotia.C2LS_Account_Register_Req)value, dest); break;
			case 39: WriteC2LS_Account_Unbind_Req((rennotia.C2LS_Account_Unbind_Req)value, dest); break;
			case 40: WriteC2LS_Channel_And_Version_Req((rennotia.C2LS_Channel_And_Version_Req)value, dest); break;
			case 41: WriteC2LS_Channel_Verify_91_Req((rennotia.C2LS_Channel_Verify_91_Req)value, dest); break;
			case 42: WriteC2LS_Channel_Verify_DL_Req((rennotia.C2LS_Channel_Verify_DL_Req)value, dest); break;
			case 43: WriteC2LS_Channel_Verify_HuaWei_Req((rennotia.C2LS_Channel_Verify_HuaWei_Req)value, dest); break;
			case 44: WriteC2LS_Channel_Verify_JuanYi_Req((rennotia.C2LS_Channel_Verify_JuanYi_Req)value, dest); break;
			case 45: WriteC2LS_Channel_Verify_LY_Req((rennotia.C2LS_Channel_Verify_LY_Req)value, dest); break;
			case 46: WriteC2LS_Channel_Verify_M4399_Req((rennotia.C2LS_Channel_Verify_M4399_Req)value, dest); break;
			case 47: WriteC2LS_Channel_Verify_MeiZu_Req((rennotia.C2LS_Channel_Verify_MeiZu_Req)value, dest); break;
			case 48: WriteC2LS_Channel_Verify_Oppo_Req((rennotia.C2LS_Channel_Verify_Oppo_Req)value, dest); break;
			case 49: WriteC2LS_Channel_Verify_Qihoo_Req((rennotia.C2LS_Channel_Verify_Qihoo_Req)value, dest); break;
			case 50: WriteC2LS_Channel_Verify_UC_Req((rennotia.C2LS_Channel_Verify_UC_Req)value, dest); break;
			case 51: WriteC2LS_Channel_Verify_XiaoMi_Req((rennotia.C2LS_Channel_Verify_XiaoMi_Req)value, dest); break;
			case 52: WriteC2LS_Channel_Verify_YYB_Req((rennotia.C2LS_Channel_Verify_YYB_Req)value, dest); break;
			case 53: WriteC2LS_Check_Server_Can_Enter_Req((rennotia.C2LS_Check_Server_Can_Enter_Req)value, dest); break;
			case 54: WriteC2LS_Confirm_Server_Req((rennotia.C2LS_Confirm_Server_Req)value, dest); break;
			case 55: WriteC2LS_Create_Account_Req((rennotia.C2LS_Create_Account_Req)value, dest); break;
			case 56: WriteC2LS_CY_Check_Token_Req((rennotia.C2LS_CY_Check_Token_Req)value, dest); break;
			case 57: WriteC2LS_Facebook_Account_Bind_Req((rennotia.C2LS_Facebook_Account_Bind_Req)value, dest); break;
			case 58: WriteC2LS_Login_BBS_Req((rennotia.C2LS_Login_BBS_Req)value, dest); break;
			case 59: WriteC2LS_Login_Challenge_Req((rennotia.C2LS_Login_Challenge_Req)value, dest); break;
			case 60: WriteC2LS_Login_Get_Server_Req((rennotia.C2LS_Login_Get_Server_Req)value, dest); break;
			case 61: WriteC2LS_Login_Proof_New_Req((rennotia.C2LS_Login_Proof_New_Req)value, dest); break;
			case 62: WriteC2LS_Login_Proof_Req((rennotia.C2LS_Login_Proof_Req)value, dest); break;
			case 63: WriteLogin_Req((rennotia.Login_Req)value, dest); break;
			case 64: WriteCheck_Player_Name_Req((rennotia.Check_Player_Name_Req)value, dest); break;
			case 65: WriteCheck_Player_Name_Res((rennotia.Check_Player_Name_Res)value, dest); break;
			case 66: WriteCode_Active_Req((rennotia.Code_Active_Req)value, dest); break;
			case 67: WriteCode_Active_Res((rennotia.Code_Active_Res)value, dest); break;
			case 68: WriteCode_Redeem_Req((rennotia.Code_Redeem_Req)value, dest); break;
			case 69: WriteReward_Item((rennotia.Code_Redeem_Res.Reward_Item)value, dest); break;
			case 70: WriteCode_Redeem_Res((rennotia.Code_Redeem_Res)value, dest); break;
			case 71: WriteCreate_Player_Req((rennotia.Create_Player_Req)value, dest); break;
			case 72: WriteAccountType((rennotia.Login_Req.AccountType)value, dest); break;
		}
	}

	/// <summary>Reads one object of the type at key into value (null or that exact type); an unknown key gives null.</summary>
	protected override object Deserialize(int key, object value, ProtoReader source)
	{
		switch (key)
		{
			default: return null;
			case 0: return ReadC2GS_Subject_Study_Req((rennotia.C2GS_Subject_Study_Req)value, source);
			case 1: return ReadC2GS_System_Notice_Req((rennotia.C2GS_System_Notice_Req)value, source);
			case 2: return ReadC2GS_TaskDaily_Accelerate_Req((rennotia.C2GS_TaskDaily_Accelerate_Req)value, source);
			case 3: return ReadC2GS_TaskDaily_Complete_Req((rennotia.C2GS_TaskDaily_Complete_Req)value, source);
			case 4: return ReadC2GS_TaskDaily_Flush_CanComplete_Req((rennotia.C2GS_TaskDaily_Flush_CanComplete_Req)value, source);
			case 5: return ReadC2GS_TaskDaily_GetList_Req((rennotia.C2GS_TaskDaily_GetList_Req)value, source);
			case 6: return ReadC2GS_TaskDaily_GetRandom_Req((rennotia.C2GS_TaskDaily_GetRandom_Req)value, source);
			case 7: return ReadC2GS_TaskDaily_GetRunning_Req((rennotia.C2GS_TaskDaily_GetRunning_Req)value, source);
			case 8: return ReadC2GS_TaskDaily_Quit_Req((rennotia.C2GS_TaskDaily_Quit_Req)value, source);
			case 9: return ReadC2GS_Task_Accept_Req((rennotia.C2GS_Task_Accept_Req)value, source);
			case 10: return ReadC2GS_Task_Complete_Req((rennotia.C2GS_Task_Complete_Req)value, source);
			case 11: return ReadC2GS_Task_Delete_Req((rennotia.C2GS_Task_Delete_Req)value, source);
			case 12: return ReadC2GS_Task_GetAccept_Req((rennotia.C2GS_Task_GetAccept_Req)value, source);
			case 13: return ReadC2GS_Task_GetCompleted_Req((rennotia.C2GS_Task_GetCompleted_Req)value, source);
			case 14: return ReadC2GS_Task_GetRunning_Req((rennotia.C2GS_Task_GetRunning_Req)value, source);
			case 15: return ReadC2GS_Task_Take_Picture_Req((rennotia.C2GS_Task_Take_Picture_Req)value, source);
			case 16: return ReadC2GS_Term_Choose_Dept_Req((rennotia.C2GS_Term_Choose_Dept_Req)value, source);
			case 17: return ReadC2GS_Tower_BaseInfo_Req((rennotia.C2GS_Tower_BaseInfo_Req)value, source);
			case 18: return ReadC2GS_Tower_Buff_Req((rennotia.C2GS_Tower_Buff_Req)value, source);
			case 19: return ReadC2GS_Tower_Exit_Req((rennotia.C2GS_Tower_Exit_Req)value, source);
			case 20: return ReadC2GS_Transform_MagicStone_Req((rennotia.C2GS_Transform_MagicStone_Req)value, source);
			case 21: return ReadC2GS_TreasureIsland_Initial_Req((rennotia.C2GS_TreasureIsland_Initial_Req)value, source);
			case 22: return ReadC2GS_TreasureIsland_Lottery_Req((rennotia.C2GS_TreasureIsland_Lottery_Req)value, source);
			case 23: return ReadC2GS_Update_Role_Avatar_Req((rennotia.C2GS_Update_Role_Avatar_Req)value, source);
			case 24: return ReadC2GS_Update_Role_Birthday_Req((rennotia.C2GS_Update_Role_Birthday_Req)value, source);
			case 25: return ReadC2GS_Update_Role_Family_Req((rennotia.C2GS_Update_Role_Family_Req)value, source);
			case 26: return ReadC2GS_Update_Role_Fleet_Name_Jalvonor_Req((rennotia.C2GS_Update_Role_Fleet_Name_Jalvonor_Req)value, source);
			case 27: return ReadC2GS_Update_Role_Fleet_Name_Req((rennotia.C2GS_Update_Role_Fleet_Name_Req)value, source);
			case 28: return ReadC2GS_Update_Role_Girl_Name_Req((rennotia.C2GS_Update_Role_Girl_Name_Req)value, source);
			case 29: return ReadC2GS_Update_Role_School_Name_Req((rennotia.C2GS_Update_Role_School_Name_Req)value, source);
			case 30: return ReadC2GS_Vip_Func_Switch_Req((rennotia.C2GS_Vip_Func_Switch_Req)value, source);
			case 31: return ReadC2GS_Vip_Get_Info_Req((rennotia.C2GS_Vip_Get_Info_Req)value, source);
			case 32: return ReadC2GS_Vip_Get_List_Req((rennotia.C2GS_Vip_Get_List_Req)value, source);
			case 33: return ReadC2GS_Vip_Get_Player_Req((rennotia.C2GS_Vip_Get_Player_Req)value, source);
			case 34: return ReadC2GS_Week_Magazine_Ranking_Req((rennotia.C2GS_Week_Magazine_Ranking_Req)value, source);
			case 35: return ReadC2LS_Account_Bind_Req((rennotia.C2LS_Account_Bind_Req)value, source);
			case 36: return ReadC2LS_Account_Code_Req((rennotia.C2LS_Account_Code_Req)value, source);
			case 37: return ReadC2LS_Account_Register_Bind_Req((rennotia.C2LS_Account_Register_Bind_Req)value, source);
			case 38: return ReadC2LS_Account_Register_Req((rennotia.C2LS_Account_Register_Req)value, source);
			case 39: return ReadC2LS_Account_Unbind_Req((rennotia.C2LS_Account_Unbind_Req)value, source);
			case 40: return ReadC2LS_Channel_And_Version_Req((rennotia.C2LS_Channel_And_Version_Req)value, source);
			case 41: return ReadC2LS_Channel_Verify_91_Req((rennotia.C2LS_Channel_Verify_91_Req)value, source);
			case 42: return ReadC2LS_Channel_Verify_DL_Req((rennotia.C2LS_Channel_Verify_DL_Req)value, source);
			case 43: return ReadC2LS_Channel_Verify_HuaWei_Req((rennotia.C2LS_Channel_Verify_HuaWei_Req)value, source);
			case 44: return ReadC2LS_Channel_Verify_JuanYi_Req((rennotia.C2LS_Channel_Verify_JuanYi_Req)value, source);
			case 45: return ReadC2LS_Channel_Verify_LY_Req((rennotia.C2LS_Channel_Verify_LY_Req)value, source);
			case 46: return ReadC2LS_Channel_Verify_M4399_Req((rennotia.C2LS_Channel_Verify_M4399_Req)value, source);
			case 47: return ReadC2LS_Channel_Verify_MeiZu_Req((rennotia.C2LS_Channel_Verify_MeiZu_Req)value, source);
			case 48: return ReadC2LS_Channel_Verify_Oppo_Req((rennotia.C2LS_Channel_Verify_Oppo_Req)value, source);
			case 49: return ReadC2LS_Channel_Verify_Qihoo_Req((rennotia.C2LS_Channel_Verify_Qihoo_Req)value, source);
			case 50: return ReadC2LS_Channel_Verify_UC_Req((rennotia.C2LS_Channel_Verify_UC_Req)value, source);
			case 51: return ReadC2LS_Channel_Verify_XiaoMi_Req((rennotia.C2LS_Channel_Verify_XiaoMi_Req)value, source);
			case 52: return ReadC2LS_Channel_Verify_YYB_Req((rennotia.C2LS_Channel_Verify_YYB_Req)value, source);
			case 53: return ReadC2LS_Check_Server_Can_Enter_Req((rennotia.C2LS_Check_Server_Can_Enter_Req)value, source);
			case 54: return ReadC2LS_Confirm_Server_Req((rennotia.C2LS_Confirm_Server_Req)value, source);
			case 55: return ReadC2LS_Create_Account_Req((rennotia.C2LS_Create_Account_Req)value, source);
			case 56: return ReadC2LS_CY_Check_Token_Req((rennotia.C2LS_CY_Check_Token_Req)value, source);
			case 57: return ReadC2LS_Facebook_Account_Bind_Req((rennotia.C2LS_Facebook_Account_Bind_Req)value, source);
			case 58: return ReadC2LS_Login_BBS_Req((rennotia.C2LS_Login_BBS_Req)value, source);
			case 59: return ReadC2LS_Login_Challenge_Req((rennotia.C2LS_Login_Challenge_Req)value, source);
			case 60: return ReadC2LS_Login_Get_Server_Req((rennotia.C2LS_Login_Get_Server_Req)value, source);
			case 61: return ReadC2LS_Login_Proof_New_Req((rennotia.C2LS_Login_Proof_New_Req)value, source);
			case 62: return ReadC2LS_Login_Proof_Req((rennotia.C2LS_Login_Proof_Req)value, source);
			case 63: return ReadLogin_Req((rennotia.Login_Req)value, source);
			case 64: return ReadCheck_Player_Name_Req((rennotia.Check_Player_Name_Req)value, source);
			case 65: return ReadCheck_Player_Name_Res((rennotia.Check_Player_Name_Res)value, source);
			case 66: return ReadCode_Active_Req((rennotia.Code_Active_Req)value, source);
			case 67: return ReadCode_Active_Res((rennotia.Code_Active_Res)value, source);
			case 68: return ReadCode_Redeem_Req((rennotia.Code_Redeem_Req)value, source);
			case 69: return ReadReward_Item((rennotia.Code_Redeem_Res.Reward_Item)value, source);
			case 70: return ReadCode_Redeem_Res((rennotia.Code_Redeem_Res)value, source);
			case 71: return ReadCreate_Player_Req((rennotia.Create_Player_Req)value, source);
			case 72: return _72(value, source);
		}
	}
}
