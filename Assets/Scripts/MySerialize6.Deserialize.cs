/*
 * Registers 128 rennotia message types with a protobuf-net TypeModel and sends each
 * deserialization request to the reader for one of them, chosen by an integer key. The constructor
 * fills knownTypes, and each type's zero-based position in that array is its key. Deserialize
 * switches on the key, casts the incoming value to the type at that position, and returns whatever
 * the matching Read method produces from the ProtoReader. The array and the switch share one
 * numbering from 0 to 127. Any key outside that range gives null rather than reaching a reader.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;

// ReSharper disable once CheckNamespace
public sealed partial class MySerialize6 : TypeModel
{
	/// <summary>
	/// Builds the key table and does nothing else, so every instance built through this constructor
	/// gets the same 128 entries in the same order.
	/// </summary>
	public MySerialize6()
	{
		// A type's index in this array equals the case number in Deserialize that casts to it, so
		// knownTypes[0] is Create_Player_Res and knownTypes[127] is Player_Item.Player_Item_Base.
		// Inserting, removing or reordering an entry means renumbering the switch to match.
		// Otherwise a case would cast value to the wrong type and throw InvalidCastException.
		this.knownTypes = new System.Type[]
		{
			typeof(rennotia.Create_Player_Res),
			typeof(rennotia.Elite_Copy_Refresh_Req),
			typeof(rennotia.Elite_Copy_Refresh_Res),
			typeof(rennotia.Enter_Game_Req),
			typeof(rennotia.Enter_Game_Res),
			typeof(rennotia.Enter_Port_Req),
			typeof(rennotia.Enter_Port_Res),
			typeof(rennotia.Equipment_Clear_Cooling_Req),
			typeof(rennotia.Equipment_Clear_Cooling_Res),
			typeof(rennotia.Equipment_Get_Cooling_Req),
			typeof(rennotia.Equipment_Get_Cooling_Res),
			typeof(rennotia.Equipment_Reinforc_Calculate_Req),
			typeof(rennotia.Equipment_Reinforce_Calculate_Res),
			typeof(rennotia.Equipment_Reinforce_Req),
			typeof(rennotia.Equipment_Reinforce_Res),
			typeof(rennotia.Explore_Auto_Req),
			typeof(rennotia.Explore_Auto_Res),
			typeof(rennotia.Explore_Manual_Req),
			typeof(rennotia.Explore_Manual_Res),
			typeof(rennotia.Explore_Refresh_Cost_Req),
			typeof(rennotia.Explore_Refresh_Cost_Res),
			typeof(rennotia.Explore_Refresh_Req),
			typeof(rennotia.Explore_Refresh_Res),
			typeof(rennotia.Explore_Skip_Cost_Req),
			typeof(rennotia.Explore_Skip_Cost_Res),
			typeof(rennotia.Explore_Skip_Req),
			typeof(rennotia.Explore_Skip_Res),
			typeof(rennotia.Explore_Start_Req),
			typeof(rennotia.Explore_Start_Res),
			typeof(rennotia.Gift_Have_New_Res),
			typeof(rennotia.Gift_Is_Has_Req),
			typeof(rennotia.Gift_Is_Has_Res.Gift_Catalog),
			typeof(rennotia.Gift_Is_Has_Res),
			typeof(rennotia.Gift_Receive_Req),
			typeof(rennotia.Gift_Receive_Res),
			typeof(rennotia.Girl_Info_Req),
			typeof(rennotia.Girl_Info_Res),
			typeof(rennotia.GS2C_Accept_Apply_Res),
			typeof(rennotia.GS2C_Activity_Info_Res.Activity_Count),
			typeof(rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month),
			typeof(rennotia.GS2C_Activity_Info_Res),
			typeof(rennotia.BI_Activity),
			typeof(rennotia.GS2C_Activity_List_Res),
			typeof(rennotia.GS2C_Activity_SPA_Res),
			typeof(rennotia.GS2C_Activity_Start_SPA_Res),
			typeof(rennotia.GS2C_Add_Friend_Res),
			typeof(rennotia.GS2C_Add_Role_Oil_Res),
			typeof(rennotia.GS2C_Add_Role_Strength_Res),
			typeof(rennotia.GS2C_All_Girl_Task_Res.GirlId_And_TaskLst),
			typeof(rennotia.GS2C_All_Girl_Task_Res),
			typeof(rennotia.GS2C_AlwaysCount_Res.CountMessage),
			typeof(rennotia.GS2C_AlwaysCount_Res),
			typeof(rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info),
			typeof(rennotia.GS2C_Apartment_Interact_Info_Res),
			typeof(rennotia.GS2C_Apartment_Rest_Res),
			typeof(rennotia.GS2C_Apartment_Rest_Start_Res),
			typeof(rennotia.GS2C_Apartment_Rest_Stop_Res),
			typeof(rennotia.GS2C_Arena_Add_Battle_Num_Res),
			typeof(rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log),
			typeof(rennotia.GS2C_Arena_Attacked_Log_Res),
			typeof(rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log),
			typeof(rennotia.GS2C_Arena_Battle_Log_Res),
			typeof(rennotia.GS2C_Arena_Battle_Playback_Res),
			typeof(rennotia.GS2C_Arena_Battle_Res.Battle_Round),
			typeof(rennotia.GS2C_Arena_Battle_Res),
			typeof(rennotia.GS2C_Arena_Buy_Battle_Num_Res),
			typeof(rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking),
			typeof(rennotia.GS2C_Arena_Info_Res.Arena_Reward),
			typeof(rennotia.GS2C_Arena_Info_Res),
			typeof(rennotia.GS2C_Arena_Magic_Battle_Res),
			typeof(rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking),
			typeof(rennotia.GS2C_Arena_Magic_Hundred_Res),
			typeof(rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking),
			typeof(rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward),
			typeof(rennotia.GS2C_Arena_Magic_Info_Res),
			typeof(rennotia.GS2C_Arena_Ranking_Reward_Res),
			typeof(rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top),
			typeof(rennotia.GS2C_Arena_Ranking_Top_Res),
			typeof(rennotia.GS2C_Arena_Reduce_CD_Res),
			typeof(rennotia.GS2C_Arena_Reward_Receive_Check_Res),
			typeof(rennotia.BattleCellInfo),
			typeof(rennotia.GS2C_BattleLevelMap_Res),
			typeof(rennotia.GS2C_BattleNew_Res),
			typeof(rennotia.BattleStepInfo),
			typeof(rennotia.PassiveSkillInfo),
			typeof(rennotia.BattleBaseInfo.Magic_SlotNew),
			typeof(rennotia.BattleBaseInfo),
			typeof(rennotia.GS2C_Battle_Level_Success_Res),
			typeof(rennotia.GS2C_Battle_Log_PlayBack_Res),
			typeof(rennotia.GS2C_Battle_Log_View_All_Res),
			typeof(rennotia.GS2C_Battle_Log_View_Res),
			typeof(rennotia.BattleStep.RoleState),
			typeof(rennotia.BattleStep),
			typeof(rennotia.NPCFall),
			typeof(rennotia.ResourceReward),
			typeof(rennotia.GS2C_Battle_Res),
			typeof(rennotia.BufferInfo),
			typeof(rennotia.Info.Magic_Slot),
			typeof(rennotia.Info),
			typeof(rennotia.Player_Role),
			typeof(rennotia.Sea_Port),
			typeof(rennotia.Explore_Fall),
			typeof(rennotia.Role_Girl),
			typeof(rennotia.Player_Role.Player_Role_Base),
			typeof(rennotia.Player_Role.Player_Role_Wealth),
			typeof(rennotia.Player_Role.Player_Role_Degree),
			typeof(rennotia.Player_Role.Player_Role_Vip),
			typeof(rennotia.Player_Role.Player_Role_Rank),
			typeof(rennotia.Player_Role.Player_Role_Girl),
			typeof(rennotia.Item_Pack),
			typeof(rennotia.Player_Role.Player_Role_Company),
			typeof(rennotia.Sea_Port.Sea_Port_Base),
			typeof(rennotia.Sea_Port.Sea_Port_Flourish),
			typeof(rennotia.Sea_Port.Sea_Port_Flourish_Money),
			typeof(rennotia.Sea_Port.Sea_Port_Change_Build),
			typeof(rennotia.Sea_Port.Sea_Port_Winner),
			typeof(rennotia.Sea_Port.Role_Flourish_Money),
			typeof(rennotia.Explore_Fall.ItemList),
			typeof(rennotia.Role_Girl.Role_Girl_Base),
			typeof(rennotia.Role_Girl.Role_Girl_Property),
			typeof(rennotia.Role_Girl.Role_Girl_Dating),
			typeof(rennotia.Role_Girl.Role_Girl_Flower),
			typeof(rennotia.Role_Girl.Role_Girl_Suit),
			typeof(rennotia.Role_Girl.Role_Girl_Dream),
			typeof(rennotia.Role_Girl.PowerLoveInfo),
			typeof(rennotia.Player_Item),
			typeof(rennotia.Dream_Info),
			typeof(rennotia.Player_Item.Player_Item_Base)
		};
	}

	/// <summary>
	/// Overrides the TypeModel hook that reads one object of a type selected by key. The cast value
	/// and the reader are passed straight on, and the result is whatever the Read method returns.
	/// Callers should take that return value as the deserialized object.
	/// </summary>
	protected override object Deserialize(int key, object value, ProtoReader source)
	{
		// Worked example: key 31 selects knownTypes[31], Gift_Is_Has_Res.Gift_Catalog. Value is
		// cast to that nested type, and the result is ReadGift_Catalog(value, source). Every case
		// from 0 to 127 follows the same three steps with its own type and method.
		switch (key)
		{
			// Key 0 is the first array entry. The cast only succeeds when value's runtime type
			// fits Create_Player_Res. Any other type raises InvalidCastException before the Read
			// method is reached, and source is not advanced.
			case 0:
			{
				return ReadCreate_Player_Res((rennotia.Create_Player_Res)value, source);
			}
			// From key 1 through 28, each odd key holds a Req type and the next even key holds its
			// Res type. For example, key 13 casts to Equipment_Reinforce_Req and key 14 to
			// Equipment_Reinforce_Res. Key 0 has no partner.
			case 1:
			{
				return ReadElite_Copy_Refresh_Req((rennotia.Elite_Copy_Refresh_Req)value, source);
			}
			case 2:
			{
				return ReadElite_Copy_Refresh_Res((rennotia.Elite_Copy_Refresh_Res)value, source);
			}
			case 3:
			{
				return ReadEnter_Game_Req((rennotia.Enter_Game_Req)value, source);
			}
			case 4:
			{
				return ReadEnter_Game_Res((rennotia.Enter_Game_Res)value, source);
			}
			case 5:
			{
				return ReadEnter_Port_Req((rennotia.Enter_Port_Req)value, source);
			}
			case 6:
			{
				return ReadEnter_Port_Res((rennotia.Enter_Port_Res)value, source);
			}
			case 7:
			{
				return ReadEquipment_Clear_Cooling_Req((rennotia.Equipment_Clear_Cooling_Req)value, source);
			}
			case 8:
			{
				return ReadEquipment_Clear_Cooling_Res((rennotia.Equipment_Clear_Cooling_Res)value, source);
			}
			case 9:
			{
				return ReadEquipment_Get_Cooling_Req((rennotia.Equipment_Get_Cooling_Req)value, source);
			}
			case 10:
			{
				return ReadEquipment_Get_Cooling_Res((rennotia.Equipment_Get_Cooling_Res)value, source);
			}
			// Keys 11 and 12 are a separate pair from keys 13 and 14. The calculate request and
			// response keep their own slots and their own Read methods, apart from the reinforce
			// request and response.
			case 11:
			{
				return ReadEquipment_Reinforc_Calculate_Req((rennotia.Equipment_Reinforc_Calculate_Req)value, source);
			}
			case 12:
			{
				return ReadEquipment_Reinforce_Calculate_Res((rennotia.Equipment_Reinforce_Calculate_Res)value, source);
			}
			case 13:
			{
				return ReadEquipment_Reinforce_Req((rennotia.Equipment_Reinforce_Req)value, source);
			}
			case 14:
			{
				return ReadEquipment_Reinforce_Res((rennotia.Equipment_Reinforce_Res)value, source);
			}
			case 15:
			{
				return ReadExplore_Auto_Req((rennotia.Explore_Auto_Req)value, source);
			}
			case 16:
			{
				return ReadExplore_Auto_Res((rennotia.Explore_Auto_Res)value, source);
			}
			case 17:
			{
				return ReadExplore_Manual_Req((rennotia.Explore_Manual_Req)value, source);
			}
			case 18:
			{
				return ReadExplore_Manual_Res((rennotia.Explore_Manual_Res)value, source);
			}
			case 19:
			{
				return ReadExplore_Refresh_Cost_Req((rennotia.Explore_Refresh_Cost_Req)value, source);
			}
			case 20:
			{
				return ReadExplore_Refresh_Cost_Res((rennotia.Explore_Refresh_Cost_Res)value, source);
			}
			case 21:
			{
				return ReadExplore_Refresh_Req((rennotia.Explore_Refresh_Req)value, source);
			}
			case 22:
			{
				return ReadExplore_Refresh_Res((rennotia.Explore_Refresh_Res)value, source);
			}
			case 23:
			{
				return ReadExplore_Skip_Cost_Req((rennotia.Explore_Skip_Cost_Req)value, source);
			}
			case 24:
			{
				return ReadExplore_Skip_Cost_Res((rennotia.Explore_Skip_Cost_Res)value, source);
			}
			case 25:
			{
				return ReadExplore_Skip_Req((rennotia.Explore_Skip_Req)value, source);
			}
			case 26:
			{
				return ReadExplore_Skip_Res((rennotia.Explore_Skip_Res)value, source);
			}
			case 27:
			{
				return ReadExplore_Start_Req((rennotia.Explore_Start_Req)value, source);
			}
			case 28:
			{
				return ReadExplore_Start_Res((rennotia.Explore_Start_Res)value, source);
			}
			// The strict odd Req, even Res pattern ends here. Gift_Have_New_Res at 29 stands
			// alone. The Req at 30 pairs with a Res at 32, because the nested Gift_Catalog takes
			// key 31 in between.
			case 29:
			{
				return ReadGift_Have_New_Res((rennotia.Gift_Have_New_Res)value, source);
			}
			case 30:
			{
				return ReadGift_Is_Has_Req((rennotia.Gift_Is_Has_Req)value, source);
			}
			// Key 31 is the nested Gift_Is_Has_Res.Gift_Catalog, one slot before its containing
			// type at key 32. The cast uses the full nested name, while the Read method is named
			// after the short name alone.
			case 31:
			{
				return ReadGift_Catalog((rennotia.Gift_Is_Has_Res.Gift_Catalog)value, source);
			}
			case 32:
			{
				return ReadGift_Is_Has_Res((rennotia.Gift_Is_Has_Res)value, source);
			}
			case 33:
			{
				return ReadGift_Receive_Req((rennotia.Gift_Receive_Req)value, source);
			}
			case 34:
			{
				return ReadGift_Receive_Res((rennotia.Gift_Receive_Res)value, source);
			}
			case 35:
			{
				return ReadGirl_Info_Req((rennotia.Girl_Info_Req)value, source);
			}
			case 36:
			{
				return ReadGirl_Info_Res((rennotia.Girl_Info_Res)value, source);
			}
			// No type from key 37 onward is a Req type; the last request in the table is
			// Girl_Info_Req at key 35. All remaining keys belong to response messages or to types
			// used inside them.
			case 37:
			{
				return ReadGS2C_Accept_Apply_Res((rennotia.GS2C_Accept_Apply_Res)value, source);
			}
			// Keys 38 and 39 are both nested in GS2C_Activity_Info_Res and come just before it at
			// key 40. The same nested-first layout appears at 48/49, 50/51, 52/53, 58/59, 60/61,
			// 63/64, 66 and 67 before 68, and 70/71.
			case 38:
			{
				return ReadActivity_Count((rennotia.GS2C_Activity_Info_Res.Activity_Count)value, source);
			}
			case 39:
			{
				return ReadActivity_Pay_Month((rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)value, source);
			}
			case 40:
			{
				return ReadGS2C_Activity_Info_Res((rennotia.GS2C_Activity_Info_Res)value, source);
			}
			// Key 41 is the top-level BI_Activity. It sits between the activity info types and
			// GS2C_Activity_List_Res rather than in any name order. A type's key can only be found
			// from its array position, never worked out from its name.
			case 41:
			{
				return ReadBI_Activity((rennotia.BI_Activity)value, source);
			}
			case 42:
			{
				return ReadGS2C_Activity_List_Res((rennotia.GS2C_Activity_List_Res)value, source);
			}
			case 43:
			{
				return ReadGS2C_Activity_SPA_Res((rennotia.GS2C_Activity_SPA_Res)value, source);
			}
			case 44:
			{
				return ReadGS2C_Activity_Start_SPA_Res((rennotia.GS2C_Activity_Start_SPA_Res)value, source);
			}
			case 45:
			{
				return ReadGS2C_Add_Friend_Res((rennotia.GS2C_Add_Friend_Res)value, source);
			}
			case 46:
			{
				return ReadGS2C_Add_Role_Oil_Res((rennotia.GS2C_Add_Role_Oil_Res)value, source);
			}
			case 47:
			{
				return ReadGS2C_Add_Role_Strength_Res((rennotia.GS2C_Add_Role_Strength_Res)value, source);
			}
			case 48:
			{
				return ReadGirlId_And_TaskLst((rennotia.GS2C_All_Girl_Task_Res.GirlId_And_TaskLst)value, source);
			}
			case 49:
			{
				return ReadGS2C_All_Girl_Task_Res((rennotia.GS2C_All_Girl_Task_Res)value, source);
			}
			case 50:
			{
				return ReadCountMessage((rennotia.GS2C_AlwaysCount_Res.CountMessage)value, source);
			}
			case 51:
			{
				return ReadGS2C_AlwaysCount_Res((rennotia.GS2C_AlwaysCount_Res)value, source);
			}
			case 52:
			{
				return ReadInteract_Info((rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info)value, source);
			}
			case 53:
			{
				return ReadGS2C_Apartment_Interact_Info_Res((rennotia.GS2C_Apartment_Interact_Info_Res)value, source);
			}
			case 54:
			{
				return ReadGS2C_Apartment_Rest_Res((rennotia.GS2C_Apartment_Rest_Res)value, source);
			}
			case 55:
			{
				return ReadGS2C_Apartment_Rest_Start_Res((rennotia.GS2C_Apartment_Rest_Start_Res)value, source);
			}
			case 56:
			{
				return ReadGS2C_Apartment_Rest_Stop_Res((rennotia.GS2C_Apartment_Rest_Stop_Res)value, source);
			}
			case 57:
			{
				return ReadGS2C_Arena_Add_Battle_Num_Res((rennotia.GS2C_Arena_Add_Battle_Num_Res)value, source);
			}
			case 58:
			{
				return ReadArena_Attacked_Log((rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log)value, source);
			}
			case 59:
			{
				return ReadGS2C_Arena_Attacked_Log_Res((rennotia.GS2C_Arena_Attacked_Log_Res)value, source);
			}
			case 60:
			{
				return ReadBattle_Log((rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log)value, source);
			}
			case 61:
			{
				return ReadGS2C_Arena_Battle_Log_Res((rennotia.GS2C_Arena_Battle_Log_Res)value, source);
			}
			case 62:
			{
				return ReadGS2C_Arena_Battle_Playback_Res((rennotia.GS2C_Arena_Battle_Playback_Res)value, source);
			}
			case 63:
			{
				// Key 63 is Battle_Round, nested in GS2C_Arena_Battle_Res at key 64. Both are
				// distinct from Battle_Log at 60 and GS2C_Arena_Battle_Log_Res at 61, despite the
				// similar names, and each has its own Read method.
				return ReadBattle_Round((rennotia.GS2C_Arena_Battle_Res.Battle_Round)value, source);
			}
			case 64:
			{
				return ReadGS2C_Arena_Battle_Res((rennotia.GS2C_Arena_Battle_Res)value, source);
			}
			case 65:
			{
				return ReadGS2C_Arena_Buy_Battle_Num_Res((rennotia.GS2C_Arena_Buy_Battle_Num_Res)value, source);
			}
			case 66:
			{
				return ReadArena_Role_Ranking((rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking)value, source);
			}
			case 67:
			{
				return ReadArena_Reward((rennotia.GS2C_Arena_Info_Res.Arena_Reward)value, source);
			}
			case 68:
			{
				return ReadGS2C_Arena_Info_Res((rennotia.GS2C_Arena_Info_Res)value, source);
			}
			case 69:
			{
				return ReadGS2C_Arena_Magic_Battle_Res((rennotia.GS2C_Arena_Magic_Battle_Res)value, source);
			}
			case 70:
			{
				return ReadArena_Magic_Role_HundredRanking((rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking)value, source);
			}
			case 71:
			{
				return ReadGS2C_Arena_Magic_Hundred_Res((rennotia.GS2C_Arena_Magic_Hundred_Res)value, source);
			}
			case 72:
			{
				// Keys 72 and 73 are both nested in GS2C_Arena_Magic_Info_Res at 74. They are
				// separate from the Arena_Role_Ranking and Arena_Reward types at 66 and 67, which
				// belong to GS2C_Arena_Info_Res at 68.
				return ReadArena_Magic_Role_Ranking((rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking)value, source);
			}
			case 73:
			{
				return ReadArena_Magic_Reward((rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward)value, source);
			}
			case 74:
			{
				return ReadGS2C_Arena_Magic_Info_Res((rennotia.GS2C_Arena_Magic_Info_Res)value, source);
			}
			case 75:
			{
				return ReadGS2C_Arena_Ranking_Reward_Res((rennotia.GS2C_Arena_Ranking_Reward_Res)value, source);
			}
			case 76:
			{
				return ReadArena_Ranking_Top((rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top)value, source);
			}
			case 77:
			{
				return ReadGS2C_Arena_Ranking_Top_Res((rennotia.GS2C_Arena_Ranking_Top_Res)value, source);
			}
			case 78:
			{
				return ReadGS2C_Arena_Reduce_CD_Res((rennotia.GS2C_Arena_Reduce_CD_Res)value, source);
			}
			case 79:
			{
				return ReadGS2C_Arena_Reward_Receive_Check_Res((rennotia.GS2C_Arena_Reward_Receive_Check_Res)value, source);
			}
			// Keys 80 through 98 cover battle types. Top-level helpers such as BattleCellInfo,
			// BattleStepInfo, PassiveSkillInfo, NPCFall, ResourceReward and BufferInfo are mixed
			// in with the GS2C responses. Each still maps to exactly one Read method.
			case 80:
			{
				return ReadBattleCellInfo((rennotia.BattleCellInfo)value, source);
			}
			case 81:
			{
				return ReadGS2C_BattleLevelMap_Res((rennotia.GS2C_BattleLevelMap_Res)value, source);
			}
			case 82:
			{
				return ReadGS2C_BattleNew_Res((rennotia.GS2C_BattleNew_Res)value, source);
			}
			case 83:
			{
				return ReadBattleStepInfo((rennotia.BattleStepInfo)value, source);
			}
			case 84:
			{
				return ReadPassiveSkillInfo((rennotia.PassiveSkillInfo)value, source);
			}
			case 85:
			{
				// Key 85 is BattleBaseInfo.Magic_SlotNew and key 97 is Info.Magic_Slot. They are
				// two separate nested types with separate keys and Read methods, so a value of one
				// cannot be passed through the other's case.
				return ReadMagic_SlotNew((rennotia.BattleBaseInfo.Magic_SlotNew)value, source);
			}
			case 86:
			{
				return ReadBattleBaseInfo((rennotia.BattleBaseInfo)value, source);
			}
			case 87:
			{
				return ReadGS2C_Battle_Level_Success_Res((rennotia.GS2C_Battle_Level_Success_Res)value, source);
			}
			case 88:
			{
				return ReadGS2C_Battle_Log_PlayBack_Res((rennotia.GS2C_Battle_Log_PlayBack_Res)value, source);
			}
			case 89:
			{
				return ReadGS2C_Battle_Log_View_All_Res((rennotia.GS2C_Battle_Log_View_All_Res)value, source);
			}
			case 90:
			{
				return ReadGS2C_Battle_Log_View_Res((rennotia.GS2C_Battle_Log_View_Res)value, source);
			}
			case 91:
			{
				return ReadRoleState((rennotia.BattleStep.RoleState)value, source);
			}
			case 92:
			{
				return ReadBattleStep((rennotia.BattleStep)value, source);
			}
			case 93:
			{
				return ReadNPCFall((rennotia.NPCFall)value, source);
			}
			case 94:
			{
				return ReadResourceReward((rennotia.ResourceReward)value, source);
			}
			case 95:
			{
				return ReadGS2C_Battle_Res((rennotia.GS2C_Battle_Res)value, source);
			}
			case 96:
			{
				return ReadBufferInfo((rennotia.BufferInfo)value, source);
			}
			case 97:
			{
				return ReadMagic_Slot((rennotia.Info.Magic_Slot)value, source);
			}
			case 98:
			{
				return ReadInfo((rennotia.Info)value, source);
			}
			// From key 99 the ordering flips. Player_Role, Sea_Port, Explore_Fall and Role_Girl
			// come first at 99 to 102, and their nested types follow later at 103 to 124.
			// Placement relative to the container is therefore no rule a new entry can rely on.
			case 99:
			{
				return ReadPlayer_Role((rennotia.Player_Role)value, source);
			}
			case 100:
			{
				return ReadSea_Port((rennotia.Sea_Port)value, source);
			}
			case 101:
			{
				return ReadExplore_Fall((rennotia.Explore_Fall)value, source);
			}
			case 102:
			{
				return ReadRole_Girl((rennotia.Role_Girl)value, source);
			}
			case 103:
			{
				return ReadPlayer_Role_Base((rennotia.Player_Role.Player_Role_Base)value, source);
			}
			case 104:
			{
				return ReadPlayer_Role_Wealth((rennotia.Player_Role.Player_Role_Wealth)value, source);
			}
			case 105:
			{
				return ReadPlayer_Role_Degree((rennotia.Player_Role.Player_Role_Degree)value, source);
			}
			case 106:
			{
				return ReadPlayer_Role_Vip((rennotia.Player_Role.Player_Role_Vip)value, source);
			}
			case 107:
			{
				return ReadPlayer_Role_Rank((rennotia.Player_Role.Player_Role_Rank)value, source);
			}
			case 108:
			{
				return ReadPlayer_Role_Girl((rennotia.Player_Role.Player_Role_Girl)value, source);
			}
			case 109:
			{
				// Key 109 is the top-level Item_Pack, sitting among the Player_Role nested types
				// that run from 103 to 110. Its cast names no containing type.
				return ReadItem_Pack((rennotia.Item_Pack)value, source);
			}
			case 110:
			{
				return ReadPlayer_Role_Company((rennotia.Player_Role.Player_Role_Company)value, source);
			}
			case 111:
			{
				return ReadSea_Port_Base((rennotia.Sea_Port.Sea_Port_Base)value, source);
			}
			case 112:
			{
				return ReadSea_Port_Flourish((rennotia.Sea_Port.Sea_Port_Flourish)value, source);
			}
			case 113:
			{
				return ReadSea_Port_Flourish_Money((rennotia.Sea_Port.Sea_Port_Flourish_Money)value, source);
			}
			case 114:
			{
				return ReadSea_Port_Change_Build((rennotia.Sea_Port.Sea_Port_Change_Build)value, source);
			}
			case 115:
			{
				return ReadSea_Port_Winner((rennotia.Sea_Port.Sea_Port_Winner)value, source);
			}
			case 116:
			{
				return ReadRole_Flourish_Money((rennotia.Sea_Port.Role_Flourish_Money)value, source);
			}
			case 117:
			{
				// Key 117 is ItemList, nested in Explore_Fall at key 101. It follows the six
				// Sea_Port nested types at 111 to 116, so Explore_Fall's children are sixteen keys
				// away from their container.
				return ReadItemList((rennotia.Explore_Fall.ItemList)value, source);
			}
			case 118:
			{
				return ReadRole_Girl_Base((rennotia.Role_Girl.Role_Girl_Base)value, source);
			}
			case 119:
			{
				return ReadRole_Girl_Property((rennotia.Role_Girl.Role_Girl_Property)value, source);
			}
			case 120:
			{
				return ReadRole_Girl_Dating((rennotia.Role_Girl.Role_Girl_Dating)value, source);
			}
			case 121:
			{
				return ReadRole_Girl_Flower((rennotia.Role_Girl.Role_Girl_Flower)value, source);
			}
			case 122:
			{
				return ReadRole_Girl_Suit((rennotia.Role_Girl.Role_Girl_Suit)value, source);
			}
			case 123:
			{
				return ReadRole_Girl_Dream((rennotia.Role_Girl.Role_Girl_Dream)value, source);
			}
			case 124:
			{
				return ReadPowerLoveInfo((rennotia.Role_Girl.PowerLoveInfo)value, source);
			}
			case 125:
			{
				// Player_Item at 125 and its nested Player_Item_Base at 127 are separated by
				// Dream_Info at 126. This again shows that related types need not sit next to each
				// other in the table.
				return ReadPlayer_Item((rennotia.Player_Item)value, source);
			}
			case 126:
			{
				return ReadDream_Info((rennotia.Dream_Info)value, source);
			}
			case 127:
			{
				// Key 127 is the last array entry, so knownTypes holds 128 types and 127 is the
				// highest key that reaches a Read method.
				return ReadPlayer_Item_Base((rennotia.Player_Item.Player_Item_Base)value, source);
			}
			default:
			{
				// Any key below 0 or above 127 lands here. Nothing is read from source, value is
				// neither cast nor used, and null comes back instead of an exception.
				return null;
			}
		}
	}
}
