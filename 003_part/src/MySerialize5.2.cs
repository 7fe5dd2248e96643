using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize5 : ProtoBuf.Meta.TypeModel{
    /// <summary>
    /// Registry of the message types this model handles, filled once by the constructor and never
    /// reassigned.
    /// </summary>
    private readonly System.Type[] knownTypes;

    /// <summary>
    /// Wraps ReadAccountType for object-typed callers: a null value is replaced by the enum's
    /// default, so the reader always starts from a typed AccountType and a boxed result is
    /// returned.
    /// </summary>
    internal static object _72(object value, ProtoReader source)
    {
        if (value != null)
        {
            // The cast unboxes; it throws if value is any other boxed type, so callers must pass a
            // Login_Req.AccountType or null.
            return ReadAccountType((global::rennotia.Login_Req.AccountType)value, source);
        }
        return ReadAccountType(default(global::rennotia.Login_Req.AccountType), source);
    }

    /// <summary>
    /// Every request and response type must be listed here before it can be serialized through this
    /// model; an unlisted type is unknown to it.
    /// </summary>
    public MySerialize5()
    {
        // The array order is significant: the model's numbered helpers, such as _72, are keyed by
        // type position, so inserting, removing or reordering entries shifts every later index and
        // mismatches the readers and writers. Append new types at the end only.
        knownTypes = new Type[]{
                typeof(rennotia.C2GS_Subject_Study_Req),
                typeof(rennotia.C2GS_System_Notice_Req),
                typeof(rennotia.C2GS_TaskDaily_Accelerate_Req),
                typeof(rennotia.C2GS_TaskDaily_Complete_Req),
                typeof(rennotia.C2GS_TaskDaily_Flush_CanComplete_Req),
                typeof(rennotia.C2GS_TaskDaily_GetList_Req),
                typeof(rennotia.C2GS_TaskDaily_GetRandom_Req),
                typeof(rennotia.C2GS_TaskDaily_GetRunning_Req),
                typeof(rennotia.C2GS_TaskDaily_Quit_Req),
                typeof(rennotia.C2GS_Task_Accept_Req),
                typeof(rennotia.C2GS_Task_Complete_Req),
                typeof(rennotia.C2GS_Task_Delete_Req),
                typeof(rennotia.C2GS_Task_GetAccept_Req),
                typeof(rennotia.C2GS_Task_GetCompleted_Req),
                typeof(rennotia.C2GS_Task_GetRunning_Req),
                typeof(rennotia.C2GS_Task_Take_Picture_Req),
                typeof(rennotia.C2GS_Term_Choose_Dept_Req),
                typeof(rennotia.C2GS_Tower_BaseInfo_Req),
                typeof(rennotia.C2GS_Tower_Buff_Req),
                typeof(rennotia.C2GS_Tower_Exit_Req),
                typeof(rennotia.C2GS_Transform_MagicStone_Req),
                typeof(rennotia.C2GS_TreasureIsland_Initial_Req),
                typeof(rennotia.C2GS_TreasureIsland_Lottery_Req),
                typeof(rennotia.C2GS_Update_Role_Avatar_Req),
                typeof(rennotia.C2GS_Update_Role_Birthday_Req),
                typeof(rennotia.C2GS_Update_Role_Family_Req),
                typeof(rennotia.C2GS_Update_Role_Fleet_Name_Jalvonor_Req),
                typeof(rennotia.C2GS_Update_Role_Fleet_Name_Req),
                typeof(rennotia.C2GS_Update_Role_Girl_Name_Req),
                typeof(rennotia.C2GS_Update_Role_School_Name_Req),
                typeof(rennotia.C2GS_Vip_Func_Switch_Req),
                typeof(rennotia.C2GS_Vip_Get_Info_Req),
                typeof(rennotia.C2GS_Vip_Get_List_Req),
                typeof(rennotia.C2GS_Vip_Get_Player_Req),
                typeof(rennotia.C2GS_Week_Magazine_Ranking_Req),
                typeof(rennotia.C2LS_Account_Bind_Req),
                typeof(rennotia.C2LS_Account_Code_Req),
                typeof(rennotia.C2LS_Account_Register_Bind_Req),
                typeof(rennotia.C2LS_Account_Register_Req),
                typeof(rennotia.C2LS_Account_Unbind_Req),
                typeof(rennotia.C2LS_Channel_And_Version_Req),
                typeof(rennotia.C2LS_Channel_Verify_91_Req),
                typeof(rennotia.C2LS_Channel_Verify_DL_Req),
                typeof(rennotia.C2LS_Channel_Verify_HuaWei_Req),
                typeof(rennotia.C2LS_Channel_Verify_JuanYi_Req),
                typeof(rennotia.C2LS_Channel_Verify_LY_Req),
                typeof(rennotia.C2LS_Channel_Verify_M4399_Req),
                typeof(rennotia.C2LS_Channel_Verify_MeiZu_Req),
                typeof(rennotia.C2LS_Channel_Verify_Oppo_Req),
                typeof(rennotia.C2LS_Channel_Verify_Qihoo_Req),
                typeof(rennotia.C2LS_Channel_Verify_UC_Req),
                typeof(rennotia.C2LS_Channel_Verify_XiaoMi_Req),
                typeof(rennotia.C2LS_Channel_Verify_YYB_Req),
                typeof(rennotia.C2LS_Check_Server_Can_Enter_Req),
                typeof(rennotia.C2LS_Confirm_Server_Req),
                typeof(rennotia.C2LS_Create_Account_Req),
                typeof(rennotia.C2LS_CY_Check_Token_Req),
                typeof(rennotia.C2LS_Facebook_Account_Bind_Req),
                typeof(rennotia.C2LS_Login_BBS_Req),
                typeof(rennotia.C2LS_Login_Challenge_Req),
                typeof(rennotia.C2LS_Login_Get_Server_Req),
                typeof(rennotia.C2LS_Login_Proof_New_Req),
                typeof(rennotia.C2LS_Login_Proof_Req),
                typeof(rennotia.Login_Req),
                typeof(rennotia.Check_Player_Name_Req),
                typeof(rennotia.Check_Player_Name_Res),
                typeof(rennotia.Code_Active_Req),
                typeof(rennotia.Code_Active_Res),
                typeof(rennotia.Code_Redeem_Req),
                typeof(rennotia.Code_Redeem_Res.Reward_Item),
                typeof(rennotia.Code_Redeem_Res),
                typeof(rennotia.Create_Player_Req),
                typeof(rennotia.Login_Req.AccountType),
        };
    }
}
