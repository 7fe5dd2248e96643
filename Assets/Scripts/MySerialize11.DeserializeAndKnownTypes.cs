/*
 * Reads protobuf-encoded messages for a fixed set of client and server message types by turning an
 * integer key into a call to the matching typed read routine. The constructor fills knownTypes
 * with 102 types, and each type's position in that array is the key that Deserialize switches on:
 * case k always casts to, and reads, the type stored at index k. It derives from the protobuf-net
 * TypeModel, whose Deserialize override receives that key, the object to fill and the reader. The
 * array order and the switch cases form one contract and must be changed together.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize11 : global::ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Returns the object read for key num, or null when the key is unknown. Each case casts value
	/// to the one type that belongs to that key. A null value passes the cast for class types. A
	/// non-null value of any other type throws InvalidCastException before anything is read from
	/// source. The result comes straight from the selected Read method, so this method adds no
	/// state of its own.
	/// </summary>
	protected override object Deserialize(int num, object value, global::ProtoBuf.ProtoReader source) {
		// Every branch returns directly, so no case falls through to the next. Each key reaches
		// exactly one read call, and the cases run contiguously from 0 to 101.
		switch (num) {
			// Although it is written first, default still runs only when no case matches. Keys
			// outside 0 to 101, such as -1 or 102, return null without touching source, so the
			// reader's position does not move for them.
			default: return null;
			// For example, key 0 matches index 0 of knownTypes, which is Item_Store_Buy_Item_Req.
			// The cast type, the reader name and the array entry therefore agree, and every later
			// case follows the same pattern.
			case 0:return ReadItem_Store_Buy_Item_Req((global::rennotia.Item_Store_Buy_Item_Req) value, source);
			case 1:return ReadItem_Store_Buy_Item_Res((global::rennotia.Item_Store_Buy_Item_Res) value, source);
			// Request and response types sit next to each other, Req at the even key and Res at
			// the odd key that follows. This pairing is only a product of array order, and nothing
			// in the code depends on it.
			case 2:return ReadItem_Store_Get_All_Req((global::rennotia.Item_Store_Get_All_Req) value, source);
			case 3:return ReadItem_Store_Get_All_Res((global::rennotia.Item_Store_Get_All_Res) value, source);
			case 4:return ReadLoad_Game_Req((global::rennotia.Load_Game_Req) value, source);
			case 5:return ReadLoad_Game_Res((global::rennotia.Load_Game_Res) value, source);
			case 6:return ReadLS2C_Account_Bind_Res((global::rennotia.LS2C_Account_Bind_Res) value, source);
			case 7:return ReadLS2C_Account_Code_Res((global::rennotia.LS2C_Account_Code_Res) value, source);
			case 8:return ReadLS2C_Account_Register_Bind_Res((global::rennotia.LS2C_Account_Register_Bind_Res) value, source);
			case 9:return ReadLS2C_Account_Register_Res((global::rennotia.LS2C_Account_Register_Res) value, source);
			case 10:return ReadLS2C_Account_Unbind_Res((global::rennotia.LS2C_Account_Unbind_Res) value, source);
			case 11:return ReadLS2C_Channel_And_Version_Res((global::rennotia.LS2C_Channel_And_Version_Res) value, source);
			case 12:return ReadLS2C_Channel_Verify_91_Res((global::rennotia.LS2C_Channel_Verify_91_Res) value, source);
			case 13:return ReadLS2C_Channel_Verify_DL_Res((global::rennotia.LS2C_Channel_Verify_DL_Res) value, source);
			case 14:return ReadLS2C_Channel_Verify_HuaWei_Res((global::rennotia.LS2C_Channel_Verify_HuaWei_Res) value, source);
			case 15:return ReadLS2C_Channel_Verify_JuanYi_Res((global::rennotia.LS2C_Channel_Verify_JuanYi_Res) value, source);
			case 16:return ReadLS2C_Channel_Verify_LY_Res((global::rennotia.LS2C_Channel_Verify_LY_Res) value, source);
			case 17:return ReadLS2C_Channel_Verify_M4399_Res((global::rennotia.LS2C_Channel_Verify_M4399_Res) value, source);
			case 18:return ReadLS2C_Channel_Verify_MeiZu_Res((global::rennotia.LS2C_Channel_Verify_MeiZu_Res) value, source);
			// The nested LoginBBS type takes key 29, ahead of its containing LS2C_Login_BBS_Res at
			// 30. Only the position in the array matters, so a nested type may come before or
			// after its container.
			case 19:return ReadLS2C_Channel_Verify_Oppo_Res((global::rennotia.LS2C_Channel_Verify_Oppo_Res) value, source);
			case 20:return ReadLS2C_Channel_Verify_Qihoo_Res((global::rennotia.LS2C_Channel_Verify_Qihoo_Res) value, source);
			case 21:return ReadLS2C_Channel_Verify_UC_Res((global::rennotia.LS2C_Channel_Verify_UC_Res) value, source);
			case 22:return ReadLS2C_Channel_Verify_XiaoMi_Res((global::rennotia.LS2C_Channel_Verify_XiaoMi_Res) value, source);
			case 23:return ReadLS2C_Channel_Verify_YYB_Res((global::rennotia.LS2C_Channel_Verify_YYB_Res) value, source);
			case 24:return ReadLS2C_Check_Server_Can_Enter_Res((global::rennotia.LS2C_Check_Server_Can_Enter_Res) value, source);
			case 25:return ReadLS2C_Confirm_Server_Res((global::rennotia.LS2C_Confirm_Server_Res) value, source);
			case 26:return ReadLS2C_Create_Account_Res((global::rennotia.LS2C_Create_Account_Res) value, source);
			case 27:return ReadLS2C_CY_Check_Token_Res((global::rennotia.LS2C_CY_Check_Token_Res) value, source);
			// Login_Res, which lacks the LS2C prefix, still sits among the LS2C types. Its key of
			// 38 comes purely from where it stands in the array, not from its name.
			case 28:return ReadLS2C_Facebook_Account_Bind_Res((global::rennotia.LS2C_Facebook_Account_Bind_Res) value, source);
			case 29:return ReadLoginBBS((global::rennotia.LS2C_Login_BBS_Res.LoginBBS) value, source);
			case 30:return ReadLS2C_Login_BBS_Res((global::rennotia.LS2C_Login_BBS_Res) value, source);
			case 31:return ReadLS2C_Login_Challenge_Res((global::rennotia.LS2C_Login_Challenge_Res) value, source);
			// Keys 32, 34 and 36 all call ReadLoginGameServer, but each passes a different nested
			// LoginGameServer type. The compiler picks the overload from the cast type, so these
			// are three separate methods that share one name. If a cast is pointed at the wrong
			// container's LoginGameServer, the code still compiles but reads the wrong message
			// layout.
			case 32:return ReadLoginGameServer((global::rennotia.LS2C_Login_Get_Server_Res.LoginGameServer) value, source);
			case 33:return ReadLS2C_Login_Get_Server_Res((global::rennotia.LS2C_Login_Get_Server_Res) value, source);
			case 34:return ReadLoginGameServer((global::rennotia.LS2C_Login_Proof_New_Res.LoginGameServer) value, source);
			case 35:return ReadLS2C_Login_Proof_New_Res((global::rennotia.LS2C_Login_Proof_New_Res) value, source);
			case 36:return ReadLoginGameServer((global::rennotia.LS2C_Login_Proof_Res.LoginGameServer) value, source);
			case 37:return ReadLS2C_Login_Proof_Res((global::rennotia.LS2C_Login_Proof_Res) value, source);
			case 38:return ReadLogin_Res((global::rennotia.Login_Res) value, source);
			case 39:return ReadLS2C_System_Notice_Res((global::rennotia.LS2C_System_Notice_Res) value, source);
			case 40:return ReadMagazine_Info((global::rennotia.Magazine_Info) value, source);
			case 41:return ReadOpen_ItemPackage_Req((global::rennotia.Open_ItemPackage_Req) value, source);
			// rewardInfo is nested in Open_ItemPackage_Res and takes key 42, just before its
			// container at 43. This matches the nested-before-container order used for the login
			// types.
			case 42:return ReadrewardInfo((global::rennotia.Open_ItemPackage_Res.rewardInfo) value, source);
			case 43:return ReadOpen_ItemPackage_Res((global::rennotia.Open_ItemPackage_Res) value, source);
			case 44:return ReadPack_Add_Pack_Req((global::rennotia.Pack_Add_Pack_Req) value, source);
			case 45:return ReadPack_Add_Pack_Res((global::rennotia.Pack_Add_Pack_Res) value, source);
			case 46:return ReadPack_Arrange_Pack_Req((global::rennotia.Pack_Arrange_Pack_Req) value, source);
			case 47:return ReadPack_Arrange_Pack_Res((global::rennotia.Pack_Arrange_Pack_Res) value, source);
			case 48:return ReadPack_From_Temp_To_Other_Req((global::rennotia.Pack_From_Temp_To_Other_Req) value, source);
			case 49:return ReadPack_From_Temp_To_Other_Res((global::rennotia.Pack_From_Temp_To_Other_Res) value, source);
			case 50:return ReadPack_Get_All_Pack_Req((global::rennotia.Pack_Get_All_Pack_Req) value, source);
			case 51:return ReadPack_Get_All_Pack_Res((global::rennotia.Pack_Get_All_Pack_Res) value, source);
			case 52:return ReadPack_Give_Item_Req((global::rennotia.Pack_Give_Item_Req) value, source);
			case 53:return ReadPack_Give_Item_Res((global::rennotia.Pack_Give_Item_Res) value, source);
			case 54:return ReadPack_Sell_Item_Req((global::rennotia.Pack_Sell_Item_Req) value, source);
			case 55:return ReadPack_Sell_Item_Res((global::rennotia.Pack_Sell_Item_Res) value, source);
			case 56:return ReadPack_Use_Item_Req((global::rennotia.Pack_Use_Item_Req) value, source);
			case 57:return ReadPack_Use_Item_Res((global::rennotia.Pack_Use_Item_Res) value, source);
			case 58:return ReadPack_Warship_Change_Equipment_Req((global::rennotia.Pack_Warship_Change_Equipment_Req) value, source);
			case 59:return ReadPack_Warship_Change_Equipment_Res((global::rennotia.Pack_Warship_Change_Equipment_Res) value, source);
			case 60:return ReadPack_Warship_Get_Clothes_Req((global::rennotia.Pack_Warship_Get_Clothes_Req) value, source);
			case 61:return ReadPack_Warship_Get_Clothes_Res((global::rennotia.Pack_Warship_Get_Clothes_Res) value, source);
			// Keys 62 to 67 repeat the same layout three times, with each nested type directly
			// ahead of its containing response: Player_Study_Attr before Player_Short_Info_Res,
			// TipsCg before Player_Tips_Cg_Res, and Package_Info before Preferential_Package_Res.
			case 62:return ReadPlayer_Study_Attr((global::rennotia.Player_Short_Info_Res.Player_Study_Attr) value, source);
			case 63:return ReadPlayer_Short_Info_Res((global::rennotia.Player_Short_Info_Res) value, source);
			case 64:return ReadTipsCg((global::rennotia.Player_Tips_Cg_Res.TipsCg) value, source);
			case 65:return ReadPlayer_Tips_Cg_Res((global::rennotia.Player_Tips_Cg_Res) value, source);
			case 66:return ReadPackage_Info((global::rennotia.Preferential_Package_Res.Package_Info) value, source);
			case 67:return ReadPreferential_Package_Res((global::rennotia.Preferential_Package_Res) value, source);
			case 68:return ReadRank_Girl_Cloths_Req((global::rennotia.Rank_Girl_Cloths_Req) value, source);
			case 69:return ReadRank_Girl_Cloths_Res((global::rennotia.Rank_Girl_Cloths_Res) value, source);
			case 70:return ReadSend_Item_Pack((global::rennotia.Send_Item_Pack) value, source);
			case 71:return ReadSend_Player_Role((global::rennotia.Send_Player_Role) value, source);
			case 72:return ReadSend_Role_Girl((global::rennotia.Send_Role_Girl) value, source);
			case 73:return ReadWarShip_Info_Res((global::rennotia.WarShip_Info_Res) value, source);
			case 74:return ReadWatch_Video_State_Req((global::rennotia.Watch_Video_State_Req) value, source);
			case 75:return ReadWatch_Video_State_Res((global::rennotia.Watch_Video_State_Res) value, source);
			// The shared data types from 76 onward, such as Item_Pack, Role_Girl and Player_Role,
			// come after all the message types. Their own nested types follow later still, at 84
			// to 100.
			case 76:return ReadItem_Pack((global::rennotia.Item_Pack) value, source);
			case 77:return ReadRole_Formation((global::rennotia.Role_Formation) value, source);
			case 78:return ReadRole_Girl((global::rennotia.Role_Girl) value, source);
			case 79:return ReadPlayer_Role((global::rennotia.Player_Role) value, source);
			case 80:return ReadRole_WarShip((global::rennotia.Role_WarShip) value, source);
			case 81:return ReadPlayer_Item((global::rennotia.Player_Item) value, source);
			case 82:return ReadRole_Formation_Location((global::rennotia.Role_Formation_Location) value, source);
			case 83:return ReadRole_Formation_Point((global::rennotia.Role_Formation_Point) value, source);
			// The nested Role_Girl types at keys 84 to 90 come after Role_Girl at 78, which is the
			// reverse of the login types. Either order works, because the cast at each key only
			// has to match the array entry at the same index.
			case 84:return ReadRole_Girl_Base((global::rennotia.Role_Girl.Role_Girl_Base) value, source);
			case 85:return ReadRole_Girl_Property((global::rennotia.Role_Girl.Role_Girl_Property) value, source);
			case 86:return ReadRole_Girl_Dating((global::rennotia.Role_Girl.Role_Girl_Dating) value, source);
			case 87:return ReadRole_Girl_Flower((global::rennotia.Role_Girl.Role_Girl_Flower) value, source);
			case 88:return ReadRole_Girl_Suit((global::rennotia.Role_Girl.Role_Girl_Suit) value, source);
			case 89:return ReadRole_Girl_Dream((global::rennotia.Role_Girl.Role_Girl_Dream) value, source);
			case 90:return ReadPowerLoveInfo((global::rennotia.Role_Girl.PowerLoveInfo) value, source);
			// Dream_Info is the last key, 101. To add a type, append it at index 102 and add a
			// case 102 here. Inserting a type anywhere earlier shifts every later key by one, so
			// every case after that point would cast to the wrong type.
			case 91:return ReadPlayer_Role_Base((global::rennotia.Player_Role.Player_Role_Base) value, source);
			case 92:return ReadPlayer_Role_Wealth((global::rennotia.Player_Role.Player_Role_Wealth) value, source);
			case 93:return ReadPlayer_Role_Degree((global::rennotia.Player_Role.Player_Role_Degree) value, source);
			case 94:return ReadPlayer_Role_Vip((global::rennotia.Player_Role.Player_Role_Vip) value, source);
			case 95:return ReadPlayer_Role_Rank((global::rennotia.Player_Role.Player_Role_Rank) value, source);
			case 96:return ReadPlayer_Role_Girl((global::rennotia.Player_Role.Player_Role_Girl) value, source);
			case 97:return ReadPlayer_Role_Company((global::rennotia.Player_Role.Player_Role_Company) value, source);
			case 98:return ReadRole_WarShip_Base((global::rennotia.Role_WarShip.Role_WarShip_Base) value, source);
			case 99:return ReadRole_WarShip_Property((global::rennotia.Role_WarShip.Role_WarShip_Property) value, source);
			case 100:return ReadPlayer_Item_Base((global::rennotia.Player_Item.Player_Item_Base) value, source);
			case 101:return ReadDream_Info((global::rennotia.Dream_Info) value, source);
		}
	}
	/// <summary>
	/// The constructor only assigns knownTypes, giving each new model instance its own array. The
	/// key-to-type mapping is fixed once construction finishes.
	/// </summary>
	public MySerialize11() {
		// Entry i of this array belongs to case i of Deserialize, giving 102 entries with keys 0
		// through 101. If two entries are swapped without swapping their cases, each of those keys
		// casts the incoming value to the other type, and a non-null value then throws
		// InvalidCastException.
		knownTypes = new System.Type[] {
			typeof(rennotia.Item_Store_Buy_Item_Req),
			typeof(rennotia.Item_Store_Buy_Item_Res),
			typeof(rennotia.Item_Store_Get_All_Req),
			typeof(rennotia.Item_Store_Get_All_Res),
			typeof(rennotia.Load_Game_Req),
			typeof(rennotia.Load_Game_Res),
			typeof(rennotia.LS2C_Account_Bind_Res),
			typeof(rennotia.LS2C_Account_Code_Res),
			typeof(rennotia.LS2C_Account_Register_Bind_Res),
			typeof(rennotia.LS2C_Account_Register_Res),
			typeof(rennotia.LS2C_Account_Unbind_Res),
			typeof(rennotia.LS2C_Channel_And_Version_Res),
			typeof(rennotia.LS2C_Channel_Verify_91_Res),
			typeof(rennotia.LS2C_Channel_Verify_DL_Res),
			typeof(rennotia.LS2C_Channel_Verify_HuaWei_Res),
			typeof(rennotia.LS2C_Channel_Verify_JuanYi_Res),
			typeof(rennotia.LS2C_Channel_Verify_LY_Res),
			typeof(rennotia.LS2C_Channel_Verify_M4399_Res),
			typeof(rennotia.LS2C_Channel_Verify_MeiZu_Res),
			typeof(rennotia.LS2C_Channel_Verify_Oppo_Res),
			typeof(rennotia.LS2C_Channel_Verify_Qihoo_Res),
			typeof(rennotia.LS2C_Channel_Verify_UC_Res),
			typeof(rennotia.LS2C_Channel_Verify_XiaoMi_Res),
			typeof(rennotia.LS2C_Channel_Verify_YYB_Res),
			typeof(rennotia.LS2C_Check_Server_Can_Enter_Res),
			typeof(rennotia.LS2C_Confirm_Server_Res),
			typeof(rennotia.LS2C_Create_Account_Res),
			typeof(rennotia.LS2C_CY_Check_Token_Res),
			typeof(rennotia.LS2C_Facebook_Account_Bind_Res),
			typeof(rennotia.LS2C_Login_BBS_Res.LoginBBS),
			typeof(rennotia.LS2C_Login_BBS_Res),
			typeof(rennotia.LS2C_Login_Challenge_Res),
			typeof(rennotia.LS2C_Login_Get_Server_Res.LoginGameServer),
			typeof(rennotia.LS2C_Login_Get_Server_Res),
			typeof(rennotia.LS2C_Login_Proof_New_Res.LoginGameServer),
			typeof(rennotia.LS2C_Login_Proof_New_Res),
			typeof(rennotia.LS2C_Login_Proof_Res.LoginGameServer),
			typeof(rennotia.LS2C_Login_Proof_Res),
			typeof(rennotia.Login_Res),
			typeof(rennotia.LS2C_System_Notice_Res),
			typeof(rennotia.Magazine_Info),
			typeof(rennotia.Open_ItemPackage_Req),
			typeof(rennotia.Open_ItemPackage_Res.rewardInfo),
			typeof(rennotia.Open_ItemPackage_Res),
			typeof(rennotia.Pack_Add_Pack_Req),
			typeof(rennotia.Pack_Add_Pack_Res),
			typeof(rennotia.Pack_Arrange_Pack_Req),
			typeof(rennotia.Pack_Arrange_Pack_Res),
			typeof(rennotia.Pack_From_Temp_To_Other_Req),
			typeof(rennotia.Pack_From_Temp_To_Other_Res),
			typeof(rennotia.Pack_Get_All_Pack_Req),
			typeof(rennotia.Pack_Get_All_Pack_Res),
			typeof(rennotia.Pack_Give_Item_Req),
			typeof(rennotia.Pack_Give_Item_Res),
			typeof(rennotia.Pack_Sell_Item_Req),
			typeof(rennotia.Pack_Sell_Item_Res),
			typeof(rennotia.Pack_Use_Item_Req),
			typeof(rennotia.Pack_Use_Item_Res),
			typeof(rennotia.Pack_Warship_Change_Equipment_Req),
			typeof(rennotia.Pack_Warship_Change_Equipment_Res),
			typeof(rennotia.Pack_Warship_Get_Clothes_Req),
			typeof(rennotia.Pack_Warship_Get_Clothes_Res),
			typeof(rennotia.Player_Short_Info_Res.Player_Study_Attr),
			typeof(rennotia.Player_Short_Info_Res),
			typeof(rennotia.Player_Tips_Cg_Res.TipsCg),
			typeof(rennotia.Player_Tips_Cg_Res),
			typeof(rennotia.Preferential_Package_Res.Package_Info),
			typeof(rennotia.Preferential_Package_Res),
			typeof(rennotia.Rank_Girl_Cloths_Req),
			typeof(rennotia.Rank_Girl_Cloths_Res),
			typeof(rennotia.Send_Item_Pack),
			typeof(rennotia.Send_Player_Role),
			typeof(rennotia.Send_Role_Girl),
			typeof(rennotia.WarShip_Info_Res),
			typeof(rennotia.Watch_Video_State_Req),
			typeof(rennotia.Watch_Video_State_Res),
			typeof(rennotia.Item_Pack),
			typeof(rennotia.Role_Formation),
			typeof(rennotia.Role_Girl),
			typeof(rennotia.Player_Role),
			typeof(rennotia.Role_WarShip),
			typeof(rennotia.Player_Item),
			typeof(rennotia.Role_Formation_Location),
			typeof(rennotia.Role_Formation_Point),
			typeof(rennotia.Role_Girl.Role_Girl_Base),
			typeof(rennotia.Role_Girl.Role_Girl_Property),
			typeof(rennotia.Role_Girl.Role_Girl_Dating),
			typeof(rennotia.Role_Girl.Role_Girl_Flower),
			typeof(rennotia.Role_Girl.Role_Girl_Suit),
			typeof(rennotia.Role_Girl.Role_Girl_Dream),
			typeof(rennotia.Role_Girl.PowerLoveInfo),
			typeof(rennotia.Player_Role.Player_Role_Base),
			typeof(rennotia.Player_Role.Player_Role_Wealth),
			typeof(rennotia.Player_Role.Player_Role_Degree),
			typeof(rennotia.Player_Role.Player_Role_Vip),
			typeof(rennotia.Player_Role.Player_Role_Rank),
			typeof(rennotia.Player_Role.Player_Role_Girl),
			typeof(rennotia.Player_Role.Player_Role_Company),
			typeof(rennotia.Role_WarShip.Role_WarShip_Base),
			typeof(rennotia.Role_WarShip.Role_WarShip_Property),
			typeof(rennotia.Player_Item.Player_Item_Base),
			typeof(rennotia.Dream_Info)
		};
	}
}
