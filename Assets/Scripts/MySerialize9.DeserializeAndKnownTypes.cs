/*
 * Reads protobuf-net messages for a precompiled TypeModel by mapping integer keys to typed reader
 * calls. The constructor fills knownTypes with 104 message types. Deserialize takes a key, casts
 * the incoming object to the type at that same position in knownTypes, and passes it with the
 * ProtoReader to the matching Read method. Each reader's result is returned unchanged. The case
 * numbers and the array order form one shared table, so any change must be made in both places
 * together.
 */
using System;
using ProtoBuf;
using rennotia;

sealed public partial class MySerialize9 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Dispatches one read by numeric key and returns the reader's result: for example, key 3 casts
    /// value to GS2C_Model_Round_List_Res and returns ReadGS2C_Model_Round_List_Res(value, source).
    /// The value argument is the instance to read into, or null; a null reaching a reference-type
    /// cast stays null and goes on to the reader. A non-null value of the wrong type throws
    /// InvalidCastException at the cast before any reading happens.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        // Keys run without gaps from 0 to 103, and each key equals the index of the same type in
        // knownTypes. Inserting or removing a type in the middle of either list shifts every later
        // key, so both lists must be edited in the same place and in the same order.
        switch (key) {
            case 0: return ReadGS2C_Model_Round_Enter_Res((GS2C_Model_Round_Enter_Res)value, source);
            // A nested type and the type that contains it are separate entries with separate keys
            // and separate readers. Here the nested canInviteGirl takes key 1, and its containing
            // response takes key 2.
            case 1: return ReadcanInviteGirl((GS2C_Model_Round_Invite_List_Res.canInviteGirl)value, source);
            case 2: return ReadGS2C_Model_Round_Invite_List_Res((GS2C_Model_Round_Invite_List_Res)value, source);
            case 3: return ReadGS2C_Model_Round_List_Res((GS2C_Model_Round_List_Res)value, source);
            case 4: return ReadGS2C_Model_Round_Share_Res((GS2C_Model_Round_Share_Res)value, source);
            case 5: return ReadGS2C_Modify_Company_Info_Res((GS2C_Modify_Company_Info_Res)value, source);
            case 6: return ReadGS2C_Modify_Staff_Identity_Res((GS2C_Modify_Staff_Identity_Res)value, source);
            case 7: return ReadGS2C_Multiple_Login_Res((GS2C_Multiple_Login_Res)value, source);
            case 8: return ReadGS2C_MyCard_AuthCode_Verification_Res((GS2C_MyCard_AuthCode_Verification_Res)value, source);
            case 9: return ReadBI_Friend_Un((GS2C_Nearby_Friend_List_Res.BI_Friend_Un)value, source);
            case 10: return ReadGS2C_Nearby_Friend_List_Res((GS2C_Nearby_Friend_List_Res)value, source);
            case 11: return ReadGS2C_New_GirlDating_Res((GS2C_New_GirlDating_Res)value, source);
            case 12: return ReadC2GS_Notify_Add_Inform_Res((C2GS_Notify_Add_Inform_Res)value, source);
            case 13: return ReadGS2C_Notify_Add_Res((GS2C_Notify_Add_Res)value, source);
            case 14: return ReadGS2C_Notify_Del_Res((GS2C_Notify_Del_Res)value, source);
            case 15: return ReadGS2C_Notify_Del_Role_Res((GS2C_Notify_Del_Role_Res)value, source);
            case 16: return ReadGS2C_Notify_Get_Cache_Res((GS2C_Notify_Get_Cache_Res)value, source);
            case 17: return ReadGS2C_Notify_Get_Cache_Target_Res((GS2C_Notify_Get_Cache_Target_Res)value, source);
            case 18: return ReadGS2C_Notify_Read_Res((GS2C_Notify_Read_Res)value, source);
            case 19: return ReadGS2C_Notify_Send_Res((GS2C_Notify_Send_Res)value, source);
            case 20: return ReadGS2C_Notify_System_Send_Res((GS2C_Notify_System_Send_Res)value, source);
            case 21: return ReadGS2C_Package_Login_Check_Res((GS2C_Package_Login_Check_Res)value, source);
            case 22: return ReadGS2C_Particular_Concern_Box_Res((GS2C_Particular_Concern_Box_Res)value, source);
            case 23: return ReadFollowInfo((GS2C_Particular_Concern_Info_Res.FollowInfo)value, source);
            case 24: return ReadGS2C_Particular_Concern_Info_Res((GS2C_Particular_Concern_Info_Res)value, source);
            case 25: return ReadGS2C_Particular_Concern_Res((GS2C_Particular_Concern_Res)value, source);
            case 26: return ReadGS2C_Particular_Concern_Show_Res((GS2C_Particular_Concern_Show_Res)value, source);
            case 27: return ReadGS2C_Pay_Add_Order_Res((GS2C_Pay_Add_Order_Res)value, source);
            case 28: return ReadGS2C_Pay_Get_Appstore_Receipt_Status_Res((GS2C_Pay_Get_Appstore_Receipt_Status_Res)value, source);
            case 29: return ReadCard_Month_Reward_Info((GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info)value, source);
            case 30: return ReadGS2C_Pay_Card_Month_Res((GS2C_Pay_Card_Month_Res)value, source);
            case 31: return ReadGS2C_Pay_Confirm_Notify_Res((GS2C_Pay_Confirm_Notify_Res)value, source);
            case 32: return ReadGS2C_Pay_Get_Dordano_Status_Res((GS2C_Pay_Get_Dordano_Status_Res)value, source);
            case 33: return ReadPayGoodInfo((GS2C_Pay_Get_Goods_Res.PayGoodInfo)value, source);
            case 34: return ReadGS2C_Pay_Get_Goods_Res((GS2C_Pay_Get_Goods_Res)value, source);
            case 35: return ReadGS2C_Pay_Get_Order_Res((GS2C_Pay_Get_Order_Res)value, source);
            case 36: return ReadGS2C_Pay_Get_Status_Res((GS2C_Pay_Get_Status_Res)value, source);
            case 37: return ReadGS2C_Pay_GooglePlay_Res((GS2C_Pay_GooglePlay_Res)value, source);
            case 38: return ReadPay_Identy((GS2C_Pay_Identy_List_Res.Pay_Identy)value, source);
            case 39: return ReadGS2C_Pay_Identy_List_Res((GS2C_Pay_Identy_List_Res)value, source);
            case 40: return ReadGS2C_Pay_Notify_Status_Res((GS2C_Pay_Notify_Status_Res)value, source);
            case 41: return ReadGS2C_Pay_Order_Log_Res((GS2C_Pay_Order_Log_Res)value, source);
            case 42: return ReadGS2C_Pay_Send_Status_Notify_Res((GS2C_Pay_Send_Status_Notify_Res)value, source);
            case 43: return ReadGS2C_Pk_Result_Res((GS2C_Pk_Result_Res)value, source);
            case 44: return ReadGS2C_Player_Beginners_Res((GS2C_Player_Beginners_Res)value, source);
            case 45: return ReadGS2C_Player_Beginner_Finish_Res((GS2C_Player_Beginner_Finish_Res)value, source);
            case 46: return ReadPlayerCheckResult((PlayerCheckResult)value, source);
            case 47: return ReadGS2C_Player_Company_Info_Res((GS2C_Player_Company_Info_Res)value, source);
            case 48: return ReadDaliyTask((GS2C_Player_Daily_Info_Res.DaliyTask)value, source);
            case 49: return ReadGS2C_Player_Daily_Info_Res((GS2C_Player_Daily_Info_Res)value, source);
            case 50: return ReadGS2C_Player_Feed_Back_Res((GS2C_Player_Feed_Back_Res)value, source);
            case 51: return ReadJob_Exp((GS2C_Player_Job_Exp_Res.Job_Exp)value, source);
            case 52: return ReadGS2C_Player_Job_Exp_Res((GS2C_Player_Job_Exp_Res)value, source);
            case 53: return ReadRecord((GS2C_Player_Reminder_List_Res.Record)value, source);
            case 54: return ReadGS2C_Player_Reminder_List_Res((GS2C_Player_Reminder_List_Res)value, source);
            case 55: return ReadGS2C_Potting_Push_Res((GS2C_Potting_Push_Res)value, source);
            case 56: return ReadGS2C_Power_Love_Receive_Res((GS2C_Power_Love_Receive_Res)value, source);
            case 57: return ReadGS2C_Push_Info_Res((GS2C_Push_Info_Res)value, source);
            case 58: return ReadRoleCurrentLife((GS2C_Quit_Copy_Res.RoleCurrentLife)value, source);
            case 59: return ReadGS2C_Quit_Copy_Res((GS2C_Quit_Copy_Res)value, source);
            // Three raid responses (keys 60–64, 65–69 and 73–77) each declare their own CopyFall,
            // NPCFall, BaseInfo and ItemInfo types. They share the reader names ReadNPCFall,
            // ReadBaseInfo, ReadItemInfo and ReadCopyFall, so C# overload resolution uses the
            // static type of each cast to choose the reader. Changing a cast to another outer type
            // would silently call a different overload.
            case 60: return ReadNPCFall((GS2C_Raid_Accelerate_Res.CopyFall.NPCFall)value, source);
            case 61: return ReadBaseInfo((GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo)value, source);
            case 62: return ReadItemInfo((GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo)value, source);
            case 63: return ReadCopyFall((GS2C_Raid_Accelerate_Res.CopyFall)value, source);
            case 64: return ReadGS2C_Raid_Accelerate_Res((GS2C_Raid_Accelerate_Res)value, source);
            case 65: return ReadNPCFall((GS2C_Raid_GetRaid_Res.CopyFall.NPCFall)value, source);
            case 66: return ReadBaseInfo((GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo)value, source);
            case 67: return ReadItemInfo((GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo)value, source);
            case 68: return ReadCopyFall((GS2C_Raid_GetRaid_Res.CopyFall)value, source);
            case 69: return ReadGS2C_Raid_GetRaid_Res((GS2C_Raid_GetRaid_Res)value, source);
            case 70: return ReadGS2C_Raid_GetStatus_Res((GS2C_Raid_GetStatus_Res)value, source);
            case 71: return ReadGS2C_Raid_IsShow_Res((GS2C_Raid_IsShow_Res)value, source);
            case 72: return ReadGS2C_Raid_Start_Res((GS2C_Raid_Start_Res)value, source);
            case 73: return ReadNPCFall((GS2C_Raid_Stop_Res.CopyFall.NPCFall)value, source);
            case 74: return ReadBaseInfo((GS2C_Raid_Stop_Res.CopyFall.BaseInfo)value, source);
            case 75: return ReadItemInfo((GS2C_Raid_Stop_Res.CopyFall.ItemInfo)value, source);
            case 76: return ReadCopyFall((GS2C_Raid_Stop_Res.CopyFall)value, source);
            case 77: return ReadGS2C_Raid_Stop_Res((GS2C_Raid_Stop_Res)value, source);
            case 78: return ReadGeneralPackUseItemRes((GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes)value, source);
            case 79: return ReadRoleWarShip((GS2C_Random_Copy_Chest_Res.RoleWarShip)value, source);
            case 80: return ReadGS2C_Random_Copy_Chest_Res((GS2C_Random_Copy_Chest_Res)value, source);
            case 81: return ReadGS2C_Rank_Info_Res((GS2C_Rank_Info_Res)value, source);
            // Rank_Detail, like the entries from key 96 onward, is a top-level type rather than a
            // nested one. It is still dispatched the same way, by its position in the table.
            case 82: return ReadRank_Detail((Rank_Detail)value, source);
            case 83: return ReadGS2C_Rank_List_Res((GS2C_Rank_List_Res)value, source);
            case 84: return ReadGS2C_Rank_Package_Send_Res((GS2C_Rank_Package_Send_Res)value, source);
            case 85: return ReadGS2C_Rank_Promotion_Res((GS2C_Rank_Promotion_Res)value, source);
            case 86: return ReadGS2C_Rank_Worship_Res((GS2C_Rank_Worship_Res)value, source);
            case 87: return ReadGS2C_Rank_Worship_Reward_Res((GS2C_Rank_Worship_Reward_Res)value, source);
            case 88: return ReadGS2C_Read_Email_Res((GS2C_Read_Email_Res)value, source);
            case 89: return ReadGS2C_Read_Push_Res((GS2C_Read_Push_Res)value, source);
            case 90: return ReadGS2C_Receive_Daily_Reward_Res((GS2C_Receive_Daily_Reward_Res)value, source);
            case 91: return ReadGS2C_Receive_Ingot_Package_Res((GS2C_Receive_Ingot_Package_Res)value, source);
            case 92: return ReadGS2C_Receive_Liveness_Reward_Res((GS2C_Receive_Liveness_Reward_Res)value, source);
            case 93: return ReadGS2C_Receive_Login_Package_Res((GS2C_Receive_Login_Package_Res)value, source);
            case 94: return ReadGS2C_Receive_Rank_Package_Res((GS2C_Receive_Rank_Package_Res)value, source);
            case 95: return ReadGS2C_Recharge_Add_Res((GS2C_Recharge_Add_Res)value, source);
            case 96: return ReadBI_Chat_Detail((BI_Chat_Detail)value, source);
            case 97: return ReadBI_Chat_Player((BI_Chat_Player)value, source);
            case 98: return ReadBI_Pay_HandselResources_Mes((BI_Pay_HandselResources_Mes)value, source);
            case 99: return ReadCompany_Info((Company_Info)value, source);
            case 100: return ReadPlayer_Company_Info((Player_Company_Info)value, source);
            // Key 101 is the only key that goes through a helper rather than an inline cast. The
            // helper handles a null value itself, so no cast is applied to null for this type.
            case 101: return _101(value, source);
            case 102: return ReadBI_Chat_Message((BI_Chat_Detail.BI_Chat_Message)value, source);
            case 103: return ReadDepartment_Info((Department_Info)value, source);
            // Any key outside 0–103, including a negative one, reads nothing and returns null. The
            // source reader is left untouched in that case.
            default: return null;
        }
    }
    /// <summary>
    /// Reads a FallGroupTreasureType for key 101. A non-null value is cast and passed to the
    /// reader. A null value is replaced by default of that type, so the reader always receives a
    /// typed starting value rather than the result of casting null. If the type is a value type,
    /// unboxing null would throw NullReferenceException, and this branch avoids that.
    /// </summary>
    internal static object _101(object value, ProtoReader source)
    {
        // Both branches call the same ReadFallGroupTreasureType overload and differ only in their
        // starting argument. The result is returned as object, which boxes it if the type is a
        // value type.
        return null != value ? ReadFallGroupTreasureType((GS2C_Random_Copy_Chest_Res.FallGroupTreasureType)value, source) : ReadFallGroupTreasureType(default(GS2C_Random_Copy_Chest_Res.FallGroupTreasureType), source);
    }
    /// <summary>
    /// Builds the model and registers the types whose positions give Deserialize its keys. The
    /// table is assigned once, after the base constructor has run.
    /// </summary>
    public MySerialize9() : base()
    {
        // The order of this array is the key table used by Deserialize: index n must hold exactly
        // the type that case n casts to. For example, index 101 holds
        // GS2C_Random_Copy_Chest_Res.FallGroupTreasureType, which matches the _101 route, and
        // index 103 holds Department_Info, which matches case 103. Listing a type twice would give
        // it two keys, and a reordering here that is not repeated in the switch makes the casts
        // throw or call the wrong reader.
        this.knownTypes = new Type[] {
            typeof(GS2C_Model_Round_Enter_Res),
            typeof(GS2C_Model_Round_Invite_List_Res.canInviteGirl),
            typeof(GS2C_Model_Round_Invite_List_Res),
            typeof(GS2C_Model_Round_List_Res),
            typeof(GS2C_Model_Round_Share_Res),
            typeof(GS2C_Modify_Company_Info_Res),
            typeof(GS2C_Modify_Staff_Identity_Res),
            typeof(GS2C_Multiple_Login_Res),
            typeof(GS2C_MyCard_AuthCode_Verification_Res),
            typeof(GS2C_Nearby_Friend_List_Res.BI_Friend_Un),
            typeof(GS2C_Nearby_Friend_List_Res),
            typeof(GS2C_New_GirlDating_Res),
            typeof(C2GS_Notify_Add_Inform_Res),
            typeof(GS2C_Notify_Add_Res),
            typeof(GS2C_Notify_Del_Res),
            typeof(GS2C_Notify_Del_Role_Res),
            typeof(GS2C_Notify_Get_Cache_Res),
            typeof(GS2C_Notify_Get_Cache_Target_Res),
            typeof(GS2C_Notify_Read_Res),
            typeof(GS2C_Notify_Send_Res),
            typeof(GS2C_Notify_System_Send_Res),
            typeof(GS2C_Package_Login_Check_Res),
            typeof(GS2C_Particular_Concern_Box_Res),
            typeof(GS2C_Particular_Concern_Info_Res.FollowInfo),
            typeof(GS2C_Particular_Concern_Info_Res),
            typeof(GS2C_Particular_Concern_Res),
            typeof(GS2C_Particular_Concern_Show_Res),
            typeof(GS2C_Pay_Add_Order_Res),
            typeof(GS2C_Pay_Get_Appstore_Receipt_Status_Res),
            typeof(GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info),
            typeof(GS2C_Pay_Card_Month_Res),
            typeof(GS2C_Pay_Confirm_Notify_Res),
            typeof(GS2C_Pay_Get_Dordano_Status_Res),
            typeof(GS2C_Pay_Get_Goods_Res.PayGoodInfo),
            typeof(GS2C_Pay_Get_Goods_Res),
            typeof(GS2C_Pay_Get_Order_Res),
            typeof(GS2C_Pay_Get_Status_Res),
            typeof(GS2C_Pay_GooglePlay_Res),
            typeof(GS2C_Pay_Identy_List_Res.Pay_Identy),
            typeof(GS2C_Pay_Identy_List_Res),
            typeof(GS2C_Pay_Notify_Status_Res),
            typeof(GS2C_Pay_Order_Log_Res),
            typeof(GS2C_Pay_Send_Status_Notify_Res),
            typeof(GS2C_Pk_Result_Res),
            typeof(GS2C_Player_Beginners_Res),
            typeof(GS2C_Player_Beginner_Finish_Res),
            typeof(PlayerCheckResult),
            typeof(GS2C_Player_Company_Info_Res),
            typeof(GS2C_Player_Daily_Info_Res.DaliyTask),
            typeof(GS2C_Player_Daily_Info_Res),
            typeof(GS2C_Player_Feed_Back_Res),
            typeof(GS2C_Player_Job_Exp_Res.Job_Exp),
            typeof(GS2C_Player_Job_Exp_Res),
            typeof(GS2C_Player_Reminder_List_Res.Record),
            typeof(GS2C_Player_Reminder_List_Res),
            typeof(GS2C_Potting_Push_Res),
            typeof(GS2C_Power_Love_Receive_Res),
            typeof(GS2C_Push_Info_Res),
            typeof(GS2C_Quit_Copy_Res.RoleCurrentLife),
            typeof(GS2C_Quit_Copy_Res),
            typeof(GS2C_Raid_Accelerate_Res.CopyFall.NPCFall),
            typeof(GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo),
            typeof(GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo),
            typeof(GS2C_Raid_Accelerate_Res.CopyFall),
            typeof(GS2C_Raid_Accelerate_Res),
            typeof(GS2C_Raid_GetRaid_Res.CopyFall.NPCFall),
            typeof(GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo),
            typeof(GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo),
            typeof(GS2C_Raid_GetRaid_Res.CopyFall),
            typeof(GS2C_Raid_GetRaid_Res),
            typeof(GS2C_Raid_GetStatus_Res),
            typeof(GS2C_Raid_IsShow_Res),
            typeof(GS2C_Raid_Start_Res),
            typeof(GS2C_Raid_Stop_Res.CopyFall.NPCFall),
            typeof(GS2C_Raid_Stop_Res.CopyFall.BaseInfo),
            typeof(GS2C_Raid_Stop_Res.CopyFall.ItemInfo),
            typeof(GS2C_Raid_Stop_Res.CopyFall),
            typeof(GS2C_Raid_Stop_Res),
            typeof(GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes),
            typeof(GS2C_Random_Copy_Chest_Res.RoleWarShip),
            typeof(GS2C_Random_Copy_Chest_Res),
            typeof(GS2C_Rank_Info_Res),
            typeof(Rank_Detail),
            typeof(GS2C_Rank_List_Res),
            typeof(GS2C_Rank_Package_Send_Res),
            typeof(GS2C_Rank_Promotion_Res),
            typeof(GS2C_Rank_Worship_Res),
            typeof(GS2C_Rank_Worship_Reward_Res),
            typeof(GS2C_Read_Email_Res),
            typeof(GS2C_Read_Push_Res),
            typeof(GS2C_Receive_Daily_Reward_Res),
            typeof(GS2C_Receive_Ingot_Package_Res),
            typeof(GS2C_Receive_Liveness_Reward_Res),
            typeof(GS2C_Receive_Login_Package_Res),
            typeof(GS2C_Receive_Rank_Package_Res),
            typeof(GS2C_Recharge_Add_Res),
            typeof(BI_Chat_Detail),
            typeof(BI_Chat_Player),
            typeof(BI_Pay_HandselResources_Mes),
            typeof(Company_Info),
            typeof(Player_Company_Info),
            typeof(GS2C_Random_Copy_Chest_Res.FallGroupTreasureType),
            typeof(BI_Chat_Detail.BI_Chat_Message),
            typeof(Department_Info)
        };
    }
}
