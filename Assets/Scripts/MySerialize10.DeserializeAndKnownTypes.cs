/*
 * Gives each known type an integer key and reads a message of that type by its key. The key is the
 * type's position in knownTypes: GetKeyImpl finds it with IndexOf, and both this Deserialize
 * switch and the Serialize switch use the same numbers, so all three must agree. Deserialize casts
 * the value it receives to the type of that key and passes it, with the reader, to that type's
 * Read method. The Read method fills that object or a new one and returns it. For keys 100 and 101
 * these methods are ReadMagazine_Info and ReadDepartment_Info.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class MySerialize10 : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Each type's index in this array is the key passed to Deserialize, so the order here must
	/// match the case labels there one for one. For example, Role_Room sits at index 5 and is read
	/// by case 5. Inserting, removing or reordering an entry shifts every later key and sends
	/// messages to the wrong reader unless the switch is renumbered to match.
	/// </summary>
	private readonly System.Type[] knownTypes = new System.Type[] {
			typeof(rennotia.GS2C_Recharge_Update_State_Res),
			typeof(rennotia.GS2C_Reconnection_Res),
			typeof(rennotia.GS2C_Refresh_Girl_Dream_Res),
			typeof(rennotia.GS2C_Role_Level_Up_Res),
			typeof(rennotia.GS2C_Room_Buy_Res),
			typeof(rennotia.GS2C_Room_Info_Res.Role_Room),
			typeof(rennotia.GS2C_Room_Info_Res),
			typeof(rennotia.GS2C_Room_Interactive_Res),
			typeof(rennotia.GS2C_Room_InviteOrChangeGirl_Res),
			typeof(rennotia.GS2C_Room_Level_Up_Res),
			typeof(rennotia.GS2C_Room_ReEnergy_Res),
			typeof(rennotia.GS2C_Room_ReLove_Res),
			typeof(rennotia.GS2C_Room_SaveRoomId_Res),
			typeof(rennotia.GS2C_Room_Seed_Get_Res.seed),
			typeof(rennotia.GS2C_Room_Seed_Get_Res),
			typeof(rennotia.GS2C_Save_Magic_Slot_Res),
			typeof(rennotia.GS2C_Search_Company_Res),
			typeof(rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info),
			typeof(rennotia.GS2C_Send_Degree_Up_Res),
			typeof(rennotia.GS2C_Send_Email_Res),
			typeof(rennotia.GS2C_Shop_Buy_Res),
			typeof(rennotia.GS2C_Shop_Get_Goods_Res),
			typeof(rennotia.GS2C_Shop_Push_Goods_Res),
			typeof(rennotia.GS2C_Shop_Refresh_Res),
			typeof(rennotia.GS2C_Skill_Change_Res),
			typeof(rennotia.GS2C_Skill_Mes_Res.Skill),
			typeof(rennotia.GS2C_Skill_Mes_Res),
			typeof(rennotia.GS2C_Statistics_Client_Res),
			typeof(rennotia.GS2C_Subject_Get_Buddy_Res.Buddy),
			typeof(rennotia.GS2C_Subject_Get_Buddy_Res),
			typeof(rennotia.GS2C_Subject_Get_Res.Subject),
			typeof(rennotia.GS2C_Subject_Get_Res),
			typeof(rennotia.GS2C_Subject_Properties_Res),
			typeof(rennotia.GS2C_Subject_RewardExtra_Res),
			typeof(rennotia.GS2C_Subject_Study_Flash_Res),
			typeof(rennotia.GS2C_Subject_Study_Res),
			typeof(rennotia.Notice_Detail),
			typeof(rennotia.GS2C_System_Notice_Res),
			typeof(rennotia.GS2C_TaskDaily_Accelerate_Res),
			typeof(rennotia.GS2C_TaskDaily_CanComplete_Res),
			typeof(rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo),
			typeof(rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo),
			typeof(rennotia.GS2C_TaskDaily_Complete_Res),
			typeof(rennotia.GS2C_TaskDaily_Flush_CanComplete_Res),
			typeof(rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo),
			typeof(rennotia.GS2C_TaskDaily_GetList_Res),
			typeof(rennotia.GS2C_TaskDaily_GetRandom_Res),
			typeof(rennotia.GS2C_TaskDaily_GetRunning_Res),
			typeof(rennotia.GS2C_TaskDaily_Quit_Res),
			typeof(rennotia.GS2C_Task_Accept_Res),
			typeof(rennotia.GS2C_Task_Complete_Res.Reward_Item),
			typeof(rennotia.GS2C_Task_Complete_Res),
			typeof(rennotia.GS2C_Task_Delete_Res),
			typeof(rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem),
			typeof(rennotia.GS2C_Task_GetAccept_Res),
			typeof(rennotia.GS2C_Task_GetCompleted_Res),
			typeof(rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem),
			typeof(rennotia.GS2C_Task_GetLabels_Res),
			typeof(rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem),
			typeof(rennotia.GS2C_Task_GetRunning_Res),
			typeof(rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem),
			typeof(rennotia.GS2C_Task_Kill_NPC_Number_Res),
			typeof(rennotia.GS2C_Task_Pass_Copy_Res),
			typeof(rennotia.GS2C_Task_Port_Res.RandomTask),
			typeof(rennotia.GS2C_Task_Port_Res),
			typeof(rennotia.GS2C_Task_Take_Picture_Res.RewardInfo),
			typeof(rennotia.GS2C_Task_Take_Picture_Res),
			typeof(rennotia.GS2C_Term_Choose_Dept_Res),
			typeof(rennotia.GS2C_Term_IsFinish_Res),
			typeof(rennotia.GS2C_Title_Res),
			typeof(rennotia.GS2C_Tower_BaseInfo_Res.Towers_State),
			typeof(rennotia.GS2C_Tower_BaseInfo_Res),
			typeof(rennotia.GS2C_Tower_Buff_Res),
			typeof(rennotia.GS2C_Tower_Exit_Res),
			typeof(rennotia.GS2C_Transform_MagicStone_Res),
			typeof(rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global),
			typeof(rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic),
			typeof(rennotia.GS2C_TreasureIsland_Initial_Res),
			typeof(rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog),
			typeof(rennotia.GS2C_TreasureIsland_Lottery_Res),
			typeof(rennotia.GS2C_Update_Role_Avatar_Res),
			typeof(rennotia.GS2C_Update_Role_Birthday_Res),
			typeof(rennotia.GS2C_Update_Role_Family_Res),
			typeof(rennotia.GS2C_Update_Role_Fleet_Name_Jalvonor_Res),
			typeof(rennotia.GS2C_Update_Role_Fleet_Name_Res),
			typeof(rennotia.GS2C_Update_Role_Girl_Name_Res),
			typeof(rennotia.GS2C_Update_Role_School_Name_Res),
			typeof(rennotia.GS2C_Vip_Func_Switch_Res),
			typeof(rennotia.GS2C_Vip_Get_Info_Res),
			typeof(rennotia.GS2C_Vip_Get_List_Res),
			typeof(rennotia.GS2C_Vip_Get_Player_Res.MonthCard),
			typeof(rennotia.GS2C_Vip_Get_Player_Res),
			typeof(rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo),
			typeof(rennotia.GS2C_Week_Magazine_Ranking_Res),
			typeof(rennotia.Magic_Slot),
			typeof(rennotia.Company_Info),
			typeof(rennotia.Shop_Goods),
			typeof(rennotia.Subject_RewardExtra),
			typeof(rennotia.TaskDaily_Mes),
			typeof(rennotia.BI_Vip_Mes),
			typeof(rennotia.Magazine_Info),
			typeof(rennotia.Department_Info),
	};

	/// <summary>
	/// Picks the reader for one known type by its key and returns the object that reader fills from
	/// source. The value argument is cast straight to the type fixed for that key, so a caller must
	/// pass either null or an instance of exactly that type. Any other object makes the cast throw
	/// InvalidCastException before any bytes are read.
	/// </summary>
	protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
	{

		// Keys run from 0 to 101 with no gaps, one per entry in knownTypes, so a key of 102 or
		// above or any negative key falls through to the default branch.
		switch (key) {
		// A null value casts to null without error, and the reader then creates the instance
		// itself; ReadMagazine_Info and ReadDepartment_Info do this on the first field header or
		// at the end of the stream. In those two readers a non-null value is filled in place, and
		// that same object is returned.
		case 0: return ReadGS2C_Recharge_Update_State_Res((rennotia.GS2C_Recharge_Update_State_Res)value, source);
		// Every case returns the reader's result directly, so no case runs on into the next one
		// and none needs a break.
		case 1: return ReadGS2C_Reconnection_Res((rennotia.GS2C_Reconnection_Res)value, source);
		case 2: return ReadGS2C_Refresh_Girl_Dream_Res((rennotia.GS2C_Refresh_Girl_Dream_Res)value, source);
		// Entries 0 to 93 follow the ASCII order of the message names, and nested types and
		// Notice_Detail sit just before the message they belong with. Role_Level_Up at 3 therefore
		// comes before the Room messages, because the third letter l sorts before o.
		case 3: return ReadGS2C_Role_Level_Up_Res((rennotia.GS2C_Role_Level_Up_Res)value, source);
		// Room_Buy_Res at 4 is followed at 5 by Role_Room, a type nested in Room_Info_Res, not by
		// another room message.
		case 4: return ReadGS2C_Room_Buy_Res((rennotia.GS2C_Room_Buy_Res)value, source);
		// Nested types such as Role_Room get their own key and reader, listed just before their
		// containing message. The outer reader can then hand each nested item to a separate
		// method.
		case 5: return ReadRole_Room((rennotia.GS2C_Room_Info_Res.Role_Room)value, source);
		// Worked key: typeof(GS2C_Room_Info_Res) comes after the five entries 0 to 4 and after
		// Role_Room at 5, so IndexOf returns 6, and both Serialize and this switch route it to key
		// 6.
		case 6: return ReadGS2C_Room_Info_Res((rennotia.GS2C_Room_Info_Res)value, source);
		case 7: return ReadGS2C_Room_Interactive_Res((rennotia.GS2C_Room_Interactive_Res)value, source);
		case 8: return ReadGS2C_Room_InviteOrChangeGirl_Res((rennotia.GS2C_Room_InviteOrChangeGirl_Res)value, source);
		case 9: return ReadGS2C_Room_Level_Up_Res((rennotia.GS2C_Room_Level_Up_Res)value, source);
		case 10: return ReadGS2C_Room_ReEnergy_Res((rennotia.GS2C_Room_ReEnergy_Res)value, source);
		case 11: return ReadGS2C_Room_ReLove_Res((rennotia.GS2C_Room_ReLove_Res)value, source);
		case 12: return ReadGS2C_Room_SaveRoomId_Res((rennotia.GS2C_Room_SaveRoomId_Res)value, source);
		// The nested type is named seed in lower case, so its reader is Readseed. Both names must
		// stay in step if either is renamed.
		case 13: return Readseed((rennotia.GS2C_Room_Seed_Get_Res.seed)value, source);
		case 14: return ReadGS2C_Room_Seed_Get_Res((rennotia.GS2C_Room_Seed_Get_Res)value, source);
		// The magic slot message at 15 and the Magic_Slot type at 94 have different keys, so
		// passing a Magic_Slot with key 15 throws InvalidCastException at the cast.
		case 15: return ReadGS2C_Save_Magic_Slot_Res((rennotia.GS2C_Save_Magic_Slot_Res)value, source);
		case 16: return ReadGS2C_Search_Company_Res((rennotia.GS2C_Search_Company_Res)value, source);
		// WarShip_Basic_Info is nested in GS2C_Send_Degree_Up_Res, so its key 17 comes right
		// before the container's key 18.
		case 17: return ReadWarShip_Basic_Info((rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info)value, source);
		case 18: return ReadGS2C_Send_Degree_Up_Res((rennotia.GS2C_Send_Degree_Up_Res)value, source);
		case 19: return ReadGS2C_Send_Email_Res((rennotia.GS2C_Send_Email_Res)value, source);
		// Keys 20 to 23 are the shop messages; the top-level Shop_Goods type has its own key, 96,
		// and its own reader.
		case 20: return ReadGS2C_Shop_Buy_Res((rennotia.GS2C_Shop_Buy_Res)value, source);
		case 21: return ReadGS2C_Shop_Get_Goods_Res((rennotia.GS2C_Shop_Get_Goods_Res)value, source);
		case 22: return ReadGS2C_Shop_Push_Goods_Res((rennotia.GS2C_Shop_Push_Goods_Res)value, source);
		case 23: return ReadGS2C_Shop_Refresh_Res((rennotia.GS2C_Shop_Refresh_Res)value, source);
		case 24: return ReadGS2C_Skill_Change_Res((rennotia.GS2C_Skill_Change_Res)value, source);
		// ReadSkill at 25 handles GS2C_Skill_Mes_Res.Skill, and ReadSkillInfo at 41 handles
		// GS2C_TaskDaily_Complete_Res.SkillInfo; the similar names belong to different nested
		// types in different messages.
		case 25: return ReadSkill((rennotia.GS2C_Skill_Mes_Res.Skill)value, source);
		case 26: return ReadGS2C_Skill_Mes_Res((rennotia.GS2C_Skill_Mes_Res)value, source);
		case 27: return ReadGS2C_Statistics_Client_Res((rennotia.GS2C_Statistics_Client_Res)value, source);
		case 28: return ReadBuddy((rennotia.GS2C_Subject_Get_Buddy_Res.Buddy)value, source);
		case 29: return ReadGS2C_Subject_Get_Buddy_Res((rennotia.GS2C_Subject_Get_Buddy_Res)value, source);
		case 30: return ReadSubject((rennotia.GS2C_Subject_Get_Res.Subject)value, source);
		case 31: return ReadGS2C_Subject_Get_Res((rennotia.GS2C_Subject_Get_Res)value, source);
		// GS2C_Subject_RewardExtra_Res at 33 and the top-level Subject_RewardExtra at 97 are
		// different types with different keys and readers.
		case 32: return ReadGS2C_Subject_Properties_Res((rennotia.GS2C_Subject_Properties_Res)value, source);
		case 33: return ReadGS2C_Subject_RewardExtra_Res((rennotia.GS2C_Subject_RewardExtra_Res)value, source);
		case 34: return ReadGS2C_Subject_Study_Flash_Res((rennotia.GS2C_Subject_Study_Flash_Res)value, source);
		case 35: return ReadGS2C_Subject_Study_Res((rennotia.GS2C_Subject_Study_Res)value, source);
		// Notice_Detail is a top-level type but still sits in the list just before
		// GS2C_System_Notice_Res. Its key 36 therefore depends on this position, not on where the
		// shared types at the end of the list start.
		case 36: return ReadNotice_Detail((rennotia.Notice_Detail)value, source);
		case 37: return ReadGS2C_System_Notice_Res((rennotia.GS2C_System_Notice_Res)value, source);
		case 38: return ReadGS2C_TaskDaily_Accelerate_Res((rennotia.GS2C_TaskDaily_Accelerate_Res)value, source);
		case 39: return ReadGS2C_TaskDaily_CanComplete_Res((rennotia.GS2C_TaskDaily_CanComplete_Res)value, source);
		// A container with two nested types takes a run of three keys: ItemInfo at 40, SkillInfo
		// at 41, then GS2C_TaskDaily_Complete_Res itself at 42.
		case 40: return ReadItemInfo((rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo)value, source);
		case 41: return ReadSkillInfo((rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo)value, source);
		case 42: return ReadGS2C_TaskDaily_Complete_Res((rennotia.GS2C_TaskDaily_Complete_Res)value, source);
		case 43: return ReadGS2C_TaskDaily_Flush_CanComplete_Res((rennotia.GS2C_TaskDaily_Flush_CanComplete_Res)value, source);
		case 44: return ReadTaskDailyInfo((rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo)value, source);
		case 45: return ReadGS2C_TaskDaily_GetList_Res((rennotia.GS2C_TaskDaily_GetList_Res)value, source);
		case 46: return ReadGS2C_TaskDaily_GetRandom_Res((rennotia.GS2C_TaskDaily_GetRandom_Res)value, source);
		case 47: return ReadGS2C_TaskDaily_GetRunning_Res((rennotia.GS2C_TaskDaily_GetRunning_Res)value, source);
		case 48: return ReadGS2C_TaskDaily_Quit_Res((rennotia.GS2C_TaskDaily_Quit_Res)value, source);
		// The Task_ messages start at 49, after all the TaskDaily ones from 38 to 48, because in
		// ASCII the letter D sorts before the underscore.
		case 49: return ReadGS2C_Task_Accept_Res((rennotia.GS2C_Task_Accept_Res)value, source);
		case 50: return ReadReward_Item((rennotia.GS2C_Task_Complete_Res.Reward_Item)value, source);
		case 51: return ReadGS2C_Task_Complete_Res((rennotia.GS2C_Task_Complete_Res)value, source);
		case 52: return ReadGS2C_Task_Delete_Res((rennotia.GS2C_Task_Delete_Res)value, source);
		case 53: return ReadGetAccept_TaskItem((rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem)value, source);
		case 54: return ReadGS2C_Task_GetAccept_Res((rennotia.GS2C_Task_GetAccept_Res)value, source);
		case 55: return ReadGS2C_Task_GetCompleted_Res((rennotia.GS2C_Task_GetCompleted_Res)value, source);
		case 56: return ReadGetLabels_TaskItem((rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem)value, source);
		case 57: return ReadGS2C_Task_GetLabels_Res((rennotia.GS2C_Task_GetLabels_Res)value, source);
		case 58: return ReadGetRunning_TaskItem((rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem)value, source);
		case 59: return ReadGS2C_Task_GetRunning_Res((rennotia.GS2C_Task_GetRunning_Res)value, source);
		case 60: return ReadKill_NPC_TaskItem((rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem)value, source);
		case 61: return ReadGS2C_Task_Kill_NPC_Number_Res((rennotia.GS2C_Task_Kill_NPC_Number_Res)value, source);
		// A message with no nested type in this list, such as GS2C_Task_Pass_Copy_Res, takes one
		// key.
		case 62: return ReadGS2C_Task_Pass_Copy_Res((rennotia.GS2C_Task_Pass_Copy_Res)value, source);
		case 63: return ReadRandomTask((rennotia.GS2C_Task_Port_Res.RandomTask)value, source);
		case 64: return ReadGS2C_Task_Port_Res((rennotia.GS2C_Task_Port_Res)value, source);
		case 65: return ReadRewardInfo((rennotia.GS2C_Task_Take_Picture_Res.RewardInfo)value, source);
		case 66: return ReadGS2C_Task_Take_Picture_Res((rennotia.GS2C_Task_Take_Picture_Res)value, source);
		// GS2C_Term_Choose_Dept_Res at 67 and Department_Info at 101 are separate types; only key
		// 101 goes to ReadDepartment_Info.
		case 67: return ReadGS2C_Term_Choose_Dept_Res((rennotia.GS2C_Term_Choose_Dept_Res)value, source);
		case 68: return ReadGS2C_Term_IsFinish_Res((rennotia.GS2C_Term_IsFinish_Res)value, source);
		case 69: return ReadGS2C_Title_Res((rennotia.GS2C_Title_Res)value, source);
		case 70: return ReadTowers_State((rennotia.GS2C_Tower_BaseInfo_Res.Towers_State)value, source);
		case 71: return ReadGS2C_Tower_BaseInfo_Res((rennotia.GS2C_Tower_BaseInfo_Res)value, source);
		case 72: return ReadGS2C_Tower_Buff_Res((rennotia.GS2C_Tower_Buff_Res)value, source);
		case 73: return ReadGS2C_Tower_Exit_Res((rennotia.GS2C_Tower_Exit_Res)value, source);
		case 74: return ReadGS2C_Transform_MagicStone_Res((rennotia.GS2C_Transform_MagicStone_Res)value, source);
		// GS2C_TreasureIsland_Initial_Res also has two nested types, so keys 75 and 76 come before
		// its own key 77. Treasure_Log_Global here and TreasureLog at 78 belong to different
		// messages, so neither can be read through the other's key.
		case 75: return ReadTreasure_Log_Global((rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global)value, source);
		case 76: return ReadTreasure_Dic((rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic)value, source);
		case 77: return ReadGS2C_TreasureIsland_Initial_Res((rennotia.GS2C_TreasureIsland_Initial_Res)value, source);
		case 78: return ReadTreasureLog((rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog)value, source);
		case 79: return ReadGS2C_TreasureIsland_Lottery_Res((rennotia.GS2C_TreasureIsland_Lottery_Res)value, source);
		// Keys 80 to 86 are the Update_Role messages; none of them has a nested type in this list,
		// so each takes one key.
		case 80: return ReadGS2C_Update_Role_Avatar_Res((rennotia.GS2C_Update_Role_Avatar_Res)value, source);
		case 81: return ReadGS2C_Update_Role_Birthday_Res((rennotia.GS2C_Update_Role_Birthday_Res)value, source);
		case 82: return ReadGS2C_Update_Role_Family_Res((rennotia.GS2C_Update_Role_Family_Res)value, source);
		// Fleet_Name_Jalvonor_Res comes before Fleet_Name_Res because J sorts before R.
		case 83: return ReadGS2C_Update_Role_Fleet_Name_Jalvonor_Res((rennotia.GS2C_Update_Role_Fleet_Name_Jalvonor_Res)value, source);
		case 84: return ReadGS2C_Update_Role_Fleet_Name_Res((rennotia.GS2C_Update_Role_Fleet_Name_Res)value, source);
		case 85: return ReadGS2C_Update_Role_Girl_Name_Res((rennotia.GS2C_Update_Role_Girl_Name_Res)value, source);
		case 86: return ReadGS2C_Update_Role_School_Name_Res((rennotia.GS2C_Update_Role_School_Name_Res)value, source);
		case 87: return ReadGS2C_Vip_Func_Switch_Res((rennotia.GS2C_Vip_Func_Switch_Res)value, source);
		// BI_Vip_Mes at 99 is a top-level type separate from the Vip messages at keys 87 to 91.
		case 88: return ReadGS2C_Vip_Get_Info_Res((rennotia.GS2C_Vip_Get_Info_Res)value, source);
		case 89: return ReadGS2C_Vip_Get_List_Res((rennotia.GS2C_Vip_Get_List_Res)value, source);
		// MonthCard at 90 is nested in GS2C_Vip_Get_Player_Res and is read just before its
		// container at 91.
		case 90: return ReadMonthCard((rennotia.GS2C_Vip_Get_Player_Res.MonthCard)value, source);
		case 91: return ReadGS2C_Vip_Get_Player_Res((rennotia.GS2C_Vip_Get_Player_Res)value, source);
		// WeekMagazineInfo at 92 is nested in the ranking message and has its own reader; it is a
		// different type from the top-level Magazine_Info read at key 100.
		case 92: return ReadWeekMagazineInfo((rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo)value, source);
		case 93: return ReadGS2C_Week_Magazine_Ranking_Res((rennotia.GS2C_Week_Magazine_Ranking_Res)value, source);
		// Keys 94 to 101 belong to top-level types that are not nested in any one message. They
		// come after all the message types, so adding a message type anywhere above them changes
		// these keys as well.
		case 94: return ReadMagic_Slot((rennotia.Magic_Slot)value, source);
		// Company_Info at 95 is a different type from GS2C_Search_Company_Res at 16 and has its
		// own reader.
		case 95: return ReadCompany_Info((rennotia.Company_Info)value, source);
		case 96: return ReadShop_Goods((rennotia.Shop_Goods)value, source);
		case 97: return ReadSubject_RewardExtra((rennotia.Subject_RewardExtra)value, source);
		case 98: return ReadTaskDaily_Mes((rennotia.TaskDaily_Mes)value, source);
		case 99: return ReadBI_Vip_Mes((rennotia.BI_Vip_Mes)value, source);
		// ReadMagazine_Info never returns null. With a null value and an empty stream it still
		// creates a Magazine_Info with default members, so this case yields an object or throws,
		// never null.
		case 100: return ReadMagazine_Info((rennotia.Magazine_Info)value, source);
		// Department_Info is the last entry, index 101, so knownTypes holds 102 types.
		// ReadDepartment_Info also never returns null, and a field missing from the stream keeps
		// the value the passed object already had.
		case 101: return ReadDepartment_Info((rennotia.Department_Info)value, source);
		// An unknown key gives null here instead of throwing, so the caller sees an empty result
		// instead of an error and has to handle null itself.
		default: return null;
		}
	}
}
