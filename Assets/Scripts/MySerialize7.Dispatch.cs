/*
 * Maps integer type keys to typed protobuf write and read routines for a subclass of the
 * protobuf-net TypeModel. Serialize and Deserialize each switch on the same key range, 0 through
 * 105. For each key they cast the untyped value to the one rennotia class tied to that key and
 * hand it, with the ProtoWriter or ProtoReader, to the matching Write or Read method of this
 * partial class. The two switches must stay in step, because a key that names one class when
 * writing and another when reading would decode bytes with the wrong layout. A key outside the
 * range makes Serialize write nothing and Deserialize return null, and a value of the wrong class
 * makes the cast throw.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public  sealed partial class MySerialize7 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Override of the TypeModel hook that writes one object. The key alone picks both the cast and
    /// the writer routine, so the caller must pass the key that belongs to the runtime class of
    /// value. For example, key 4 casts to rennotia.SweepInfo and calls WriteSweepInfo with dest.
    /// The method reports no error for an unmatched key, so a key for another class throws at the
    /// cast, and a key with no case silently emits no bytes.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
    {
        // Cases run without gaps from 0 to 105, 106 in all, and there is no default branch. A key
        // of -1 or 106 leaves the switch untouched, and the writer receives no data for this
        // object.
        switch(key)
        {
        // Key 0 is rennotia.ResourceRewards. The same number selects ReadResourceRewards in
        // Deserialize, so changing either side alone breaks the round trip for that class.
        case 0:
        {
            // The explicit cast is the only type check here. If value holds some other class,
            // InvalidCastException is thrown before anything reaches dest.
            WriteResourceRewards((rennotia.ResourceRewards) value, dest);
            // Each case ends in break because C# does not allow control to fall into the next
            // case. After it, control leaves the switch and the method returns with nothing
            // further written.
            break;
        }
        case 1:
        {
            // No two keys in this switch share a writer or a cast target, so each class listed has
            // exactly one key. Sending a GS2C_Battle_Result_Res under key 2 would fail at the cast
            // rather than be written with the sweep layout.
            WriteGS2C_Battle_Result_Res((rennotia.GS2C_Battle_Result_Res) value, dest);
            break;
        }
        case 2:
        {
            WriteGS2C_Battle_Sweep_Res((rennotia.GS2C_Battle_Sweep_Res) value, dest);
            break;
        }
        case 3:
        {
            // SweepInfoLst at key 3 and SweepInfo at key 4 are distinct top-level classes, so a
            // list object and a single entry cannot be swapped between these two keys.
            WriteSweepInfoLst((rennotia.SweepInfoLst) value, dest);
            break;
        }
        case 4:
        {
            WriteSweepInfo((rennotia.SweepInfo) value, dest);
            break;
        }
        case 5:
        {
            WriteSweepRewards((rennotia.SweepRewards) value, dest);
            break;
        }
        case 6:
        {
            WriteGS2C_Beauty_Ask_Tickets_Res((rennotia.GS2C_Beauty_Ask_Tickets_Res) value, dest);
            break;
        }
        case 7:
        {
            WriteGS2C_Beauty_BillBoard_Bid_Refresh_Res((rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res) value, dest);
            break;
        }
        case 8:
        {
            // Nested classes are cast through their full container path, here
            // GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo. Key 8 is the inner class and key 9
            // right after it is its container. The same inner-then-outer order repeats below, for
            // instance at 12 and 13, 18 and 19, and 25 and 26.
            WriteBoardShowInfo((rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo) value, dest);
            break;
        }
        case 9:
        {
            WriteGS2C_Beauty_BillBoard_Show_Res((rennotia.GS2C_Beauty_BillBoard_Show_Res) value, dest);
            break;
        }
        case 10:
        {
            WriteGS2C_Beauty_Buy_BillBoard_Res((rennotia.GS2C_Beauty_Buy_BillBoard_Res) value, dest);
            break;
        }
        case 11:
        {
            WriteGS2C_Beauty_Buy_Tcount_Res((rennotia.GS2C_Beauty_Buy_Tcount_Res) value, dest);
            break;
        }
        case 12:
        {
            WriteBillBoard((rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard) value, dest);
            break;
        }
        case 13:
        {
            WriteGS2C_Beauty_Enter_BillBoard_Info_Res((rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res) value, dest);
            break;
        }
        case 14:
        {
            WriteGS2C_Beauty_Finals_Info_Res((rennotia.GS2C_Beauty_Finals_Info_Res) value, dest);
            break;
        }
        case 15:
        {
            WriteGS2C_Beauty_Finals_Ready_Res((rennotia.GS2C_Beauty_Finals_Ready_Res) value, dest);
            break;
        }
        case 16:
        {
            WriteGS2C_Beauty_First_Enter_Res((rennotia.GS2C_Beauty_First_Enter_Res) value, dest);
            break;
        }
        case 17:
        {
            WriteGS2C_Beauty_First_Final_Image_Res((rennotia.GS2C_Beauty_First_Final_Image_Res) value, dest);
            break;
        }
        case 18:
        {
            // PassRecord is named through GS2C_Beauty_First_Stage_Pass_Record_Res, so only an
            // instance of that nested class passes the cast at key 18. Its container takes key 19.
            WritePassRecord((rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord) value, dest);
            break;
        }
        case 19:
        {
            WriteGS2C_Beauty_First_Stage_Pass_Record_Res((rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res) value, dest);
            break;
        }
        case 20:
        {
            WriteGS2C_Beauty_First_Stage_Ready_Res((rennotia.GS2C_Beauty_First_Stage_Ready_Res) value, dest);
            break;
        }
        case 21:
        {
            WriteGS2C_Beauty_First_Stage_Res((rennotia.GS2C_Beauty_First_Stage_Res) value, dest);
            break;
        }
        case 22:
        {
            WriteGS2C_Beauty_Fourth_Receive_Reward_Res((rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res) value, dest);
            break;
        }
        case 23:
        {
            // The class and writer names at key 23 are used exactly as spelled. Deserialize must
            // name the same class at key 23 for the round trip to hold.
            WriteGS2C_Beauty_Fouth_Stage_Res((rennotia.GS2C_Beauty_Fouth_Stage_Res) value, dest);
            break;
        }
        case 24:
        {
            WriteGS2C_Beauty_Go_TShow_Res((rennotia.GS2C_Beauty_Go_TShow_Res) value, dest);
            break;
        }
        case 25:
        {
            WriteRecordInfo((rennotia.GS2C_Beauty_History_Record_Res.RecordInfo) value, dest);
            break;
        }
        case 26:
        {
            WriteGS2C_Beauty_History_Record_Res((rennotia.GS2C_Beauty_History_Record_Res) value, dest);
            break;
        }
        case 27:
        {
            WriteGS2C_Beauty_Second_Info_Res((rennotia.GS2C_Beauty_Second_Info_Res) value, dest);
            break;
        }
        case 28:
        {
            // The writer name keeps the lower-case class name rank as it stands. Key 28 must pair
            // Writerank here with Readrank at the same key in Deserialize.
            Writerank((rennotia.GS2C_Beauty_Second_Rank_Res.rank) value, dest);
            break;
        }
        case 29:
        {
            WriteGS2C_Beauty_Second_Rank_Res((rennotia.GS2C_Beauty_Second_Rank_Res) value, dest);
            break;
        }
        case 30:
        {
            WriteGS2C_Beauty_Second_Reward_Res((rennotia.GS2C_Beauty_Second_Reward_Res) value, dest);
            break;
        }
        case 31:
        {
            WriteGS2C_Beauty_Second_Stage_Res((rennotia.GS2C_Beauty_Second_Stage_Res) value, dest);
            break;
        }
        case 32:
        {
            WriteGS2C_Beauty_Second_Vote_Res((rennotia.GS2C_Beauty_Second_Vote_Res) value, dest);
            break;
        }
        case 33:
        {
            WriteContestants((rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants) value, dest);
            break;
        }
        case 34:
        {
            WriteGS2C_Beauty_Third_Enter_Judge_Res((rennotia.GS2C_Beauty_Third_Enter_Judge_Res) value, dest);
            break;
        }
        case 35:
        {
            WriteGS2C_Beauty_Third_Stage_Res((rennotia.GS2C_Beauty_Third_Stage_Res) value, dest);
            break;
        }
        case 36:
        {
            WriteGS2C_Beauty_Third_Vote_Res((rennotia.GS2C_Beauty_Third_Vote_Res) value, dest);
            break;
        }
        case 37:
        {
            // Buildings_Mes at key 37 sits inside GS2C_Buildings_Res at key 38. Building_Position
            // at 39 sits inside GS2C_Building_Position_Res at 40, following the inner-then-outer
            // order again.
            WriteBuildings_Mes((rennotia.GS2C_Buildings_Res.Buildings_Mes) value, dest);
            break;
        }
        case 38:
        {
            WriteGS2C_Buildings_Res((rennotia.GS2C_Buildings_Res) value, dest);
            break;
        }
        case 39:
        {
            WriteBuilding_Position((rennotia.GS2C_Building_Position_Res.Building_Position) value, dest);
            break;
        }
        case 40:
        {
            WriteGS2C_Building_Position_Res((rennotia.GS2C_Building_Position_Res) value, dest);
            break;
        }
        case 41:
        {
            // Keys 41 to 44 alternate between a price response and a purchase response, each with
            // its own class. A price object sent under a purchase key throws at the cast.
            WriteGS2C_Buy_Lovepoint_Price_Res((rennotia.GS2C_Buy_Lovepoint_Price_Res) value, dest);
            break;
        }
        case 42:
        {
            WriteGS2C_Buy_Lovepoint_Res((rennotia.GS2C_Buy_Lovepoint_Res) value, dest);
            break;
        }
        case 43:
        {
            WriteGS2C_Buy_Oil_Price_Res((rennotia.GS2C_Buy_Oil_Price_Res) value, dest);
            break;
        }
        case 44:
        {
            WriteGS2C_Buy_Oil_Res((rennotia.GS2C_Buy_Oil_Res) value, dest);
            break;
        }
        case 45:
        {
            WriteGS2C_Can_Move_Res((rennotia.GS2C_Can_Move_Res) value, dest);
            break;
        }
        case 46:
        {
            // Key 46 casts to the nested class Cg of GS2C_Cg_Get_Res, and key 47 casts to that
            // container, matching the order of keys 8 and 9.
            WriteCg((rennotia.GS2C_Cg_Get_Res.Cg) value, dest);
            break;
        }
        case 47:
        {
            WriteGS2C_Cg_Get_Res((rennotia.GS2C_Cg_Get_Res) value, dest);
            break;
        }
        case 48:
        {
            WriteGS2C_Check_Company_Info_Res((rennotia.GS2C_Check_Company_Info_Res) value, dest);
            break;
        }
        case 49:
        {
            // ChestInfo at key 49 and ChestReward at key 51 are nested in two different
            // containers, keys 50 and 52. Each inner class can only be written through its own
            // key.
            WriteChestInfo((rennotia.GS2C_Chest_Get_list_Res.ChestInfo) value, dest);
            break;
        }
        case 50:
        {
            WriteGS2C_Chest_Get_list_Res((rennotia.GS2C_Chest_Get_list_Res) value, dest);
            break;
        }
        case 51:
        {
            WriteChestReward((rennotia.GS2C_Chest_Open_Res.ChestReward) value, dest);
            break;
        }
        case 52:
        {
            WriteGS2C_Chest_Open_Res((rennotia.GS2C_Chest_Open_Res) value, dest);
            break;
        }
        case 53:
        {
            WriteGS2C_Combines_Item_Res((rennotia.GS2C_Combines_Item_Res) value, dest);
            break;
        }
        case 54:
        {
            WriteGS2C_Combines_Magic_Res((rennotia.GS2C_Combines_Magic_Res) value, dest);
            break;
        }
        case 55:
        {
            WriteCompany_Important_Notice_Info((rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info) value, dest);
            break;
        }
        case 56:
        {
            WriteGS2C_Company_Notice_Info_Res((rennotia.GS2C_Company_Notice_Info_Res) value, dest);
            break;
        }
        case 57:
        {
            WriteGS2C_Company_Notice_Res((rennotia.GS2C_Company_Notice_Res) value, dest);
            break;
        }
        case 58:
        {
            // rankInfo under GS2C_Company_Rank_Res is a separate class from rank under
            // GS2C_Beauty_Second_Rank_Res at key 28. The two keys are therefore not
            // interchangeable even though the names are close.
            WriterankInfo((rennotia.GS2C_Company_Rank_Res.rankInfo) value, dest);
            break;
        }
        case 59:
        {
            WriteGS2C_Company_Rank_Res((rennotia.GS2C_Company_Rank_Res) value, dest);
            break;
        }
        case 60:
        {
            WriteGS2C_Company_Set_AllowJoin_Res((rennotia.GS2C_Company_Set_AllowJoin_Res) value, dest);
            break;
        }
        case 61:
        {
            WriteGS2C_Company_Sign_Res((rennotia.GS2C_Company_Sign_Res) value, dest);
            break;
        }
        case 62:
        {
            WriteGS2C_Completed_Rest_Event_Res((rennotia.GS2C_Completed_Rest_Event_Res) value, dest);
            break;
        }
        case 63:
        {
            // Copy_Fall at key 63 and Copy_Res at key 65 are top-level rennotia classes, not
            // nested ones. Each sits just before a GS2C class at 64 and 66.
            WriteCopy_Fall((rennotia.Copy_Fall) value, dest);
            break;
        }
        case 64:
        {
            WriteGS2C_Copy_Fall_Res((rennotia.GS2C_Copy_Fall_Res) value, dest);
            break;
        }
        case 65:
        {
            WriteCopy_Res((rennotia.Copy_Res) value, dest);
            break;
        }
        case 66:
        {
            WriteGS2C_Copy_List_Res((rennotia.GS2C_Copy_List_Res) value, dest);
            break;
        }
        case 67:
        {
            WriteGS2C_Create_Company_Res((rennotia.GS2C_Create_Company_Res) value, dest);
            break;
        }
        case 68:
        {
            WriteGS2C_Daily_First_Share_AddMoney_Res((rennotia.GS2C_Daily_First_Share_AddMoney_Res) value, dest);
            break;
        }
        case 69:
        {
            // Keys 69, 70 and 71 are three nested classes of GS2C_DarkSeedAttribute_Res, and key
            // 72 is the container itself. Because the three are distinct types, a value of one
            // inner class sent with a neighbouring key fails at the cast.
            WriteSeedBaseAttribute((rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute) value, dest);
            break;
        }
        case 70:
        {
            WriteSeedTotleAttribute((rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute) value, dest);
            break;
        }
        case 71:
        {
            WriteSeedAttribute((rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute) value, dest);
            break;
        }
        case 72:
        {
            WriteGS2C_DarkSeedAttribute_Res((rennotia.GS2C_DarkSeedAttribute_Res) value, dest);
            break;
        }
        case 73:
        {
            WriteGS2C_DarkSeedReborn_Res((rennotia.GS2C_DarkSeedReborn_Res) value, dest);
            break;
        }
        case 74:
        {
            // RewardInfo is taken from GS2C_Dark_Seed_AddExp_Res at key 74, and its container
            // follows at 75. DarkSeedInfo at 76 and GS2C_Dark_Seed_Info_Res at 77 repeat the
            // pattern.
            WriteRewardInfo((rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo) value, dest);
            break;
        }
        case 75:
        {
            WriteGS2C_Dark_Seed_AddExp_Res((rennotia.GS2C_Dark_Seed_AddExp_Res) value, dest);
            break;
        }
        case 76:
        {
            WriteDarkSeedInfo((rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo) value, dest);
            break;
        }
        case 77:
        {
            WriteGS2C_Dark_Seed_Info_Res((rennotia.GS2C_Dark_Seed_Info_Res) value, dest);
            break;
        }
        case 78:
        {
            WriteGS2C_Dark_Seed_Rare_Res((rennotia.GS2C_Dark_Seed_Rare_Res) value, dest);
            break;
        }
        case 79:
        {
            WriteGS2C_Dating_Invite_Success_Res((rennotia.GS2C_Dating_Invite_Success_Res) value, dest);
            break;
        }
        case 80:
        {
            WriteGS2C_Decompose_Magic_Res((rennotia.GS2C_Decompose_Magic_Res) value, dest);
            break;
        }
        case 81:
        {
            WriteGS2C_Delete_Email_Res((rennotia.GS2C_Delete_Email_Res) value, dest);
            break;
        }
        case 82:
        {
            WriteGS2C_Delete_Friend_Res((rennotia.GS2C_Delete_Friend_Res) value, dest);
            break;
        }
        case 83:
        {
            WriteGS2C_Department_UpGrade_Res((rennotia.GS2C_Department_UpGrade_Res) value, dest);
            break;
        }
        case 84:
        {
            WriteGS2C_Doctrine_Reinforce_Res((rennotia.GS2C_Doctrine_Reinforce_Res) value, dest);
            break;
        }
        case 85:
        {
            WriteGS2C_Email_Res((rennotia.GS2C_Email_Res) value, dest);
            break;
        }
        case 86:
        {
            // Emails at 86 and Attachments at 87 are top-level classes placed after GS2C_Email_Res
            // at 85. This is unlike the nested pairs, where the inner class takes the lower key,
            // so key order carries no nesting rule.
            WriteEmails((rennotia.Emails) value, dest);
            break;
        }
        case 87:
        {
            WriteAttachments((rennotia.Attachments) value, dest);
            break;
        }
        case 88:
        {
            // RoleCurrentLife at key 88 is nested in GS2C_Enter_Copy_Res, which is written under
            // key 89.
            WriteRoleCurrentLife((rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife) value, dest);
            break;
        }
        case 89:
        {
            WriteGS2C_Enter_Copy_Res((rennotia.GS2C_Enter_Copy_Res) value, dest);
            break;
        }
        case 90:
        {
            // Key 90 is an ordinary case like the others. Nothing in this switch treats it
            // differently from the message classes around it.
            WriteGS2C_Error_Repeat_Request_Res((rennotia.GS2C_Error_Repeat_Request_Res) value, dest);
            break;
        }
        case 91:
        {
            WriteGS2C_Explore_Buy_Command_Res((rennotia.GS2C_Explore_Buy_Command_Res) value, dest);
            break;
        }
        case 92:
        {
            WriteGS2C_Explore_Buy_Inspire_Res((rennotia.GS2C_Explore_Buy_Inspire_Res) value, dest);
            break;
        }
        case 93:
        {
            WriteGS2C_Explore_Get_Task_Res((rennotia.GS2C_Explore_Get_Task_Res) value, dest);
            break;
        }
        case 94:
        {
            // Two nested classes of GS2C_Explore_Is_Finish_Res take keys 94 and 95, and the
            // container takes 96. Here one container owns two consecutive inner keys.
            WriteExplore_RewardExtra((rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra) value, dest);
            break;
        }
        case 95:
        {
            WriteReward_Item((rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item) value, dest);
            break;
        }
        case 96:
        {
            WriteGS2C_Explore_Is_Finish_Res((rennotia.GS2C_Explore_Is_Finish_Res) value, dest);
            break;
        }
        case 97:
        {
            // PlayerSubject at 97 is nested in GS2C_Finish_Subject_List_Res at 98, the last
            // inner-then-outer pair in the table.
            WritePlayerSubject((rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject) value, dest);
            break;
        }
        case 98:
        {
            WriteGS2C_Finish_Subject_List_Res((rennotia.GS2C_Finish_Subject_List_Res) value, dest);
            break;
        }
        case 99:
        {
            WriteGS2C_Flowerpot_Clear_Res((rennotia.GS2C_Flowerpot_Clear_Res) value, dest);
            break;
        }
        case 100:
        {
            WriteGS2C_Flowerpot_Get_Speedup_Ingot_Res((rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res) value, dest);
            break;
        }
        case 101:
        {
            // Keys 101 to 105 are the top-level classes Beauty_Contestant, Beauty_First_JoinInfo,
            // Beauty_First_JudgerInfo, Company_Info and Department_Info. They come after every
            // GS2C class in the table.
            WriteBeauty_Contestant((rennotia.Beauty_Contestant) value, dest);
            break;
        }
        case 102:
        {
            WriteBeauty_First_JoinInfo((rennotia.Beauty_First_JoinInfo) value, dest);
            break;
        }
        case 103:
        {
            WriteBeauty_First_JudgerInfo((rennotia.Beauty_First_JudgerInfo) value, dest);
            break;
        }
        case 104:
        {
            WriteCompany_Info((rennotia.Company_Info) value, dest);
            break;
        }
        case 105:
        {
            // Department_Info is the last case, so 105 is the highest key either switch accepts. A
            // key of 106 reaching this method today writes nothing.
            WriteDepartment_Info((rennotia.Department_Info) value, dest);
            break;
        }
                }
       }
    
    /// <summary>
    /// Override of the TypeModel hook that reads one object. Like Serialize, it casts value to the
    /// class for the key, but it then returns whatever the Read method gives back. The caller must
    /// therefore use the return value rather than assume value was filled in place. For example,
    /// key 65 casts value to rennotia.Copy_Res and returns ReadCopy_Res(value, source).
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
    {
        // The same 106 keys, 0 to 105, appear in the same order and with the same classes as in
        // the Serialize switch. Keeping the two tables identical is what lets an object written
        // under a key be read back under that key.
        switch(key)
        {
        case 0:
        {
            // Each case returns directly, so no break is needed. The cast still throws if value
            // holds a different class, whereas a key with no case drops through to the final null
            // return.
            return ReadResourceRewards((rennotia.ResourceRewards) value, source);
        }
        case 1:
        {
            // Key 1 mirrors WriteGS2C_Battle_Result_Res on the writer side. The object returned
            // here is what the caller sees, cast or not.
            return ReadGS2C_Battle_Result_Res((rennotia.GS2C_Battle_Result_Res) value, source);
        }
        case 2:
        {
            return ReadGS2C_Battle_Sweep_Res((rennotia.GS2C_Battle_Sweep_Res) value, source);
        }
        case 3:
        {
            return ReadSweepInfoLst((rennotia.SweepInfoLst) value, source);
        }
        case 4:
        {
            return ReadSweepInfo((rennotia.SweepInfo) value, source);
        }
        case 5:
        {
            return ReadSweepRewards((rennotia.SweepRewards) value, source);
        }
        case 6:
        {
            return ReadGS2C_Beauty_Ask_Tickets_Res((rennotia.GS2C_Beauty_Ask_Tickets_Res) value, source);
        }
        case 7:
        {
            return ReadGS2C_Beauty_BillBoard_Bid_Refresh_Res((rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res) value, source);
        }
        case 8:
        {
            // Key 8 again maps to BoardShowInfo nested in GS2C_Beauty_BillBoard_Show_Res, matching
            // the writer side, and key 9 reads its container.
            return ReadBoardShowInfo((rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo) value, source);
        }
        case 9:
        {
            return ReadGS2C_Beauty_BillBoard_Show_Res((rennotia.GS2C_Beauty_BillBoard_Show_Res) value, source);
        }
        case 10:
        {
            return ReadGS2C_Beauty_Buy_BillBoard_Res((rennotia.GS2C_Beauty_Buy_BillBoard_Res) value, source);
        }
        case 11:
        {
            return ReadGS2C_Beauty_Buy_Tcount_Res((rennotia.GS2C_Beauty_Buy_Tcount_Res) value, source);
        }
        case 12:
        {
            return ReadBillBoard((rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard) value, source);
        }
        case 13:
        {
            return ReadGS2C_Beauty_Enter_BillBoard_Info_Res((rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res) value, source);
        }
        case 14:
        {
            return ReadGS2C_Beauty_Finals_Info_Res((rennotia.GS2C_Beauty_Finals_Info_Res) value, source);
        }
        case 15:
        {
            return ReadGS2C_Beauty_Finals_Ready_Res((rennotia.GS2C_Beauty_Finals_Ready_Res) value, source);
        }
        case 16:
        {
            return ReadGS2C_Beauty_First_Enter_Res((rennotia.GS2C_Beauty_First_Enter_Res) value, source);
        }
        case 17:
        {
            return ReadGS2C_Beauty_First_Final_Image_Res((rennotia.GS2C_Beauty_First_Final_Image_Res) value, source);
        }
        case 18:
        {
            return ReadPassRecord((rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord) value, source);
        }
        case 19:
        {
            return ReadGS2C_Beauty_First_Stage_Pass_Record_Res((rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res) value, source);
        }
        case 20:
        {
            return ReadGS2C_Beauty_First_Stage_Ready_Res((rennotia.GS2C_Beauty_First_Stage_Ready_Res) value, source);
        }
        case 21:
        {
            return ReadGS2C_Beauty_First_Stage_Res((rennotia.GS2C_Beauty_First_Stage_Res) value, source);
        }
        case 22:
        {
            return ReadGS2C_Beauty_Fourth_Receive_Reward_Res((rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res) value, source);
        }
        case 23:
        {
            return ReadGS2C_Beauty_Fouth_Stage_Res((rennotia.GS2C_Beauty_Fouth_Stage_Res) value, source);
        }
        case 24:
        {
            return ReadGS2C_Beauty_Go_TShow_Res((rennotia.GS2C_Beauty_Go_TShow_Res) value, source);
        }
        case 25:
        {
            return ReadRecordInfo((rennotia.GS2C_Beauty_History_Record_Res.RecordInfo) value, source);
        }
        case 26:
        {
            return ReadGS2C_Beauty_History_Record_Res((rennotia.GS2C_Beauty_History_Record_Res) value, source);
        }
        case 27:
        {
            return ReadGS2C_Beauty_Second_Info_Res((rennotia.GS2C_Beauty_Second_Info_Res) value, source);
        }
        case 28:
        {
            // Readrank mirrors Writerank at key 28, and the lower-case class name rank is used as
            // it stands in both.
            return Readrank((rennotia.GS2C_Beauty_Second_Rank_Res.rank) value, source);
        }
        case 29:
        {
            return ReadGS2C_Beauty_Second_Rank_Res((rennotia.GS2C_Beauty_Second_Rank_Res) value, source);
        }
        case 30:
        {
            return ReadGS2C_Beauty_Second_Reward_Res((rennotia.GS2C_Beauty_Second_Reward_Res) value, source);
        }
        case 31:
        {
            return ReadGS2C_Beauty_Second_Stage_Res((rennotia.GS2C_Beauty_Second_Stage_Res) value, source);
        }
        case 32:
        {
            return ReadGS2C_Beauty_Second_Vote_Res((rennotia.GS2C_Beauty_Second_Vote_Res) value, source);
        }
        case 33:
        {
            return ReadContestants((rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants) value, source);
        }
        case 34:
        {
            return ReadGS2C_Beauty_Third_Enter_Judge_Res((rennotia.GS2C_Beauty_Third_Enter_Judge_Res) value, source);
        }
        case 35:
        {
            return ReadGS2C_Beauty_Third_Stage_Res((rennotia.GS2C_Beauty_Third_Stage_Res) value, source);
        }
        case 36:
        {
            return ReadGS2C_Beauty_Third_Vote_Res((rennotia.GS2C_Beauty_Third_Vote_Res) value, source);
        }
        case 37:
        {
            return ReadBuildings_Mes((rennotia.GS2C_Buildings_Res.Buildings_Mes) value, source);
        }
        case 38:
        {
            return ReadGS2C_Buildings_Res((rennotia.GS2C_Buildings_Res) value, source);
        }
        case 39:
        {
            return ReadBuilding_Position((rennotia.GS2C_Building_Position_Res.Building_Position) value, source);
        }
        case 40:
        {
            return ReadGS2C_Building_Position_Res((rennotia.GS2C_Building_Position_Res) value, source);
        }
        case 41:
        {
            // Keys 41 to 44 read the same alternating price and purchase classes that Serialize
            // writes under those keys.
            return ReadGS2C_Buy_Lovepoint_Price_Res((rennotia.GS2C_Buy_Lovepoint_Price_Res) value, source);
        }
        case 42:
        {
            return ReadGS2C_Buy_Lovepoint_Res((rennotia.GS2C_Buy_Lovepoint_Res) value, source);
        }
        case 43:
        {
            return ReadGS2C_Buy_Oil_Price_Res((rennotia.GS2C_Buy_Oil_Price_Res) value, source);
        }
        case 44:
        {
            return ReadGS2C_Buy_Oil_Res((rennotia.GS2C_Buy_Oil_Res) value, source);
        }
        case 45:
        {
            return ReadGS2C_Can_Move_Res((rennotia.GS2C_Can_Move_Res) value, source);
        }
        case 46:
        {
            return ReadCg((rennotia.GS2C_Cg_Get_Res.Cg) value, source);
        }
        case 47:
        {
            return ReadGS2C_Cg_Get_Res((rennotia.GS2C_Cg_Get_Res) value, source);
        }
        case 48:
        {
            return ReadGS2C_Check_Company_Info_Res((rennotia.GS2C_Check_Company_Info_Res) value, source);
        }
        case 49:
        {
            return ReadChestInfo((rennotia.GS2C_Chest_Get_list_Res.ChestInfo) value, source);
        }
        case 50:
        {
            return ReadGS2C_Chest_Get_list_Res((rennotia.GS2C_Chest_Get_list_Res) value, source);
        }
        case 51:
        {
            return ReadChestReward((rennotia.GS2C_Chest_Open_Res.ChestReward) value, source);
        }
        case 52:
        {
            return ReadGS2C_Chest_Open_Res((rennotia.GS2C_Chest_Open_Res) value, source);
        }
        case 53:
        {
            return ReadGS2C_Combines_Item_Res((rennotia.GS2C_Combines_Item_Res) value, source);
        }
        case 54:
        {
            return ReadGS2C_Combines_Magic_Res((rennotia.GS2C_Combines_Magic_Res) value, source);
        }
        case 55:
        {
            return ReadCompany_Important_Notice_Info((rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info) value, source);
        }
        case 56:
        {
            return ReadGS2C_Company_Notice_Info_Res((rennotia.GS2C_Company_Notice_Info_Res) value, source);
        }
        case 57:
        {
            return ReadGS2C_Company_Notice_Res((rennotia.GS2C_Company_Notice_Res) value, source);
        }
        case 58:
        {
            // rankInfo at key 58 is read separately from rank at key 28, each through its own
            // reader.
            return ReadrankInfo((rennotia.GS2C_Company_Rank_Res.rankInfo) value, source);
        }
        case 59:
        {
            return ReadGS2C_Company_Rank_Res((rennotia.GS2C_Company_Rank_Res) value, source);
        }
        case 60:
        {
            return ReadGS2C_Company_Set_AllowJoin_Res((rennotia.GS2C_Company_Set_AllowJoin_Res) value, source);
        }
        case 61:
        {
            return ReadGS2C_Company_Sign_Res((rennotia.GS2C_Company_Sign_Res) value, source);
        }
        case 62:
        {
            return ReadGS2C_Completed_Rest_Event_Res((rennotia.GS2C_Completed_Rest_Event_Res) value, source);
        }
        case 63:
        {
            // Copy_Fall and Copy_Res are read at 63 and 65, the same top-level classes and keys
            // used by the writer.
            return ReadCopy_Fall((rennotia.Copy_Fall) value, source);
        }
        case 64:
        {
            return ReadGS2C_Copy_Fall_Res((rennotia.GS2C_Copy_Fall_Res) value, source);
        }
        case 65:
        {
            return ReadCopy_Res((rennotia.Copy_Res) value, source);
        }
        case 66:
        {
            return ReadGS2C_Copy_List_Res((rennotia.GS2C_Copy_List_Res) value, source);
        }
        case 67:
        {
            return ReadGS2C_Create_Company_Res((rennotia.GS2C_Create_Company_Res) value, source);
        }
        case 68:
        {
            return ReadGS2C_Daily_First_Share_AddMoney_Res((rennotia.GS2C_Daily_First_Share_AddMoney_Res) value, source);
        }
        case 69:
        {
            // The three nested attribute classes at 69, 70 and 71 each have their own reader, and
            // key 72 reads their container. A value of the wrong inner class throws at the cast.
            return ReadSeedBaseAttribute((rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute) value, source);
        }
        case 70:
        {
            return ReadSeedTotleAttribute((rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute) value, source);
        }
        case 71:
        {
            return ReadSeedAttribute((rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute) value, source);
        }
        case 72:
        {
            return ReadGS2C_DarkSeedAttribute_Res((rennotia.GS2C_DarkSeedAttribute_Res) value, source);
        }
        case 73:
        {
            return ReadGS2C_DarkSeedReborn_Res((rennotia.GS2C_DarkSeedReborn_Res) value, source);
        }
        case 74:
        {
            return ReadRewardInfo((rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo) value, source);
        }
        case 75:
        {
            return ReadGS2C_Dark_Seed_AddExp_Res((rennotia.GS2C_Dark_Seed_AddExp_Res) value, source);
        }
        case 76:
        {
            return ReadDarkSeedInfo((rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo) value, source);
        }
        case 77:
        {
            return ReadGS2C_Dark_Seed_Info_Res((rennotia.GS2C_Dark_Seed_Info_Res) value, source);
        }
        case 78:
        {
            return ReadGS2C_Dark_Seed_Rare_Res((rennotia.GS2C_Dark_Seed_Rare_Res) value, source);
        }
        case 79:
        {
            return ReadGS2C_Dating_Invite_Success_Res((rennotia.GS2C_Dating_Invite_Success_Res) value, source);
        }
        case 80:
        {
            return ReadGS2C_Decompose_Magic_Res((rennotia.GS2C_Decompose_Magic_Res) value, source);
        }
        case 81:
        {
            return ReadGS2C_Delete_Email_Res((rennotia.GS2C_Delete_Email_Res) value, source);
        }
        case 82:
        {
            return ReadGS2C_Delete_Friend_Res((rennotia.GS2C_Delete_Friend_Res) value, source);
        }
        case 83:
        {
            return ReadGS2C_Department_UpGrade_Res((rennotia.GS2C_Department_UpGrade_Res) value, source);
        }
        case 84:
        {
            return ReadGS2C_Doctrine_Reinforce_Res((rennotia.GS2C_Doctrine_Reinforce_Res) value, source);
        }
        case 85:
        {
            return ReadGS2C_Email_Res((rennotia.GS2C_Email_Res) value, source);
        }
        case 86:
        {
            // Emails at 86 and Attachments at 87 are read as top-level classes, matching their
            // keys on the writer side.
            return ReadEmails((rennotia.Emails) value, source);
        }
        case 87:
        {
            return ReadAttachments((rennotia.Attachments) value, source);
        }
        case 88:
        {
            return ReadRoleCurrentLife((rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife) value, source);
        }
        case 89:
        {
            // Key 89 reads GS2C_Enter_Copy_Res, and key 88 above reads its nested RoleCurrentLife.
            return ReadGS2C_Enter_Copy_Res((rennotia.GS2C_Enter_Copy_Res) value, source);
        }
        case 90:
        {
            return ReadGS2C_Error_Repeat_Request_Res((rennotia.GS2C_Error_Repeat_Request_Res) value, source);
        }
        case 91:
        {
            return ReadGS2C_Explore_Buy_Command_Res((rennotia.GS2C_Explore_Buy_Command_Res) value, source);
        }
        case 92:
        {
            return ReadGS2C_Explore_Buy_Inspire_Res((rennotia.GS2C_Explore_Buy_Inspire_Res) value, source);
        }
        case 93:
        {
            return ReadGS2C_Explore_Get_Task_Res((rennotia.GS2C_Explore_Get_Task_Res) value, source);
        }
        case 94:
        {
            // The two nested classes of GS2C_Explore_Is_Finish_Res are read at 94 and 95, and the
            // container at 96, as in Serialize.
            return ReadExplore_RewardExtra((rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra) value, source);
        }
        case 95:
        {
            return ReadReward_Item((rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item) value, source);
        }
        case 96:
        {
            return ReadGS2C_Explore_Is_Finish_Res((rennotia.GS2C_Explore_Is_Finish_Res) value, source);
        }
        case 97:
        {
            return ReadPlayerSubject((rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject) value, source);
        }
        case 98:
        {
            return ReadGS2C_Finish_Subject_List_Res((rennotia.GS2C_Finish_Subject_List_Res) value, source);
        }
        case 99:
        {
            return ReadGS2C_Flowerpot_Clear_Res((rennotia.GS2C_Flowerpot_Clear_Res) value, source);
        }
        case 100:
        {
            return ReadGS2C_Flowerpot_Get_Speedup_Ingot_Res((rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res) value, source);
        }
        case 101:
        {
            // Keys 101 to 105 read the same five top-level classes that Serialize writes under
            // those numbers.
            return ReadBeauty_Contestant((rennotia.Beauty_Contestant) value, source);
        }
        case 102:
        {
            return ReadBeauty_First_JoinInfo((rennotia.Beauty_First_JoinInfo) value, source);
        }
        case 103:
        {
            return ReadBeauty_First_JudgerInfo((rennotia.Beauty_First_JudgerInfo) value, source);
        }
        case 104:
        {
            return ReadCompany_Info((rennotia.Company_Info) value, source);
        }
        case 105:
        {
            // Key 105 is the last case. Any larger key skips the switch and reaches the null
            // return below.
            return ReadDepartment_Info((rennotia.Department_Info) value, source);
        }
                }
        // This line is reached only when key matches none of the 106 cases. The caller receives
        // null instead of an exception, so an unmatched key shows up later as a null object rather
        // than here.
        return null;
    }
}
