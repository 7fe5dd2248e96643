/*
 * Deserializes protocol-buffer data into a fixed set of rennotia message types by sending a
 * numeric key to a type-specific reader, as a subclass of protobuf-net's TypeModel. Deserialize
 * switches on the key, casts the given instance to the type for that key, and returns whatever the
 * matching Read method builds from the ProtoReader. The constructor fills knownTypes with the same
 * 105 types in the same order as the switch cases, so knownTypes[k] is the type that case k reads.
 * The two tables must stay in step: adding, removing or reordering a type in one but not the other
 * makes a key pick the wrong reader or cast.
 */
using ProtoBuf.Meta;
public sealed partial class MySerialize8 : TypeModel
{
    /// <summary>
    /// Table from key to type, with 105 entries for keys 0 through 104. Being readonly, it is
    /// assigned only in the constructor. Entry k names the type that case k of Deserialize handles;
    /// for example, knownTypes[52] is Port_Detail and case 52 calls ReadPort_Detail.
    /// </summary>
    private readonly System.Type[] knownTypes;
    /// <summary>
    /// Override of TypeModel's key-based read. value is an existing instance to read into, or null,
    /// and source is the reader holding the incoming bytes. The result is the object returned by
    /// the chosen Read method, or null when the key has no case. This method reads nothing from
    /// source itself; all consumption of the stream happens inside the selected Read method.
    /// </summary>
    protected override object Deserialize(int lookupKey, object value, global::ProtoBuf.ProtoReader source)
    {
		// The keys form one unbroken run from 0 to 104 with no gaps or repeats, and every case
		// does the same two steps: cast, then call. A new message type needs a new case whose
		// number equals the index of its typeof entry in knownTypes.
		switch(lookupKey)
		{
			// The explicit cast runs before the reader is called, so an object of any other type
			// throws InvalidCastException without touching source. Key 0 expects the Flowerpot
			// type nested inside GS2C_Flowerpot_List_Res, not the list response itself.
			case 0: return ReadFlowerpot((global::rennotia.GS2C_Flowerpot_List_Res.Flowerpot) value, source);
			// A nested type takes the key just before its containing type. Flowerpot is 0 and
			// GS2C_Flowerpot_List_Res is 1. The same holds for Player_Apply_Info at 20 with its
			// container at 21, and Staff_Info at 23 with its container at 24.
			case 1: return ReadGS2C_Flowerpot_List_Res((global::rennotia.GS2C_Flowerpot_List_Res) value, source);
			case 2: return ReadGS2C_Flowerpot_Pick_Res((global::rennotia.GS2C_Flowerpot_Pick_Res) value, source);
			case 3: return ReadGS2C_Flowerpot_Plant_Res((global::rennotia.GS2C_Flowerpot_Plant_Res) value, source);
			case 4: return ReadGS2C_Flowerpot_Speed_Up_Res((global::rennotia.GS2C_Flowerpot_Speed_Up_Res) value, source);
			case 5: return ReadGS2C_Flower_Invitation_Girl_Res((global::rennotia.GS2C_Flower_Invitation_Girl_Res) value, source);
			case 6: return ReadGS2C_Flower_Refresh_Order_Res((global::rennotia.GS2C_Flower_Refresh_Order_Res) value, source);
			case 7: return ReadGS2C_Flower_Shop_CompleteOrder_Res((global::rennotia.GS2C_Flower_Shop_CompleteOrder_Res) value, source);
			case 8: return ReadGS2C_Flower_Shop_GetReward_Res((global::rennotia.GS2C_Flower_Shop_GetReward_Res) value, source);
			case 9: return ReadGS2C_Flower_Shop_Info_Res((global::rennotia.GS2C_Flower_Shop_Info_Res) value, source);
			case 10: return ReadGS2C_Friend_AddMessage_List_Res((global::rennotia.GS2C_Friend_AddMessage_List_Res) value, source);
			case 11: return ReadGS2C_Friend_Chat_Notify_Res((global::rennotia.GS2C_Friend_Chat_Notify_Res) value, source);
			case 12: return ReadGS2C_Friend_Chat_Res((global::rennotia.GS2C_Friend_Chat_Res) value, source);
			case 13: return ReadGS2C_Friend_Give_Energy_Res((global::rennotia.GS2C_Friend_Give_Energy_Res) value, source);
			// Friend_Res is a top-level rennotia type, not nested, yet it sits among the
			// GS2C_Friend_ entries at key 14. Get_Chat_Detail at 18 and Port_Detail at 52 follow
			// the same pattern. Their keys come only from their position in this list.
			case 14: return ReadFriend_Res((global::rennotia.Friend_Res) value, source);
			case 15: return ReadGS2C_Friend_List_Res((global::rennotia.GS2C_Friend_List_Res) value, source);
			case 16: return ReadGS2C_Friend_Message_Operate_Res((global::rennotia.GS2C_Friend_Message_Operate_Res) value, source);
			case 17: return ReadGS2C_Get_Apply_Company_List_Res((global::rennotia.GS2C_Get_Apply_Company_List_Res) value, source);
			case 18: return ReadGet_Chat_Detail((global::rennotia.Get_Chat_Detail) value, source);
			case 19: return ReadGS2C_Get_Chat_List_Res((global::rennotia.GS2C_Get_Chat_List_Res) value, source);
			case 20: return ReadPlayer_Apply_Info((global::rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info) value, source);
			case 21: return ReadGS2C_Get_Company_Apply_Res((global::rennotia.GS2C_Get_Company_Apply_Res) value, source);
			case 22: return ReadGS2C_Get_Company_List_Res((global::rennotia.GS2C_Get_Company_List_Res) value, source);
			case 23: return ReadStaff_Info((global::rennotia.GS2C_Get_Company_Staff_Res.Staff_Info) value, source);
			case 24: return ReadGS2C_Get_Company_Staff_Res((global::rennotia.GS2C_Get_Company_Staff_Res) value, source);
			case 25: return ReadGS2C_Get_Email_Attachment_Res((global::rennotia.GS2C_Get_Email_Attachment_Res) value, source);
			case 26: return ReadGS2C_Get_GirlDating_Spend_Res((global::rennotia.GS2C_Get_GirlDating_Spend_Res) value, source);
			case 27: return ReadPush((global::rennotia.GS2C_Get_Push_Res.Push) value, source);
			case 28: return ReadGS2C_Get_Push_Res((global::rennotia.GS2C_Get_Push_Res) value, source);
			// A container with more than one nested type lists each of them first. Here RedeemInfo
			// is 29 and PackInfo is 30, followed by GS2C_Get_RedeemLst_Res at 31.
			case 29: return ReadRedeemInfo((global::rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo) value, source);
			case 30: return ReadPackInfo((global::rennotia.GS2C_Get_RedeemLst_Res.PackInfo) value, source);
			case 31: return ReadGS2C_Get_RedeemLst_Res((global::rennotia.GS2C_Get_RedeemLst_Res) value, source);
			case 32: return ReadGet_Skill((global::rennotia.GS2C_Get_Skill_Res.Get_Skill) value, source);
			case 33: return ReadGS2C_Get_Skill_Res((global::rennotia.GS2C_Get_Skill_Res) value, source);
			case 34: return ReadGS2C_Gift_First_Pay_Res((global::rennotia.GS2C_Gift_First_Pay_Res) value, source);
			case 35: return ReadGS2C_GirlDating_Spend_Res((global::rennotia.GS2C_GirlDating_Spend_Res) value, source);
			case 36: return ReadGS2C_Girl_Dating_Dial_Res((global::rennotia.GS2C_Girl_Dating_Dial_Res) value, source);
			case 37: return ReadDating_Place((global::rennotia.GS2C_Girl_Dating_List_Res.Dating_Place) value, source);
			case 38: return ReadGS2C_Girl_Dating_List_Res((global::rennotia.GS2C_Girl_Dating_List_Res) value, source);
			case 39: return ReadGS2C_Girl_Dating_Start_Res((global::rennotia.GS2C_Girl_Dating_Start_Res) value, source);
			case 40: return ReadGS2C_Girl_Intimacy_Add_Res((global::rennotia.GS2C_Girl_Intimacy_Add_Res) value, source);
			case 41: return ReadGS2C_Girl_Intimacy_Level_Up_Res((global::rennotia.GS2C_Girl_Intimacy_Level_Up_Res) value, source);
			case 42: return ReadGS2C_Girl_Task_Res((global::rennotia.GS2C_Girl_Task_Res) value, source);
			case 43: return ReadGS2C_GM_Send_Email_Res((global::rennotia.GS2C_GM_Send_Email_Res) value, source);
			case 44: return ReadGS2C_Grant_GetMoney_Res((global::rennotia.GS2C_Grant_GetMoney_Res) value, source);
			case 45: return ReadGS2C_Grant_GetOil_Res((global::rennotia.GS2C_Grant_GetOil_Res) value, source);
			case 46: return ReadGS2C_Grant_ReceiveMoney_Res((global::rennotia.GS2C_Grant_ReceiveMoney_Res) value, source);
			case 47: return ReadGS2C_Grant_ReceiveOil_Res((global::rennotia.GS2C_Grant_ReceiveOil_Res) value, source);
			case 48: return ReadGS2C_Grant_Send_Res((global::rennotia.GS2C_Grant_Send_Res) value, source);
			case 49: return ReadGS2C_GuideIds_Res((global::rennotia.GS2C_GuideIds_Res) value, source);
			case 50: return ReadGS2C_Heartbeat_Res((global::rennotia.GS2C_Heartbeat_Res) value, source);
			case 51: return ReadGS2C_Industry_Choice_Res((global::rennotia.GS2C_Industry_Choice_Res) value, source);
			// Job_Item is top-level and takes key 62, between GS2C_Job_Get_Palyer_Res at 61 and
			// Job_Invite at 63. Job_Invite is nested in GS2C_Job_Invite_Res, which is 64.
			case 52: return ReadPort_Detail((global::rennotia.Port_Detail) value, source);
			case 53: return ReadGS2C_Information_Res((global::rennotia.GS2C_Information_Res) value, source);
			case 54: return ReadGS2C_Ingot_Exchange_Exchange_Res((global::rennotia.GS2C_Ingot_Exchange_Exchange_Res) value, source);
			case 55: return ReadGS2C_Ingot_Exchange_Get_Exchange_Info_Res((global::rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res) value, source);
			case 56: return ReadGS2C_Ingot_Exchange_Is_Exchange_Res((global::rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res) value, source);
			case 57: return ReadGS2C_ItemMall_Buy_Res((global::rennotia.GS2C_ItemMall_Buy_Res) value, source);
			case 58: return ReadBuyGoodsInfo((global::rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo) value, source);
			case 59: return ReadGS2C_ItemMall_Get_Goods_Res((global::rennotia.GS2C_ItemMall_Get_Goods_Res) value, source);
			case 60: return ReadGS2C_Job_Choice_Res((global::rennotia.GS2C_Job_Choice_Res) value, source);
			case 61: return ReadGS2C_Job_Get_Palyer_Res((global::rennotia.GS2C_Job_Get_Palyer_Res) value, source);
			case 62: return ReadJob_Item((global::rennotia.Job_Item) value, source);
			case 63: return ReadJob_Invite((global::rennotia.GS2C_Job_Invite_Res.Job_Invite) value, source);
			case 64: return ReadGS2C_Job_Invite_Res((global::rennotia.GS2C_Job_Invite_Res) value, source);
			case 65: return ReadGS2C_Job_Refresh_Res((global::rennotia.GS2C_Job_Refresh_Res) value, source);
			case 66: return ReadGS2C_Job_Res((global::rennotia.GS2C_Job_Res) value, source);
			case 67: return ReadGS2C_Job_Salary_Res((global::rennotia.GS2C_Job_Salary_Res) value, source);
			case 68: return ReadGS2C_Job_speed_Res((global::rennotia.GS2C_Job_speed_Res) value, source);
			case 69: return ReadGS2C_Job_Stop_Res((global::rennotia.GS2C_Job_Stop_Res) value, source);
			case 70: return ReadGS2C_Join_Company_Res((global::rennotia.GS2C_Join_Company_Res) value, source);
			// Package_Items at 71 is top-level and directly precedes GS2C_Login_Package_List_Res
			// at 72. The list response is not its declaring type.
			case 71: return ReadPackage_Items((global::rennotia.Package_Items) value, source);
			case 72: return ReadGS2C_Login_Package_List_Res((global::rennotia.GS2C_Login_Package_List_Res) value, source);
			case 73: return ReadGS2C_LoveGuide_BaseInfo_Res((global::rennotia.GS2C_LoveGuide_BaseInfo_Res) value, source);
			case 74: return ReadGS2C_LoveGuide_GuideUpdate_Res((global::rennotia.GS2C_LoveGuide_GuideUpdate_Res) value, source);
			case 75: return ReadGS2C_Magazine_Shop_Buy_Res((global::rennotia.GS2C_Magazine_Shop_Buy_Res) value, source);
			case 76: return ReadGoodsInfo((global::rennotia.GS2C_Magazine_Shop_Res.GoodsInfo) value, source);
			case 77: return ReadGS2C_Magazine_Shop_Res((global::rennotia.GS2C_Magazine_Shop_Res) value, source);
			case 78: return ReadMagic_Attritube((global::rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube) value, source);
			case 79: return ReadGS2C_Magic_Attribute_Info_Res((global::rennotia.GS2C_Magic_Attribute_Info_Res) value, source);
			case 80: return ReadOwn_Magic((global::rennotia.GS2C_Magic_Info_Res.Own_Magic) value, source);
			case 81: return ReadGS2C_Magic_Info_Res((global::rennotia.GS2C_Magic_Info_Res) value, source);
			case 82: return ReadDoctrineAdditionAttibute((global::rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute) value, source);
			case 83: return ReadGS2C_Manager_Item_Add_Res((global::rennotia.GS2C_Manager_Item_Add_Res) value, source);
			case 84: return ReadGS2C_Manager_Item_Delete_Res((global::rennotia.GS2C_Manager_Item_Delete_Res) value, source);
			case 85: return ReadGS2C_Manager_Kick_Out_Res((global::rennotia.GS2C_Manager_Kick_Out_Res) value, source);
			case 86: return ReadGS2C_Manager_Player_Modify_Value_Res((global::rennotia.GS2C_Manager_Player_Modify_Value_Res) value, source);
			// Keys 87 through 91 are five types nested in GS2C_Manager_Task_Complete_Res, which is
			// key 92. Reward_Item and the four WarShip_ types each have their own reader, so each
			// one can be read on its own by key.
			case 87: return ReadReward_Item((global::rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item) value, source);
			case 88: return ReadWarShip_Info((global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info) value, source);
			case 89: return ReadWarShip_Basic_Info((global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info) value, source);
			case 90: return ReadWarShip_Equipment((global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment) value, source);
			case 91: return ReadWarShip_General((global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General) value, source);
			case 92: return ReadGS2C_Manager_Task_Complete_Res((global::rennotia.GS2C_Manager_Task_Complete_Res) value, source);
			case 93: return ReadModelInfo((global::rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo) value, source);
			case 94: return ReadGS2C_Model_Daily_Ranking_Res((global::rennotia.GS2C_Model_Daily_Ranking_Res) value, source);
			case 95: return ReadGS2C_Model_Round_Challenge_Res((global::rennotia.GS2C_Model_Round_Challenge_Res) value, source);
			// Keys 96 through 104 are top-level info types listed after every GS2C_ entry.
			// Flower_Shop_Info is 96 and Department_Info is 104, the highest key handled.
			case 96: return ReadFlower_Shop_Info((global::rennotia.Flower_Shop_Info) value, source);
			case 97: return ReadCompany_Info((global::rennotia.Company_Info) value, source);
			case 98: return ReadJob_Industrys((global::rennotia.Job_Industrys) value, source);
			case 99: return ReadJob_Items((global::rennotia.Job_Items) value, source);
			case 100: return ReadLoveGuide_State((global::rennotia.LoveGuide_State) value, source);
			case 101: return ReadMagazine_Info((global::rennotia.Magazine_Info) value, source);
			case 102: return ReadMagic_Slot((global::rennotia.Magic_Slot) value, source);
			case 103: return ReadShop_Order_Info((global::rennotia.Shop_Order_Info) value, source);
			// Department_Info is the last case. Appending a type after it gives that type key 105,
			// and the knownTypes array must gain a matching element 105.
			case 104: return ReadDepartment_Info((global::rennotia.Department_Info) value, source);
			// Any key below 0 or above 104 returns null instead of throwing. For example, key 105
			// or key -1 returns null without reading from source. Callers must treat null as
			// meaning no reader exists for that key, and source is left where it was.
			default: return null;
		}
	}
	/// <summary>
	/// The constructor takes no arguments and only fills knownTypes. No other state is set here.
	/// </summary>
	public MySerialize8() {
		// Element order in this array literal is the key order. Position k must hold typeof of the
		// type that case k casts to. For example, element 14 is Friend_Res, matching case 14, and
		// element 0 is the nested Flowerpot type, matching case 0. Inserting an entry mid-list
		// shifts every later index by one, so every later case would need renumbering too.
		knownTypes = new global::System.Type[]{
				typeof(global::rennotia.GS2C_Flowerpot_List_Res.Flowerpot),
				typeof(global::rennotia.GS2C_Flowerpot_List_Res),
				typeof(global::rennotia.GS2C_Flowerpot_Pick_Res),
				typeof(global::rennotia.GS2C_Flowerpot_Plant_Res),
				typeof(global::rennotia.GS2C_Flowerpot_Speed_Up_Res),
				typeof(global::rennotia.GS2C_Flower_Invitation_Girl_Res),
				typeof(global::rennotia.GS2C_Flower_Refresh_Order_Res),
				typeof(global::rennotia.GS2C_Flower_Shop_CompleteOrder_Res),
				typeof(global::rennotia.GS2C_Flower_Shop_GetReward_Res),
				typeof(global::rennotia.GS2C_Flower_Shop_Info_Res),
				typeof(global::rennotia.GS2C_Friend_AddMessage_List_Res),
				typeof(global::rennotia.GS2C_Friend_Chat_Notify_Res),
				typeof(global::rennotia.GS2C_Friend_Chat_Res),
				typeof(global::rennotia.GS2C_Friend_Give_Energy_Res),
				typeof(global::rennotia.Friend_Res),
				typeof(global::rennotia.GS2C_Friend_List_Res),
				typeof(global::rennotia.GS2C_Friend_Message_Operate_Res),
				typeof(global::rennotia.GS2C_Get_Apply_Company_List_Res),
				typeof(global::rennotia.Get_Chat_Detail),
				typeof(global::rennotia.GS2C_Get_Chat_List_Res),
				typeof(global::rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info),
				typeof(global::rennotia.GS2C_Get_Company_Apply_Res),
				typeof(global::rennotia.GS2C_Get_Company_List_Res),
				typeof(global::rennotia.GS2C_Get_Company_Staff_Res.Staff_Info),
				typeof(global::rennotia.GS2C_Get_Company_Staff_Res),
				typeof(global::rennotia.GS2C_Get_Email_Attachment_Res),
				typeof(global::rennotia.GS2C_Get_GirlDating_Spend_Res),
				typeof(global::rennotia.GS2C_Get_Push_Res.Push),
				typeof(global::rennotia.GS2C_Get_Push_Res),
				typeof(global::rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo),
				typeof(global::rennotia.GS2C_Get_RedeemLst_Res.PackInfo),
				typeof(global::rennotia.GS2C_Get_RedeemLst_Res),
				typeof(global::rennotia.GS2C_Get_Skill_Res.Get_Skill),
				typeof(global::rennotia.GS2C_Get_Skill_Res),
				typeof(global::rennotia.GS2C_Gift_First_Pay_Res),
				typeof(global::rennotia.GS2C_GirlDating_Spend_Res),
				typeof(global::rennotia.GS2C_Girl_Dating_Dial_Res),
				typeof(global::rennotia.GS2C_Girl_Dating_List_Res.Dating_Place),
				typeof(global::rennotia.GS2C_Girl_Dating_List_Res),
				typeof(global::rennotia.GS2C_Girl_Dating_Start_Res),
				typeof(global::rennotia.GS2C_Girl_Intimacy_Add_Res),
				typeof(global::rennotia.GS2C_Girl_Intimacy_Level_Up_Res),
				typeof(global::rennotia.GS2C_Girl_Task_Res),
				typeof(global::rennotia.GS2C_GM_Send_Email_Res),
				typeof(global::rennotia.GS2C_Grant_GetMoney_Res),
				typeof(global::rennotia.GS2C_Grant_GetOil_Res),
				typeof(global::rennotia.GS2C_Grant_ReceiveMoney_Res),
				typeof(global::rennotia.GS2C_Grant_ReceiveOil_Res),
				typeof(global::rennotia.GS2C_Grant_Send_Res),
				typeof(global::rennotia.GS2C_GuideIds_Res),
				typeof(global::rennotia.GS2C_Heartbeat_Res),
				typeof(global::rennotia.GS2C_Industry_Choice_Res),
				typeof(global::rennotia.Port_Detail),
				typeof(global::rennotia.GS2C_Information_Res),
				typeof(global::rennotia.GS2C_Ingot_Exchange_Exchange_Res),
				typeof(global::rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res),
				typeof(global::rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res),
				typeof(global::rennotia.GS2C_ItemMall_Buy_Res),
				typeof(global::rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo),
				typeof(global::rennotia.GS2C_ItemMall_Get_Goods_Res),
				typeof(global::rennotia.GS2C_Job_Choice_Res),
				typeof(global::rennotia.GS2C_Job_Get_Palyer_Res),
				typeof(global::rennotia.Job_Item),
				typeof(global::rennotia.GS2C_Job_Invite_Res.Job_Invite),
				typeof(global::rennotia.GS2C_Job_Invite_Res),
				typeof(global::rennotia.GS2C_Job_Refresh_Res),
				typeof(global::rennotia.GS2C_Job_Res),
				typeof(global::rennotia.GS2C_Job_Salary_Res),
				typeof(global::rennotia.GS2C_Job_speed_Res),
				typeof(global::rennotia.GS2C_Job_Stop_Res),
				typeof(global::rennotia.GS2C_Join_Company_Res),
				typeof(global::rennotia.Package_Items),
				typeof(global::rennotia.GS2C_Login_Package_List_Res),
				typeof(global::rennotia.GS2C_LoveGuide_BaseInfo_Res),
				typeof(global::rennotia.GS2C_LoveGuide_GuideUpdate_Res),
				typeof(global::rennotia.GS2C_Magazine_Shop_Buy_Res),
				typeof(global::rennotia.GS2C_Magazine_Shop_Res.GoodsInfo),
				typeof(global::rennotia.GS2C_Magazine_Shop_Res),
				typeof(global::rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube),
				typeof(global::rennotia.GS2C_Magic_Attribute_Info_Res),
				typeof(global::rennotia.GS2C_Magic_Info_Res.Own_Magic),
				typeof(global::rennotia.GS2C_Magic_Info_Res),
				typeof(global::rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute),
				typeof(global::rennotia.GS2C_Manager_Item_Add_Res),
				typeof(global::rennotia.GS2C_Manager_Item_Delete_Res),
				typeof(global::rennotia.GS2C_Manager_Kick_Out_Res),
				typeof(global::rennotia.GS2C_Manager_Player_Modify_Value_Res),
				typeof(global::rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item),
				typeof(global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info),
				typeof(global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info),
				typeof(global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment),
				typeof(global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General),
				typeof(global::rennotia.GS2C_Manager_Task_Complete_Res),
				typeof(global::rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo),
				typeof(global::rennotia.GS2C_Model_Daily_Ranking_Res),
				typeof(global::rennotia.GS2C_Model_Round_Challenge_Res),
				typeof(global::rennotia.Flower_Shop_Info),
				typeof(global::rennotia.Company_Info),
				typeof(global::rennotia.Job_Industrys),
				typeof(global::rennotia.Job_Items),
				typeof(global::rennotia.LoveGuide_State),
				typeof(global::rennotia.Magazine_Info),
				typeof(global::rennotia.Magic_Slot),
				typeof(global::rennotia.Shop_Order_Info),
				typeof(global::rennotia.Department_Info)
		};
	}
}
