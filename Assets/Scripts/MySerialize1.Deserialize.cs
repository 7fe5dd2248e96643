/*
 * Deserializes protobuf messages of the rennotia types through a protobuf-net TypeModel subclass
 * whose type table and dispatch are written out by hand. Two members share one numbering: the
 * constructor fills knownTypes with 108 types, and Deserialize switches on an integer key whose
 * cases 0 to 107 name the same types in the same order, so knownTypes[k] is exactly the type that
 * case k casts to and reads. Each case passes the caller's instance and the ProtoReader to the
 * matching Read method of this class and returns its result. Any other key yields null. Because
 * the pairing is purely positional, the array and the switch must always be edited together.
 */
using System;
using ProtoBuf.Meta;
public sealed partial class MySerialize1 : TypeModel {
    /// <summary>
    /// Table of every type this model handles, indexed by the same integer key that Deserialize
    /// switches on. Position k holds the type that case k reads: index 0 is Advertising_Awards_Req
    /// and index 107 is C2GS_Beauty_Ask_Tickets_Req. Being readonly, the field can only be assigned
    /// in the constructor, although the array's elements could still be changed.
    /// </summary>
    private readonly System.Type[] knownTypes;

    /// <summary>
    /// Override of the TypeModel hook that reads one message of the type selected by key. The value
    /// argument is the instance handed in by the caller, and it is forwarded unchanged to the Read
    /// method of that type. The source argument is the ProtoReader positioned on the message data,
    /// and it is forwarded as is. The method itself does no reading; it only picks the reader and
    /// returns that reader's result as object.
    /// </summary>
    protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader source) {
        // The key maps to a type by position. Key 4 reaches case 4, which casts value to
        // Beauty_Contestant and calls ReadBeauty_Contestant, and knownTypes[4] is
        // typeof(Beauty_Contestant). If value is an object of any other type, the cast throws
        // InvalidCastException before any reading starts.
        switch(key)
        {
            // Although it is written first, default only catches keys that match no case, such as
            // any negative number or any number of 108 or above. For these keys nothing is read
            // from source, and the caller gets null instead of an exception.
            default: return null;
            // Cases run in ascending key order, and each one is a single cast followed by a call,
            // with no shared code between them. To add a type, give it a new case and place it in
            // knownTypes at the same index. Inserting it in the middle shifts every later key in
            // both places.
            case 0: return ReadAdvertising_Awards_Req((global::rennotia.Advertising_Awards_Req)value, source);
            case 1: return ReadAdvertising_Awards_Res((global::rennotia.Advertising_Awards_Res)value, source);
            // ReceivePowerLove is nested in AllReceive_Power_Love_Res and takes the key just
            // before its enclosing type. The same layout repeats throughout the table, as at keys
            // 7 and 8, 13 and 14, and 24–27 before 28.
            case 2: return ReadReceivePowerLove((global::rennotia.AllReceive_Power_Love_Res.ReceivePowerLove)value, source);
            case 3: return ReadAllReceive_Power_Love_Res((global::rennotia.AllReceive_Power_Love_Res)value, source);
            case 4: return ReadBeauty_Contestant((global::rennotia.Beauty_Contestant)value, source);
            case 5: return ReadBeauty_First_JoinInfo((global::rennotia.Beauty_First_JoinInfo)value, source);
            case 6: return ReadBeauty_First_JudgerInfo((global::rennotia.Beauty_First_JudgerInfo)value, source);
            case 7: return ReadBI_Chat_Message((global::rennotia.BI_Chat_Detail.BI_Chat_Message)value, source);
            case 8: return ReadBI_Chat_Detail((global::rennotia.BI_Chat_Detail)value, source);
            case 9: return ReadBI_Chat_Player((global::rennotia.BI_Chat_Player)value, source);
            case 10: return ReadCompany_Info((global::rennotia.Company_Info)value, source);
            // Numbering does not follow alphabetical order. BI_Pay_HandselResources_Mes sits at
            // 22, between Magic_Slot and Player_Company_Info, and the array uses the same order. A
            // maintainer must therefore match entries by index, not by sorting names.
            case 11: return ReadDepartment_Info((global::rennotia.Department_Info)value, source);
            case 12: return ReadDream_Info((global::rennotia.Dream_Info)value, source);
            case 13: return ReadItemList((global::rennotia.Explore_Fall.ItemList)value, source);
            case 14: return ReadExplore_Fall((global::rennotia.Explore_Fall)value, source);
            case 15: return ReadFlower_Shop_Info((global::rennotia.Flower_Shop_Info)value, source);
            case 16: return ReadItem_Pack((global::rennotia.Item_Pack)value, source);
            // Player_Item_Base, Player_Item_Property, Player_Item_Doctrine and
            // Player_Item_Army_Soul take keys 24–27, and their enclosing type takes 28.
            case 17: return ReadJob_Industrys((global::rennotia.Job_Industrys)value, source);
            case 18: return ReadJob_Items((global::rennotia.Job_Items)value, source);
            case 19: return ReadLoveGuide_State((global::rennotia.LoveGuide_State)value, source);
            case 20: return ReadMagic_Attritube((global::rennotia.Magic_Attritube)value, source);
            case 21: return ReadMagic_Slot((global::rennotia.Magic_Slot)value, source);
            case 22: return ReadBI_Pay_HandselResources_Mes((global::rennotia.BI_Pay_HandselResources_Mes)value, source);
            case 23: return ReadPlayer_Company_Info((global::rennotia.Player_Company_Info)value, source);
            case 24: return ReadPlayer_Item_Base((global::rennotia.Player_Item.Player_Item_Base)value, source);
            case 25: return ReadPlayer_Item_Property((global::rennotia.Player_Item.Player_Item_Property)value, source);
            case 26: return ReadPlayer_Item_Doctrine((global::rennotia.Player_Item.Player_Item_Doctrine)value, source);
            case 27: return ReadPlayer_Item_Army_Soul((global::rennotia.Player_Item.Player_Item_Army_Soul)value, source);
            // Player_Role's seven nested types take keys 29–35, and Player_Role itself takes 36.
            // Within the group the order differs from alphabetical, since Player_Role_Girl comes
            // first at 29.
            case 28: return ReadPlayer_Item((global::rennotia.Player_Item)value, source);
            case 29: return ReadPlayer_Role_Girl((global::rennotia.Player_Role.Player_Role_Girl)value, source);
            case 30: return ReadPlayer_Role_Base((global::rennotia.Player_Role.Player_Role_Base)value, source);
            case 31: return ReadPlayer_Role_Wealth((global::rennotia.Player_Role.Player_Role_Wealth)value, source);
            case 32: return ReadPlayer_Role_Company((global::rennotia.Player_Role.Player_Role_Company)value, source);
            case 33: return ReadPlayer_Role_Degree((global::rennotia.Player_Role.Player_Role_Degree)value, source);
            case 34: return ReadPlayer_Role_Vip((global::rennotia.Player_Role.Player_Role_Vip)value, source);
            case 35: return ReadPlayer_Role_Rank((global::rennotia.Player_Role.Player_Role_Rank)value, source);
            case 36: return ReadPlayer_Role((global::rennotia.Player_Role)value, source);
            case 37: return ReadRole_Buffer((global::rennotia.Role_Buffer)value, source);
            // Role_Formation_Location at 38 and Role_Formation_Point at 40 are separate top-level
            // types, not nested ones. They sit on either side of Role_Formation at 39, so the rule
            // that nested types come first does not hold here.
            case 38: return ReadRole_Formation_Location((global::rennotia.Role_Formation_Location)value, source);
            case 39: return ReadRole_Formation((global::rennotia.Role_Formation)value, source);
            case 40: return ReadRole_Formation_Point((global::rennotia.Role_Formation_Point)value, source);
            case 41: return ReadRole_General_Base((global::rennotia.Role_General.Role_General_Base)value, source);
            case 42: return ReadRole_General_Degree((global::rennotia.Role_General.Role_General_Degree)value, source);
            case 43: return ReadRole_General_Property((global::rennotia.Role_General.Role_General_Property)value, source);
            case 44: return ReadRole_General_Skill((global::rennotia.Role_General.Role_General_Skill)value, source);
            case 45: return ReadRole_General_Culture((global::rennotia.Role_General.Role_General_Culture)value, source);
            case 46: return ReadRole_General_Pharmacy((global::rennotia.Role_General.Role_General_Pharmacy)value, source);
            // Keys 41–46 hold the six nested Role_General types and key 47 holds Role_General. The
            // same pattern follows for Role_Girl (48–55, including PowerLoveInfo at 54),
            // Role_WarShip (56–58) and Sea_Port (59–65).
            case 47: return ReadRole_General((global::rennotia.Role_General)value, source);
            case 48: return ReadRole_Girl_Base((global::rennotia.Role_Girl.Role_Girl_Base)value, source);
            case 49: return ReadRole_Girl_Property((global::rennotia.Role_Girl.Role_Girl_Property)value, source);
            case 50: return ReadRole_Girl_Dating((global::rennotia.Role_Girl.Role_Girl_Dating)value, source);
            case 51: return ReadRole_Girl_Flower((global::rennotia.Role_Girl.Role_Girl_Flower)value, source);
            case 52: return ReadRole_Girl_Dream((global::rennotia.Role_Girl.Role_Girl_Dream)value, source);
            case 53: return ReadRole_Girl_Suit((global::rennotia.Role_Girl.Role_Girl_Suit)value, source);
            case 54: return ReadPowerLoveInfo((global::rennotia.Role_Girl.PowerLoveInfo)value, source);
            case 55: return ReadRole_Girl((global::rennotia.Role_Girl)value, source);
            case 56: return ReadRole_WarShip_Base((global::rennotia.Role_WarShip.Role_WarShip_Base)value, source);
            case 57: return ReadRole_WarShip_Property((global::rennotia.Role_WarShip.Role_WarShip_Property)value, source);
            case 58: return ReadRole_WarShip((global::rennotia.Role_WarShip)value, source);
            case 59: return ReadSea_Port_Base((global::rennotia.Sea_Port.Sea_Port_Base)value, source);
            case 60: return ReadSea_Port_Flourish((global::rennotia.Sea_Port.Sea_Port_Flourish)value, source);
            case 61: return ReadSea_Port_Flourish_Money((global::rennotia.Sea_Port.Sea_Port_Flourish_Money)value, source);
            case 62: return ReadSea_Port_Change_Build((global::rennotia.Sea_Port.Sea_Port_Change_Build)value, source);
            case 63: return ReadSea_Port_Winner((global::rennotia.Sea_Port.Sea_Port_Winner)value, source);
            // Role_Flourish_Money is nested in Sea_Port even though its name differs from the
            // Sea_Port_ prefix, and it precedes Sea_Port at 65.
            case 64: return ReadRole_Flourish_Money((global::rennotia.Sea_Port.Role_Flourish_Money)value, source);
            case 65: return ReadSea_Port((global::rennotia.Sea_Port)value, source);
            case 66: return ReadShip_Blueprint_Engineer((global::rennotia.Ship_Blueprint_Engineer)value, source);
            case 67: return ReadShop_Goods((global::rennotia.Shop_Goods)value, source);
            case 68: return ReadShop_Order_Info((global::rennotia.Shop_Order_Info)value, source);
            case 69: return ReadSubject_RewardExtra((global::rennotia.Subject_RewardExtra)value, source);
            case 70: return ReadTaskDaily_Mes((global::rennotia.TaskDaily_Mes)value, source);
            case 71: return ReadBI_Vip_Mes((global::rennotia.BI_Vip_Mes)value, source);
            // From key 72 onward the cases cover the C2GS_ request types, still listed in the same
            // order as the array.
            case 72: return ReadC2GS_Accept_Apply_Req((global::rennotia.C2GS_Accept_Apply_Req)value, source);
            case 73: return ReadC2GS_Activity_Info_Req((global::rennotia.C2GS_Activity_Info_Req)value, source);
            case 74: return ReadC2GS_Activity_List_Req((global::rennotia.C2GS_Activity_List_Req)value, source);
            case 75: return ReadC2GS_Activity_SPA_Req((global::rennotia.C2GS_Activity_SPA_Req)value, source);
            case 76: return ReadC2GS_Activity_Start_SPA_Req((global::rennotia.C2GS_Activity_Start_SPA_Req)value, source);
            case 77: return ReadC2GS_Add_Friend_Req((global::rennotia.C2GS_Add_Friend_Req)value, source);
            case 78: return ReadC2GS_Apartment_Interact_Info_Req((global::rennotia.C2GS_Apartment_Interact_Info_Req)value, source);
            case 79: return ReadC2GS_Apartment_Rest_Req((global::rennotia.C2GS_Apartment_Rest_Req)value, source);
            case 80: return ReadC2GS_Apartment_Rest_Start_Req((global::rennotia.C2GS_Apartment_Rest_Start_Req)value, source);
            case 81: return ReadC2GS_Apartment_Rest_Stop_Req((global::rennotia.C2GS_Apartment_Rest_Stop_Req)value, source);
            case 82: return ReadC2GS_Arena_Add_Battle_Num_Req((global::rennotia.C2GS_Arena_Add_Battle_Num_Req)value, source);
            case 83: return ReadC2GS_Arena_Attacked_Log_Req((global::rennotia.C2GS_Arena_Attacked_Log_Req)value, source);
            case 84: return ReadC2GS_Arena_Battle_Log_Req((global::rennotia.C2GS_Arena_Battle_Log_Req)value, source);
            case 85: return ReadC2GS_Arena_Battle_Playback_Req((global::rennotia.C2GS_Arena_Battle_Playback_Req)value, source);
            case 86: return ReadC2GS_Arena_Battle_Req((global::rennotia.C2GS_Arena_Battle_Req)value, source);
            case 87: return ReadC2GS_Arena_Buy_Battle_Num_Req((global::rennotia.C2GS_Arena_Buy_Battle_Num_Req)value, source);
            case 88: return ReadC2GS_Arena_Info_Req((global::rennotia.C2GS_Arena_Info_Req)value, source);
            case 89: return ReadC2GS_Arena_Magic_Battle_Req((global::rennotia.C2GS_Arena_Magic_Battle_Req)value, source);
            case 90: return ReadC2GS_Arena_Magic_Hundred_Req((global::rennotia.C2GS_Arena_Magic_Hundred_Req)value, source);
            case 91: return ReadC2GS_Arena_Magic_Info_Req((global::rennotia.C2GS_Arena_Magic_Info_Req)value, source);
            case 92: return ReadC2GS_Arena_Ranking_Reward_Req((global::rennotia.C2GS_Arena_Ranking_Reward_Req)value, source);
            case 93: return ReadC2GS_Arena_Ranking_Top_Req((global::rennotia.C2GS_Arena_Ranking_Top_Req)value, source);
            case 94: return ReadC2GS_Arena_Reduce_CD_Req((global::rennotia.C2GS_Arena_Reduce_CD_Req)value, source);
            case 95: return ReadC2GS_Arena_Reward_Receive_Check_Req((global::rennotia.C2GS_Arena_Reward_Receive_Check_Req)value, source);
            case 96: return ReadC2GS_BattleLevelMap_Req((global::rennotia.C2GS_BattleLevelMap_Req)value, source);
            // NewBattleBaseData is nested in C2GS_BattleNew_Req and takes key 97, right before its
            // enclosing type at 98. BattleBaseData at 103 shares its short name pattern but is
            // nested in a different type, C2GS_Battle_Req at 104, so the two are told apart only
            // by their full names.
            case 97: return ReadNewBattleBaseData((global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData)value, source);
            case 98: return ReadC2GS_BattleNew_Req((global::rennotia.C2GS_BattleNew_Req)value, source);
            case 99: return ReadC2GS_Battle_Level_Success_Req((global::rennotia.C2GS_Battle_Level_Success_Req)value, source);
            case 100: return ReadC2GS_Battle_Log_PlayBack_Req((global::rennotia.C2GS_Battle_Log_PlayBack_Req)value, source);
            case 101: return ReadC2GS_Battle_Log_View_All_Req((global::rennotia.C2GS_Battle_Log_View_All_Req)value, source);
            case 102: return ReadC2GS_Battle_Log_View_Req((global::rennotia.C2GS_Battle_Log_View_Req)value, source);
            case 103: return ReadBattleBaseData((global::rennotia.C2GS_Battle_Req.BattleBaseData)value, source);
            case 104: return ReadC2GS_Battle_Req((global::rennotia.C2GS_Battle_Req)value, source);
            case 105: return ReadC2GS_Battle_Result_Req((global::rennotia.C2GS_Battle_Result_Req)value, source);
            case 106: return ReadC2GS_Battle_Sweep_Req((global::rennotia.C2GS_Battle_Sweep_Req)value, source);
            // Key 107 is the highest case, and it matches the last entry of knownTypes, so the
            // valid key range is 0 to 107. A type appended at the end would get key 108, which
            // would need both a new case here and a new final array entry.
            case 107: return ReadC2GS_Beauty_Ask_Tickets_Req((global::rennotia.C2GS_Beauty_Ask_Tickets_Req)value, source);
        }
    }
    /// <summary>
    /// Builds the type table. The constructor takes no arguments and does nothing else, so the
    /// table is the same for every instance of this model.
    /// </summary>
    public MySerialize1() {
        // Entries are listed in case order, and their positions are the keys Deserialize uses.
        // Reordering, inserting or removing an entry without making the same change to the switch
        // would pair keys with the wrong types. For example, removing the entry at index 0 would
        // leave Advertising_Awards_Res at index 0, while case 0 still casts to
        // Advertising_Awards_Req.
        this.knownTypes = new System.Type[] {
            typeof(global::rennotia.Advertising_Awards_Req),
            typeof(global::rennotia.Advertising_Awards_Res),
            typeof(global::rennotia.AllReceive_Power_Love_Res.ReceivePowerLove),
            typeof(global::rennotia.AllReceive_Power_Love_Res),
            typeof(global::rennotia.Beauty_Contestant),
            typeof(global::rennotia.Beauty_First_JoinInfo),
            typeof(global::rennotia.Beauty_First_JudgerInfo),
            typeof(global::rennotia.BI_Chat_Detail.BI_Chat_Message),
            typeof(global::rennotia.BI_Chat_Detail),
            typeof(global::rennotia.BI_Chat_Player),
            typeof(global::rennotia.Company_Info),
            typeof(global::rennotia.Department_Info),
            typeof(global::rennotia.Dream_Info),
            typeof(global::rennotia.Explore_Fall.ItemList),
            typeof(global::rennotia.Explore_Fall),
            typeof(global::rennotia.Flower_Shop_Info),
            typeof(global::rennotia.Item_Pack),
            typeof(global::rennotia.Job_Industrys),
            typeof(global::rennotia.Job_Items),
            typeof(global::rennotia.LoveGuide_State),
            typeof(global::rennotia.Magic_Attritube),
            typeof(global::rennotia.Magic_Slot),
            typeof(global::rennotia.BI_Pay_HandselResources_Mes),
            typeof(global::rennotia.Player_Company_Info),
            typeof(global::rennotia.Player_Item.Player_Item_Base),
            typeof(global::rennotia.Player_Item.Player_Item_Property),
            typeof(global::rennotia.Player_Item.Player_Item_Doctrine),
            typeof(global::rennotia.Player_Item.Player_Item_Army_Soul),
            typeof(global::rennotia.Player_Item),
            typeof(global::rennotia.Player_Role.Player_Role_Girl),
            typeof(global::rennotia.Player_Role.Player_Role_Base),
            typeof(global::rennotia.Player_Role.Player_Role_Wealth),
            typeof(global::rennotia.Player_Role.Player_Role_Company),
            typeof(global::rennotia.Player_Role.Player_Role_Degree),
            typeof(global::rennotia.Player_Role.Player_Role_Vip),
            typeof(global::rennotia.Player_Role.Player_Role_Rank),
            typeof(global::rennotia.Player_Role),
            typeof(global::rennotia.Role_Buffer),
            typeof(global::rennotia.Role_Formation_Location),
            typeof(global::rennotia.Role_Formation),
            typeof(global::rennotia.Role_Formation_Point),
            typeof(global::rennotia.Role_General.Role_General_Base),
            typeof(global::rennotia.Role_General.Role_General_Degree),
            typeof(global::rennotia.Role_General.Role_General_Property),
            typeof(global::rennotia.Role_General.Role_General_Skill),
            typeof(global::rennotia.Role_General.Role_General_Culture),
            typeof(global::rennotia.Role_General.Role_General_Pharmacy),
            typeof(global::rennotia.Role_General),
            typeof(global::rennotia.Role_Girl.Role_Girl_Base),
            typeof(global::rennotia.Role_Girl.Role_Girl_Property),
            typeof(global::rennotia.Role_Girl.Role_Girl_Dating),
            typeof(global::rennotia.Role_Girl.Role_Girl_Flower),
            typeof(global::rennotia.Role_Girl.Role_Girl_Dream),
            typeof(global::rennotia.Role_Girl.Role_Girl_Suit),
            typeof(global::rennotia.Role_Girl.PowerLoveInfo),
            typeof(global::rennotia.Role_Girl),
            typeof(global::rennotia.Role_WarShip.Role_WarShip_Base),
            typeof(global::rennotia.Role_WarShip.Role_WarShip_Property),
            typeof(global::rennotia.Role_WarShip),
            typeof(global::rennotia.Sea_Port.Sea_Port_Base),
            typeof(global::rennotia.Sea_Port.Sea_Port_Flourish),
            typeof(global::rennotia.Sea_Port.Sea_Port_Flourish_Money),
            typeof(global::rennotia.Sea_Port.Sea_Port_Change_Build),
            typeof(global::rennotia.Sea_Port.Sea_Port_Winner),
            typeof(global::rennotia.Sea_Port.Role_Flourish_Money),
            typeof(global::rennotia.Sea_Port),
            typeof(global::rennotia.Ship_Blueprint_Engineer),
            typeof(global::rennotia.Shop_Goods),
            typeof(global::rennotia.Shop_Order_Info),
            typeof(global::rennotia.Subject_RewardExtra),
            typeof(global::rennotia.TaskDaily_Mes),
            typeof(global::rennotia.BI_Vip_Mes),
            typeof(global::rennotia.C2GS_Accept_Apply_Req),
            typeof(global::rennotia.C2GS_Activity_Info_Req),
            typeof(global::rennotia.C2GS_Activity_List_Req),
            typeof(global::rennotia.C2GS_Activity_SPA_Req),
            typeof(global::rennotia.C2GS_Activity_Start_SPA_Req),
            typeof(global::rennotia.C2GS_Add_Friend_Req),
            typeof(global::rennotia.C2GS_Apartment_Interact_Info_Req),
            typeof(global::rennotia.C2GS_Apartment_Rest_Req),
            typeof(global::rennotia.C2GS_Apartment_Rest_Start_Req),
            typeof(global::rennotia.C2GS_Apartment_Rest_Stop_Req),
            typeof(global::rennotia.C2GS_Arena_Add_Battle_Num_Req),
            typeof(global::rennotia.C2GS_Arena_Attacked_Log_Req),
            typeof(global::rennotia.C2GS_Arena_Battle_Log_Req),
            typeof(global::rennotia.C2GS_Arena_Battle_Playback_Req),
            typeof(global::rennotia.C2GS_Arena_Battle_Req),
            typeof(global::rennotia.C2GS_Arena_Buy_Battle_Num_Req),
            typeof(global::rennotia.C2GS_Arena_Info_Req),
            typeof(global::rennotia.C2GS_Arena_Magic_Battle_Req),
            typeof(global::rennotia.C2GS_Arena_Magic_Hundred_Req),
            typeof(global::rennotia.C2GS_Arena_Magic_Info_Req),
            typeof(global::rennotia.C2GS_Arena_Ranking_Reward_Req),
            typeof(global::rennotia.C2GS_Arena_Ranking_Top_Req),
            typeof(global::rennotia.C2GS_Arena_Reduce_CD_Req),
            typeof(global::rennotia.C2GS_Arena_Reward_Receive_Check_Req),
            typeof(global::rennotia.C2GS_BattleLevelMap_Req),
            typeof(global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData),
            typeof(global::rennotia.C2GS_BattleNew_Req),
            typeof(global::rennotia.C2GS_Battle_Level_Success_Req),
            typeof(global::rennotia.C2GS_Battle_Log_PlayBack_Req),
            typeof(global::rennotia.C2GS_Battle_Log_View_All_Req),
            typeof(global::rennotia.C2GS_Battle_Log_View_Req),
            typeof(global::rennotia.C2GS_Battle_Req.BattleBaseData),
            typeof(global::rennotia.C2GS_Battle_Req),
            typeof(global::rennotia.C2GS_Battle_Result_Req),
            typeof(global::rennotia.C2GS_Battle_Sweep_Req),
            typeof(global::rennotia.C2GS_Beauty_Ask_Tickets_Req)
        };
    }
}
