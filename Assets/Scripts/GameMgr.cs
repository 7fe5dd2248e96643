/*
 * Boots the game client as a Unity MonoBehaviour. Awake applies device settings and the login
 * target, and Start fits the UI to tall screens, restores saved settings and picks the release
 * channel before showing the platform logo and starting the SDK. initGame then takes one of two
 * paths. With hot update on, it syncs resource files against a remote list, downloads and unpacks
 * them, and reads tables from asset bundles; otherwise it reads them through loadRecords, from a
 * MySQL config database in the editor or from Resources elsewhere. Records land in dozens of
 * public dictionaries found by reflection through the name rule "<record type>_k", and other code
 * reaches them through the static inst property.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;
using System.Collections;
using System.Reflection;
using bintalk;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using AssetBundles;

/// <summary>
/// Holds every configuration table as a public dictionary and drives startup. The loaders find
/// their target fields by name through reflection, so these dictionaries must stay public instance
/// fields named exactly as the loaders expect.
/// </summary>
public class GameMgr : MonoBehaviour
{
	/// <summary>
	/// Cache behind inst, filled lazily from Globals on first access.
	/// </summary>
	static GameMgr inst_ = null;

    /// <summary>
    /// When set, Start derives the release channel from GameDefines.Platform instead of using the
    /// inspector value, and skips the whole channel step on a first login.
    /// </summary>
    public bool IsForApple;

    /// <summary>
    /// Copied into Debug.EnableLog at the end of Awake.
    /// </summary>
    public bool IsOpenDebug;
	/// <summary>
	/// Chooses the startup path in initGame. True downloads and unpacks remote resources and reads
	/// tables from asset bundles; false reads tables through loadRecords.
	/// </summary>
	public bool Enable_Hot_Update;
	/// <summary>
	/// Copied into GameDefines.mOuterServer in Awake; LoginServer picks the login address only when
	/// this is false.
	/// </summary>
	public bool GatewayServer;
	//测试服务器
	public bool IsOpenBeta;
	/// <summary>
	/// When set, Start and Goon ask the SDK for the channel id instead of showing the logo and
	/// loading directly.
	/// </summary>
	public bool IsDynamicChannelVersion;
    /// <summary>
    /// Each table dictionary in this block is looked up by reflection as the record type name plus
    /// "_k", or "2_k" for a secondary index. Renaming a field or making it non-public leaves the
    /// lookup null and breaks loading. The key type must equal the type of the record's key field,
    /// because adding a boxed key of another type to a generic Dictionary through IDictionary
    /// throws.
    /// </summary>
    public Dictionary<int, g_dark_seed_open> g_dark_seed_open_k = new Dictionary<int, g_dark_seed_open>();
    /// <summary>
    /// Tracks the threaded downloads that StartUpdate queues; created in Awake.
    /// </summary>
    private SchLoveUpdateCetWorkder updateWorker;
    /// <summary>
    /// Nested tables map a first key to a second key to a record. They are filled by
    /// LoadDKTable_TaskDialog or SpecialInitializeXml, which keep the first record when a key pair
    /// repeats.
    /// </summary>
    public Dictionary<int, Dictionary<int, g_dark_seed_level>> g_dark_seed_level_k = new Dictionary<int, Dictionary<int, g_dark_seed_level>>();
    public Dictionary<int, Dictionary<int, g_dark_seed_rare>> g_dark_seed_rare_k = new Dictionary<int, Dictionary<int, g_dark_seed_rare>>();
    public Dictionary<int, Dictionary<int, g_dark_seed_attrs>> g_dark_seed_attrs_k = new Dictionary<int, Dictionary<int, g_dark_seed_attrs>>();
    public Dictionary<int, g_unknown_character> g_unknown_character_k = new Dictionary<int, g_unknown_character>();
    public Dictionary<int, g_flower_shop_reward> g_flower_shop_reward_k = new Dictionary<int, g_flower_shop_reward>();
    public Dictionary<int, Dictionary<int, g_flower_order_open>> g_flower_order_open_k = new Dictionary<int, Dictionary<int, g_flower_order_open>>();
    public Dictionary<int, g_flower_invitation_slot> g_flower_invitation_slot_k = new Dictionary<int, g_flower_invitation_slot>();
    public Dictionary<int, g_rest_reward> g_rest_reward_k = new Dictionary<int, g_rest_reward>();
    public Dictionary<int, g_rest_event> g_rest_event_k = new Dictionary<int, g_rest_event>();
    public Dictionary<int, g_rest_event_lable> g_rest_event_lable_k = new Dictionary<int, g_rest_event_lable>();
    public Dictionary<int, g_rest_animation> g_rest_animation_k = new Dictionary<int, g_rest_animation>();
    public Dictionary<int, Dictionary<int, g_rest_dialog>> g_rest_dialog_k = new Dictionary<int, Dictionary<int, g_rest_dialog>>();
    public Dictionary<string, g_loc_text> g_loc_text_k = new Dictionary<string, g_loc_text>();
    public Dictionary<string, g_error_code> g_error_code_k = new Dictionary<string, g_error_code>();
    public Dictionary<int, g_girlactionandsoundconfig> g_girlactionandsoundconfig_k = new Dictionary<int, g_girlactionandsoundconfig>();
    public Dictionary<int, Dictionary<int, g_character_nature>> g_character_nature_k = new Dictionary<int, Dictionary<int, g_character_nature>>();
    public Dictionary<int, Dictionary<int, g_dating_task>> g_dating_task_k = new Dictionary<int, Dictionary<int, g_dating_task>>();
    public Dictionary<int, g_push> g_push_k = new Dictionary<int, g_push>();
    public Dictionary<int, g_identity> g_identity_k = new Dictionary<int, g_identity>();
    public Dictionary<int, g_activity> g_activity_k = new Dictionary<int, g_activity>();
    public Dictionary<int, g_building> g_building_k = new Dictionary<int, g_building>();
    /// <summary>
    /// Keyed by combineIndex(buildingId, mapId); g_maps_k2 holds the same records nested by
    /// building, then map.
    /// </summary>
    public Dictionary<long, g_maps> g_maps_k = new Dictionary<long, g_maps>();
    public Dictionary<int, Dictionary<int, g_maps>> g_maps_k2 = new Dictionary<int, Dictionary<int, g_maps>>();
    public Dictionary<int, g_task> g_task_k = new Dictionary<int, g_task>();
    public Dictionary<int, g_room_flowerpot> g_room_flowerpot_k = new Dictionary<int, g_room_flowerpot>();
    public Dictionary<int, g_task_rename_girl> g_task_rename_girl_k = new Dictionary<int, g_task_rename_girl>();
    public Dictionary<int, g_subject> g_subject_k = new Dictionary<int, g_subject>();
    public Dictionary<int, g_magic_effect> g_magic_effect_k = new Dictionary<int, g_magic_effect>();
    /// <summary>
    /// Keyed by the three stones packed with the three-argument combineIndex; g_combines_magic2_k
    /// indexes the same records by magicId alone.
    /// </summary>
    public Dictionary<long, g_combines_magic> g_combines_magic_k = new Dictionary<long, g_combines_magic>();
    public Dictionary<int, g_combines_magic> g_combines_magic2_k = new Dictionary<int, g_combines_magic>();
    /// <summary>
    /// Keyed by short, so the record's Role_Rank field has to be a short for Add to accept it.
    /// </summary>
    public Dictionary<short, g_role_rank_feat> g_role_rank_feat_k = new Dictionary<short, g_role_rank_feat>();
    public Dictionary<long, g_chest_show> g_chest_show_k = new Dictionary<long, g_chest_show>();
    public Dictionary<int, g_item> g_item_k = new Dictionary<int, g_item>();
    public Dictionary<long, g_dating_place> g_dating_place_k = new Dictionary<long, g_dating_place>();
    /// <summary>
    /// Keyed by combineIndex(Task_ID, Label_ID); g_task_label2_k indexes the same records by
    /// Label_ID only.
    /// </summary>
    public Dictionary<long, g_task_label> g_task_label_k = new Dictionary<long, g_task_label>();
    public Dictionary<int, g_task_label> g_task_label2_k = new Dictionary<int, g_task_label>();
    public Dictionary<int, g_battle_npc> g_battle_npc_k = new Dictionary<int, g_battle_npc>();
    public Dictionary<long, g_girl_explv_lock> g_girl_explv_lock_k = new Dictionary<long, g_girl_explv_lock>();
    public Dictionary<int, g_sea> g_sea_k = new Dictionary<int, g_sea>();
    public Dictionary<int, g_system_property> g_system_property_k = new Dictionary<int, g_system_property>();
    public Dictionary<int, g_character> g_character_k = new Dictionary<int, g_character>();
    public Dictionary<int, g_war_ship> g_war_ship_k = new Dictionary<int, g_war_ship>();
    public Dictionary<int, g_work> g_work_k = new Dictionary<int, g_work>();
    public Dictionary<int, g_girl_dream> g_girl_dream_k = new Dictionary<int, g_girl_dream>();
    public Dictionary<int, g_subject_extra_reward> g_subject_extra_reward_k = new Dictionary<int, g_subject_extra_reward>();
    public Dictionary<int, g_shop_item> g_shop_item_k = new Dictionary<int, g_shop_item>();
    public Dictionary<int, g_beauty_theme> g_beauty_theme_k = new Dictionary<int, g_beauty_theme>();
    public Dictionary<int, Dictionary<int, g_model_round_theme>> g_model_round_theme_k = new Dictionary<int, Dictionary<int, g_model_round_theme>>();
    public Dictionary<int, g_model_round_level> g_model_round_level_k = new Dictionary<int, g_model_round_level>();
    public Dictionary<int, g_activity_pose> g_activity_pose_k = new Dictionary<int, g_activity_pose>();
    public Dictionary<int, g_warship_rank_exp> g_warship_rank_exp_k = new Dictionary<int, g_warship_rank_exp>();
    public Dictionary<int, g_task_girl> g_task_girl_k = new Dictionary<int, g_task_girl>();
    public Dictionary<int, g_pos_score> g_pos_score_k = new Dictionary<int, g_pos_score>();
    public Dictionary<int, g_arena_reward> g_arena_reward_k = new Dictionary<int, g_arena_reward>();
    public Dictionary<int, g_arena_tower> g_arena_tower_k = new Dictionary<int, g_arena_tower>();
    public Dictionary<int, Dictionary<int, g_ports_building>> g_ports_building_k = new Dictionary<int, Dictionary<int, g_ports_building>>();
    public Dictionary<int, Dictionary<int, g_task_dialog>> g_task_dialog_k = new Dictionary<int, Dictionary<int, g_task_dialog>>();
    public Dictionary<int, g_magic_unlock> g_magic_unlock_k = new Dictionary<int, g_magic_unlock>();
    public Dictionary<int, Dictionary<int, g_room>> g_room_k = new Dictionary<int, Dictionary<int, g_room>>();
    public Dictionary<int, Dictionary<int, g_beginners_guide>> g_beginners_guide_k = new Dictionary<int, Dictionary<int, g_beginners_guide>>();
    public Dictionary<int, g_beginners_guide_special> g_beginners_guide_special_k = new Dictionary<int, g_beginners_guide_special>();
    public Dictionary<int, g_task_play> g_task_play_k = new Dictionary<int, g_task_play>();
    public Dictionary<int, g_flower_shop> g_flower_shop_k = new Dictionary<int, g_flower_shop>();
    public Dictionary<int, g_flower_shop_exp> g_flower_shop_exp_k = new Dictionary<int, g_flower_shop_exp>();
    public Dictionary<int, g_vip_info> g_vip_info_k = new Dictionary<int, g_vip_info>();
    /// <summary>
    /// Keyed by combineIndex(magicId, level); g_magic_new2_k nests the same records by magicId,
    /// then level.
    /// </summary>
    public Dictionary<long, g_magic_new> g_magic_new_k = new Dictionary<long, g_magic_new>();
    public Dictionary<int, Dictionary<int, g_magic_new>> g_magic_new2_k = new Dictionary<int, Dictionary<int, g_magic_new>>();
    public Dictionary<long, g_buffer> g_buffer_k = new Dictionary<long, g_buffer>();
    public Dictionary<int, Dictionary<int, g_company_department>> g_company_department_k = new Dictionary<int, Dictionary<int, g_company_department>>();
    public Dictionary<int, g_company_rank> g_company_rank_k = new Dictionary<int, g_company_rank>();
    public Dictionary<int, g_sign_reward> g_sign_reward_k = new Dictionary<int, g_sign_reward>();
    public Dictionary<int, g_staff_rank> g_staff_rank_k = new Dictionary<int, g_staff_rank>();
    public Dictionary<int, g_liveness_reward> g_liveness_reward_k = new Dictionary<int, g_liveness_reward>();
    public Dictionary<int, g_beauty_theme_last> g_beauty_theme_last_k = new Dictionary<int, g_beauty_theme_last>();
    public Dictionary<int, g_help> g_help_k = new Dictionary<int, g_help>();
    public Dictionary<string, g_sound_config> g_sound_config_k = new Dictionary<string, g_sound_config>();
    public Dictionary<int, g_random_dialog> g_random_dialog_k = new Dictionary<int, g_random_dialog>();
    public Dictionary<int, Dictionary<int, g_magic_rank>> g_magic_rank_k = new Dictionary<int, Dictionary<int, g_magic_rank>>();
    public Dictionary<int, g_task_daily> g_task_daily_k = new Dictionary<int, g_task_daily>();
    public Dictionary<int, g_task_daily_reward> g_task_daily_reward_k = new Dictionary<int, g_task_daily_reward>();
    public Dictionary<int, g_maps_buffer_cell> g_maps_buffer_cell_k = new Dictionary<int, g_maps_buffer_cell>();
    public Dictionary<int, g_tower> g_tower_k = new Dictionary<int, g_tower>();
    public Dictionary<int, Dictionary<int, g_tower_maps>> g_tower_maps_k = new Dictionary<int, Dictionary<int, g_tower_maps>>();
    public Dictionary<string, g_accessory> g_accessory_k = new Dictionary<string, g_accessory>();
    public Dictionary<int, g_follow_reward> g_follow_reward_k = new Dictionary<int, g_follow_reward>();

    public Dictionary<int, g_love_guide> g_love_guide_k = new Dictionary<int, g_love_guide>();
    public Dictionary<int, Dictionary<int, g_love_guide_level>> g_love_guide_level_k = new Dictionary<int, Dictionary<int, g_love_guide_level>>();
    
	/// <summary>
	/// Packs two ints into one long, with a in the high 32 bits and b in the low 32 bits. For
	/// example, (3, 5) gives 3 * 4294967296 + 5 = 12884901893. Lookups into the packed-key tables
	/// must build their keys with this same function.
	/// </summary>
	public static long combineIndex(int a, int b)
	{
		return ((long)a << 32) | b;
	}

	/// <summary>
	/// Packs three ints as a shifted left 32, b shifted left 16, and c. For example, (1, 2, 3)
	/// gives ((65536 | 2) &lt;&lt; 16) | 3 = 4295098371. b and c overlap their neighbours unless
	/// each lies in 0..65535, so distinct triples map to distinct keys only within that range.
	/// </summary>
	public static long combineIndex(int a, int b, int c)
	{
		return ((((long)a << 16) | b) << 16) | c;
	}
    
    /// <summary>
    /// Local loader: fetches every record of the type named recName through loadRecords and adds
    /// each under the value of its key field into recName_k. A duplicate key throws from Add and
    /// stops the rest of the table. A null result from loadRecords makes the foreach throw.
    /// </summary>
    void loadTable(string recName, string key = "id")
	{
		FieldInfo fInfo = GetType().GetField(recName + "_k");
		IDictionary dict = fInfo.GetValue(this) as IDictionary;
		
		IList recs = loadRecords(recName);
		// The record type is resolved by its bare name in the assembly that called this method, so
		// record classes must be reachable under exactly that name.
		Type recType = Assembly.GetCallingAssembly().GetType(recName);
		FieldInfo recKey = recType.GetField(key);
		foreach (var rec in recs) {
			dict.Add(recKey.GetValue(rec), rec);
		}
	}

	/// <summary>
	/// Same as loadTable but fills the secondary index recName2_k, so one table can also be reached
	/// by a second field.
	/// </summary>
	void loadTable2(string recName, string key = "id")
	{
		FieldInfo fInfo = GetType().GetField(recName + "2_k");
		IDictionary dict = fInfo.GetValue(this) as IDictionary;
		
		IList recs = loadRecords(recName);
		Type recType = Assembly.GetCallingAssembly().GetType(recName);
		FieldInfo recKey = recType.GetField(key);
		foreach (var rec in recs) {
			dict.Add(recKey.GetValue(rec), rec);
		}
	}
	
	/// <summary>
	/// Fills recName_k with long keys built by combineIndex from two fields converted to int. For
	/// example, a g_maps row with buildingId 3 and mapId 5 lands under 12884901893. Both fields
	/// must be convertible by Convert.ToInt32.
	/// </summary>
	void loadDKTable(string recName, string k1, string k2)
	{
		FieldInfo fInfo = GetType().GetField(recName + "_k");
		IDictionary dict = fInfo.GetValue(this) as IDictionary;

		IList recs = loadRecords(recName);
		Type recType = Assembly.GetCallingAssembly().GetType(recName);
		FieldInfo recK1 = recType.GetField(k1);
		FieldInfo recK2 = recType.GetField(k2);
		foreach (var rec in recs) {
			int k = Convert.ToInt32(recK1.GetValue(rec));
			int h = Convert.ToInt32(recK2.GetValue(rec));
			dict.Add(combineIndex(k, h), rec);
		}
	}

	/// <summary>
	/// Three-field variant keyed by the three-argument combineIndex; used for the g_combines_magic
	/// stone triple.
	/// </summary>
	void loadTKTable(string recName, string k1, string k2, string k3)
	{
		FieldInfo fInfo = GetType().GetField(recName + "_k");
		IDictionary dict = fInfo.GetValue(this) as IDictionary;
		
		IList recs = loadRecords(recName);
		Type recType = Assembly.GetCallingAssembly().GetType(recName);
		FieldInfo recK1 = recType.GetField(k1);
		FieldInfo recK2 = recType.GetField(k2);
		FieldInfo recK3 = recType.GetField(k3);
		foreach (var rec in recs) {
			int k = Convert.ToInt32(recK1.GetValue(rec));
			int h = Convert.ToInt32(recK2.GetValue(rec));
			int i = Convert.ToInt32(recK3.GetValue(rec));
			dict.Add(combineIndex(k, h, i), rec);
		}
	}
	
	/// <summary>
	/// Groups items by a set id. It first creates an empty collection of the set dictionary's value
	/// type for each key of setTblName_k, then appends each record of itemTblName_k to the
	/// collection named by its itemSetKey field. Both _k tables must already be loaded and an
	/// itemTblName_s field must exist. An item whose set id has no entry gets null from the
	/// indexer, and the Add on it throws.
	/// </summary>
	void loadSet(string setTblName, string itemTblName, string itemSetKey)
	{
		FieldInfo fInfo = GetType().GetField(itemTblName + "_s");
		IDictionary set = fInfo.GetValue(this) as IDictionary;
		
		Type[] types = set.GetType().GetGenericArguments();

		IDictionary setTbl = GetType().GetField(setTblName + "_k").GetValue(this) as IDictionary;
		IDictionary itemTbl = GetType().GetField(itemTblName + "_k").GetValue(this) as IDictionary;
		
		Type recType = Assembly.GetCallingAssembly().GetType(itemTblName);
		FieldInfo recKey = recType.GetField(itemSetKey);
		
		foreach (var setId in setTbl.Keys) {
			set.Add(setId, Activator.CreateInstance(types[1]));
		}

		foreach (var item in itemTbl.Values) {
			object itemSetId = recKey.GetValue(item);
			IList itemSet = set[itemSetId] as IList;
			itemSet.Add(item);
		}
	}
	
	/// <summary>
	/// Builds a two-level table. For each record, the first key selects an inner dictionary,
	/// created the first time that key is seen, and the second key places the record in it. A
	/// repeated key pair keeps the earlier record and drops the later one without error. The target
	/// dictionary is passed in directly rather than found by name.
	/// </summary>
	void LoadDKTable_TaskDialog<T>(string recName, string k1, string k2, Dictionary<int, Dictionary<int, T>> diction)
	{
		FieldInfo fInfo = GetType().GetField(recName + "_k");
		IDictionary dict = fInfo.GetValue(this) as IDictionary;
		
		IList recs = loadRecords(recName);
		Type recType = Assembly.GetCallingAssembly().GetType(recName);
		FieldInfo recK1 = recType.GetField(k1);
		FieldInfo recK2 = recType.GetField(k2);
		Dictionary<int, T> item=new Dictionary<int, T>();
		foreach (var rec in recs) {
			int k = Convert.ToInt32(recK1.GetValue(rec));
			int h = Convert.ToInt32(recK2.GetValue(rec));
			if (diction.ContainsKey(k))
			{
				Dictionary<int, T> temprecs=null;
				diction.TryGetValue(k,out temprecs);
				if(temprecs!=null&&!temprecs.ContainsKey(h))
				{
					temprecs.Add(h, (T)rec);
				}
			}else
			{
				Dictionary<int, T> tempItem = new Dictionary<int, T>();
				tempItem.Add(h, (T)rec);
				diction.Add(k, tempItem);
			}
			
		}
	}
    
    void loadSoundSet()
    {
    }
    
	/// <summary>
	/// Synchronous path used when hot update is off: every table is read through loadRecords within
	/// one frame, and the single yield at the end only lets the coroutine complete. Tables indexed
	/// twice (g_maps, g_magic_new, g_task_label, g_combines_magic) are read from their source once
	/// per index.
	/// </summary>
	IEnumerator loadLocalTables()
	{
		loadTable("g_dark_seed_open", "DarkSeedID");
		loadTable("g_unknown_character", "Character_ID");
		loadTable("g_flower_shop_reward", "ID");
		loadTable("g_flower_invitation_slot", "slotId");
		loadTable("g_rest_reward", "ID");
		loadTable("g_rest_event", "Event_ID");
		loadTable("g_rest_event_lable", "Rest_Lable");
		loadTable("g_rest_animation", "Room_ID");
		loadTable("g_loc_text", "id");
		loadTable("g_error_code", "id");
        loadTable("g_company_rank", "Company_Rank");
		loadTable("g_sign_reward", "Sign_Type");
        loadTable("g_staff_rank", "Staff_Rank");
        loadTable("g_liveness_reward", "Liveness");
        loadTable("g_role_rank_feat", "Role_Rank");
		loadTable("g_magic_effect", "magicId");
		loadTable("g_magic_unlock", "magicSlotId");
		loadTable("g_girlactionandsoundconfig", "ID");
		loadTable("g_beauty_theme_last", "Contest_Number");
		loadTable("g_push", "ID");
		loadTable("g_identity", "Identity_ID");
		loadTable("g_activity", "Activity_ID");
		loadTable("g_vip_info", "Welfare_ID");
		loadTable("g_flower_shop_exp", "Flower_Shop_Rank");
		loadTable("g_flower_shop", "OrderId");
		loadTable("g_task_play", "ID");
		loadTable("g_beginners_guide_special", "SpecialId");
		loadTable("g_system_property", "ID");
		loadTable("g_building", "buildId");
		loadTable("g_task", "Task_ID");
		loadTable("g_room_flowerpot", "Seed_ID");
		loadTable("g_task_rename_girl", "TaskID");
		loadTable("g_subject", "Subject_ID");
		loadTable("g_battle_npc", "id");
		loadTable("g_character", "Character_ID");
		loadTable("g_war_ship", "WarShip_ID");
		loadTable("g_work", "Job_ID");
		loadTable("g_girl_dream", "Dream_ID");
		loadTable("g_subject_extra_reward", "Extra_Reward_ID");
		loadTable("g_sea", "Sea_ID");
		loadTable("g_item", "Item_ID");
		loadTable("g_shop_item", "Goods_ID");
		loadTable("g_beauty_theme", "Theme_ID");
		loadTable("g_activity_pose", "poseIndex");
		loadTable("g_warship_rank_exp", "WarShip_Rank");
		loadTable("g_task_girl", "taskGirlId");
		loadTable("g_arena_reward", "Rank");
		loadTable("g_arena_tower", "towerId");
		loadTable("g_pos_score", "Pos_ID");
		loadTable("g_model_round_level", "Level");
		loadTable("g_help", "Id");
		loadTable("g_sound_config", "SoundName");
		loadTable("g_random_dialog", "dialogId");
		loadTable("g_task_daily", "Task_Daily_ID");
		loadTable("g_task_daily_reward", "Id");
		loadTable("g_maps_buffer_cell", "Id");
		loadTable("g_tower", "TowerId");
		loadTable("g_accessory", "AccessoryModelName");
        loadTable("g_follow_reward", "id");
        loadTable("g_love_guide", "guideId");        

		// Secondary single-field indexes; the primary dictionaries of these tables are filled by
		// the packed-key loaders below.
		loadTable2("g_task_label", "Label_ID");
		loadTable2("g_combines_magic", "magicId");


		loadDKTable("g_maps", "buildingId", "mapId");
		loadDKTable("g_chest_show", "Fall_Item_ID", "Chest_Type");
		loadDKTable("g_magic_new", "magicId", "level");
		loadDKTable("g_buffer", "Id", "fromMagicId");
		loadDKTable("g_girl_explv_lock", "Girl_ID", "Girl_ExpLv");
		loadDKTable("g_dating_place", "Girl_ID", "Place_ID");
		loadDKTable("g_task_label", "Task_ID", "Label_ID");

		loadTKTable("g_combines_magic", "magicStone1", "magicStone2", "magicStone3");
		// Nested two-level tables; the last argument is the dictionary itself, so the field name
		// plays no part in where these records go.
		LoadDKTable_TaskDialog("g_room", "Apartment_ID", "Room_ID", g_room_k);
        LoadDKTable_TaskDialog("g_task_dialog", "TalkID", "Num", g_task_dialog_k);
        LoadDKTable_TaskDialog("g_ports_building", "Port_ID", "Build_ID", g_ports_building_k);
        LoadDKTable_TaskDialog("g_beginners_guide", "Guide_ID", "Guide_Step", g_beginners_guide_k);
        LoadDKTable_TaskDialog("g_model_round_theme", "Theme_ID", "Level_ID", g_model_round_theme_k);
        LoadDKTable_TaskDialog("g_character_nature", "Character_ID", "Nature_Type", g_character_nature_k);
        LoadDKTable_TaskDialog("g_dating_task", "Task_ID", "QiaoDuan_ID", g_dating_task_k);
        LoadDKTable_TaskDialog("g_company_department", "Department_ID", "Department_Rank", g_company_department_k);
		LoadDKTable_TaskDialog("g_maps", "buildingId","mapId",g_maps_k2);
        LoadDKTable_TaskDialog("g_rest_dialog", "Room_ID", "Girl_ID", g_rest_dialog_k);
        LoadDKTable_TaskDialog("g_flower_order_open", "order_id", "order_type", g_flower_order_open_k);
        LoadDKTable_TaskDialog("g_magic_rank", "magicId", "rank",g_magic_rank_k);
        LoadDKTable_TaskDialog("g_magic_new", "magicId", "level", g_magic_new2_k);
        LoadDKTable_TaskDialog("g_tower_maps", "TowerId", "buildingId", g_tower_maps_k);
        LoadDKTable_TaskDialog("g_dark_seed_level", "DarkSeedID", "DarkSeed_Level", g_dark_seed_level_k);
        LoadDKTable_TaskDialog("g_dark_seed_rare", "DarkSeedID", "DarkSeed_Rare", g_dark_seed_rare_k);
        LoadDKTable_TaskDialog("g_dark_seed_attrs", "AttributeID", "DarkSeedID", g_dark_seed_attrs_k);
        LoadDKTable_TaskDialog("g_love_guide_level", "guideId", "levelId", g_love_guide_level_k);
        yield return null;
	}

    /// <summary>
    /// Hot-update path. The asset bundle manifest is initialized and awaited first, before any
    /// LoadAssetAsync call. Each table is then loaded one after another from its own bundle, and
    /// the elapsed time, truncated to whole seconds, is logged at error level.
    /// </summary>
    IEnumerator loadTables()
	{
		AssetBundleLoadManifestOperation request = SchLoveAssetBundCetleManager.Initialize();
		
		if(request != null) {
			yield return StartCoroutine(request);
		}

        DateTime time = DateTime.Now;
        yield return StartCoroutine(InitializeXml("g_dark_seed_open", "DarkSeedID"));
        yield return StartCoroutine(InitializeXml("g_unknown_character", "Character_ID"));
        yield return StartCoroutine(InitializeXml("g_flower_shop_reward", "ID"));
        yield return StartCoroutine(InitializeXml("g_flower_invitation_slot", "slotId"));
        yield return StartCoroutine(InitializeXml("g_rest_reward", "ID"));
        yield return StartCoroutine(InitializeXml("g_rest_event", "Event_ID"));
        yield return StartCoroutine(InitializeXml("g_rest_event_lable", "Rest_Lable"));
        yield return StartCoroutine(InitializeXml("g_rest_animation", "Room_ID"));
        yield return StartCoroutine(InitializeXml("g_loc_text", "id"));
        yield return StartCoroutine(InitializeXml("g_error_code", "id"));
        yield return StartCoroutine(InitializeXml("g_company_rank", "Company_Rank"));
        yield return StartCoroutine(InitializeXml("g_sign_reward", "Sign_Type"));
        yield return StartCoroutine(InitializeXml("g_staff_rank", "Staff_Rank"));
        yield return StartCoroutine(InitializeXml("g_liveness_reward", "Liveness"));
        yield return StartCoroutine(InitializeXml("g_role_rank_feat", "Role_Rank"));
        yield return StartCoroutine(InitializeXml("g_magic_effect", "magicId"));
        yield return StartCoroutine(InitializeXml("g_magic_unlock", "magicSlotId"));
        yield return StartCoroutine(InitializeXml("g_girlactionandsoundconfig", "ID"));
        yield return StartCoroutine(InitializeXml("g_beauty_theme_last", "Contest_Number"));
        yield return StartCoroutine(InitializeXml("g_push", "ID"));
        yield return StartCoroutine(InitializeXml("g_identity", "Identity_ID"));
        yield return StartCoroutine(InitializeXml("g_activity", "Activity_ID"));
        yield return StartCoroutine(InitializeXml("g_vip_info", "Welfare_ID"));
        yield return StartCoroutine(InitializeXml("g_flower_shop_exp", "Flower_Shop_Rank"));
        yield return StartCoroutine(InitializeXml("g_flower_shop", "OrderId"));
        yield return StartCoroutine(InitializeXml("g_task_play", "ID"));
        yield return StartCoroutine(InitializeXml("g_beginners_guide_special", "SpecialId"));
        yield return StartCoroutine(InitializeXml("g_system_property", "ID"));
        yield return StartCoroutine(InitializeXml("g_building", "buildId"));
        yield return StartCoroutine(InitializeXml("g_task", "Task_ID"));
        yield return StartCoroutine(InitializeXml("g_room_flowerpot", "Seed_ID"));
        yield return StartCoroutine(InitializeXml("g_task_rename_girl", "TaskID"));
        yield return StartCoroutine(InitializeXml("g_subject", "Subject_ID"));
        yield return StartCoroutine(InitializeXml("g_battle_npc", "id"));
        yield return StartCoroutine(InitializeXml("g_character", "Character_ID"));
        yield return StartCoroutine(InitializeXml("g_war_ship", "WarShip_ID"));
        yield return StartCoroutine(InitializeXml("g_work", "Job_ID"));
        yield return StartCoroutine(InitializeXml("g_girl_dream", "Dream_ID"));
        yield return StartCoroutine(InitializeXml("g_subject_extra_reward", "Extra_Reward_ID"));
        yield return StartCoroutine(InitializeXml("g_sea", "Sea_ID"));
        yield return StartCoroutine(InitializeXml("g_item", "Item_ID"));
        yield return StartCoroutine(InitializeXml("g_shop_item", "Goods_ID"));
        yield return StartCoroutine(InitializeXml("g_beauty_theme", "Theme_ID"));
        yield return StartCoroutine(InitializeXml("g_activity_pose", "poseIndex"));
        yield return StartCoroutine(InitializeXml("g_warship_rank_exp", "WarShip_Rank"));
        yield return StartCoroutine(InitializeXml("g_task_girl", "taskGirlId"));
        yield return StartCoroutine(InitializeXml("g_arena_reward", "Rank"));
        yield return StartCoroutine(InitializeXml("g_arena_tower", "towerId"));
        yield return StartCoroutine(InitializeXml("g_pos_score", "Pos_ID"));
        yield return StartCoroutine(InitializeXml("g_model_round_level", "Level"));
        yield return StartCoroutine(InitializeXml("g_help", "Id"));
        yield return StartCoroutine(InitializeXml("g_sound_config", "SoundName"));
        yield return StartCoroutine(InitializeXml("g_random_dialog", "dialogId"));
        yield return StartCoroutine(InitializeXml("g_task_daily", "Task_Daily_ID"));
        yield return StartCoroutine(InitializeXml("g_task_daily_reward", "Id"));
        yield return StartCoroutine(InitializeXml("g_maps_buffer_cell", "Id"));
        yield return StartCoroutine(InitializeXml("g_tower", "TowerId"));
        yield return StartCoroutine(InitializeXml("g_accessory", "AccessoryModelName"));
        yield return StartCoroutine(InitializeXml2K("g_combines_magic", "magicId"));
        yield return StartCoroutine(InitializeXml("g_follow_reward", "id"));
        yield return StartCoroutine(InitializeXml("g_love_guide", "guideId"));

        yield return StartCoroutine(InitializeXml2K("g_task_label", "Label_ID"));
        yield return StartCoroutine(InitializeXmlD("g_maps", "buildingId", "mapId"));
        yield return StartCoroutine(InitializeXmlD("g_chest_show", "Fall_Item_ID", "Chest_Type"));
        yield return StartCoroutine(InitializeXmlD("g_magic_new", "magicId", "level"));
        yield return StartCoroutine(InitializeXmlD("g_buffer", "Id", "fromMagicId"));
        yield return StartCoroutine(InitializeXmlD("g_girl_explv_lock", "Girl_ID", "Girl_ExpLv"));
        yield return StartCoroutine(InitializeXmlD("g_dating_place", "Girl_ID", "Place_ID"));
        yield return StartCoroutine(InitializeXmlD("g_task_label", "Task_ID", "Label_ID"));

        yield return StartCoroutine(InitializeXmlTK("g_combines_magic", "magicStone1", "magicStone2", "magicStone3"));

        yield return StartCoroutine(SpecialInitializeXml<g_room>("g_room", "Apartment_ID", "Room_ID", g_room_k));
        yield return StartCoroutine(SpecialInitializeXml<g_task_dialog>("g_task_dialog", "TalkID", "Num", g_task_dialog_k));
        yield return StartCoroutine(SpecialInitializeXml<g_ports_building>("g_ports_building", "Port_ID", "Build_ID", g_ports_building_k));
        yield return StartCoroutine(SpecialInitializeXml<g_beginners_guide>("g_beginners_guide", "Guide_ID", "Guide_Step", g_beginners_guide_k));
        yield return StartCoroutine(SpecialInitializeXml<g_model_round_theme>("g_model_round_theme", "Theme_ID", "Level_ID", g_model_round_theme_k));
        yield return StartCoroutine(SpecialInitializeXml<g_character_nature>("g_character_nature", "Character_ID", "Nature_Type", g_character_nature_k));
        yield return StartCoroutine(SpecialInitializeXml<g_dating_task>("g_dating_task", "Task_ID", "QiaoDuan_ID", g_dating_task_k));
        yield return StartCoroutine(SpecialInitializeXml<g_company_department>("g_company_department", "Department_ID", "Department_Rank", g_company_department_k));
        yield return StartCoroutine(SpecialInitializeXml<g_maps>("g_maps", "buildingId", "mapId", g_maps_k2));
        yield return StartCoroutine(SpecialInitializeXml<g_rest_dialog>("g_rest_dialog", "Room_ID", "Girl_ID", g_rest_dialog_k));
        yield return StartCoroutine(SpecialInitializeXml<g_flower_order_open>("g_flower_order_open", "order_id", "order_type", g_flower_order_open_k));
        yield return StartCoroutine(SpecialInitializeXml<g_magic_rank>("g_magic_rank", "magicId", "rank", g_magic_rank_k));
        yield return StartCoroutine(SpecialInitializeXml<g_magic_new>("g_magic_new", "magicId", "level", g_magic_new2_k));
        yield return StartCoroutine(SpecialInitializeXml<g_tower_maps>("g_tower_maps", "TowerId", "buildingId", g_tower_maps_k));
        yield return StartCoroutine(SpecialInitializeXml<g_dark_seed_level>("g_dark_seed_level", "DarkSeedID", "DarkSeed_Level", g_dark_seed_level_k));
        yield return StartCoroutine(SpecialInitializeXml<g_dark_seed_rare>("g_dark_seed_rare", "DarkSeedID", "DarkSeed_Rare", g_dark_seed_rare_k));
        yield return StartCoroutine(SpecialInitializeXml<g_dark_seed_attrs>("g_dark_seed_attrs", "AttributeID", "DarkSeedID", g_dark_seed_attrs_k));
        yield return StartCoroutine(SpecialInitializeXml<g_love_guide_level>("g_love_guide_level", "guideId", "levelId", g_love_guide_level_k));

        Debug.LogError("Start Load Time =" + time.ToString() + "End Load Time = " + DateTime.Now.ToString() + " Use Time  = " + ((int)(DateTime.Now - time).TotalSeconds).ToString() + "s");
        yield return null;
	}
    
	/// <summary>
	/// Loads recName_table from bundle tables/recName_table, deserializes it and adds each record
	/// under the three-part combineIndex. If no request can be made, the coroutine ends early and
	/// the table stays empty with no error.
	/// </summary>
	protected IEnumerator InitializeXmlTK(String recName, String k1, String k2, String k3)
	{
		FieldInfo tfInfo = this.GetType().GetField(recName + "_k");
		IDictionary t = tfInfo.GetValue(this) as IDictionary;
		
		string tblName = recName + "_table";
		string assetBundleName = "tables/" + tblName;
		
		AssetBundleLoadAssetOperation request = SchLoveAssetBundCetleManager.LoadAssetAsync(assetBundleName, tblName, typeof(TextAsset));
		if (request == null) yield break;
		yield return StartCoroutine(request);
		
		TextAsset ta = request.GetAsset<TextAsset>();
		
		// The table class reads its own binary layout through TableReader. It is found by
		// reflection as a parameterless type named recName_table with a deserialize method and a
		// records list.
		TableReader rdr = new TableReader(ta.bytes);
		
		Type tblType = getTbleType(tblName);
		
		object tblObj = Activator.CreateInstance(tblType);
		
		MethodInfo minfo = tblType.GetMethod("deserialize");
		minfo.Invoke(tblObj, new object[] { rdr });
		
		
		FieldInfo finfo = tblType.GetField("records");
		IList recs = finfo.GetValue(tblObj) as IList;
		
		Type recType = getTbleType(recName);
		FieldInfo fk1 = recType.GetField(k1);
		FieldInfo fk2 = recType.GetField(k2);
		FieldInfo fk3 = recType.GetField(k3);
		
		foreach (var rec in recs)
		{
			int key1 = Convert.ToInt32(fk1.GetValue(rec));
			int key2 = Convert.ToInt32(fk2.GetValue(rec));
			int key3 = Convert.ToInt32(fk3.GetValue(rec));
			t.Add(combineIndex(key1, key2,key3),rec);
		}
	}

	/// <summary>
	/// Two-key bundle loader that mirrors loadDKTable but reads from the asset bundle, so lookups
	/// use the same combineIndex keys.
	/// </summary>
	protected IEnumerator InitializeXmlD(String recName,String k1, String k2)
	{
		string tblName = recName + "_table";
		string assetBundleName = "tables/" + tblName;

		AssetBundleLoadAssetOperation request = SchLoveAssetBundCetleManager.LoadAssetAsync(assetBundleName, tblName,typeof(TextAsset));
		if (request == null) yield break;
		yield return StartCoroutine(request);
		
		TextAsset ta = request.GetAsset<TextAsset>();
		
		TableReader rdr = new TableReader(ta.bytes);
		
		Type tblType = getTbleType(tblName);
		
		object tblObj = Activator.CreateInstance(tblType);
		
		MethodInfo minfo = tblType.GetMethod("deserialize");
		minfo.Invoke(tblObj, new object[] { rdr });
		
		
		FieldInfo finfo = tblType.GetField("records");
		IList recs = finfo.GetValue(tblObj) as IList;
		
		Type recType = getTbleType(recName);
		FieldInfo fk1 = recType.GetField(k1);
		FieldInfo fk2 = recType.GetField(k2);
		
		FieldInfo tfInfo = this.GetType().GetField(recName + "_k");
		IDictionary t = tfInfo.GetValue(this) as IDictionary;
		
		foreach (var rec in recs)
		{
			int key1 = Convert.ToInt32(fk1.GetValue(rec));
			int key2 = Convert.ToInt32(fk2.GetValue(rec));
			t.Add(combineIndex(key1, key2),rec);
		}
	}

	/// <summary>
	/// Bundle counterpart of LoadDKTable_TaskDialog; a repeated (first, second) pair keeps the
	/// earlier record.
	/// </summary>
	protected IEnumerator SpecialInitializeXml<T>(String assetName, String PrimaryKey1, String PrimaryKey2,Dictionary<int,Dictionary<int,T>> diction) 
	{
		string tblName = assetName + "_table";
		string assetBundleName = "tables/" + tblName;
		
		AssetBundleLoadAssetOperation request = SchLoveAssetBundCetleManager.LoadAssetAsync(assetBundleName, tblName, typeof(TextAsset));
		if (request == null) yield break;
		yield return StartCoroutine(request);
		
		TextAsset ta = request.GetAsset<TextAsset>();
		
		TableReader rdr = new TableReader(ta.bytes);
		
		Type tblType = getTbleType(tblName);
		
		object tblObj = Activator.CreateInstance(tblType);
		
		MethodInfo minfo = tblType.GetMethod("deserialize");
		minfo.Invoke(tblObj, new object[] { rdr });
		
		
		FieldInfo finfo = tblType.GetField("records");
		IList recs = finfo.GetValue(tblObj) as IList;
		
		Type recType = getTbleType(assetName);
		FieldInfo PrimaryK1 = recType.GetField(PrimaryKey1);
		FieldInfo PrimaryK2 = recType.GetField(PrimaryKey2);

		Dictionary<int,T > dic =new Dictionary<int,T>();

		foreach (var rec in recs)
		{	
			int k = Convert.ToInt32(PrimaryK1.GetValue(rec));
			int h = Convert.ToInt32(PrimaryK2.GetValue(rec));
			
			if (diction.ContainsKey(k))
			{
				Dictionary<int, T> temprecs=null;
				diction.TryGetValue(k,out temprecs);
				if(temprecs!=null&&!temprecs.ContainsKey(h))
				{
					temprecs.Add(h, (T)rec);
				}
			}else
			{
				Dictionary<int, T> tempItem = new Dictionary<int, T>();
				tempItem.Add(h, (T)rec);
				diction.Add(k, tempItem);
			}
		}
	}

	/// <summary>
	/// Single-key bundle loader into assetName_k. The boxed key field must match the dictionary's
	/// key type, and a duplicate key throws from Add, so later records of the table are not added.
	/// </summary>
	protected IEnumerator InitializeXml(String assetName, String PrimaryKey)
	{
		// Names derive from the table name: g_item becomes asset g_item_table inside bundle
		// tables/g_item_table.
		string tblName = assetName + "_table";
		string assetBundleName = "tables/" + tblName;
		
		AssetBundleLoadAssetOperation request = SchLoveAssetBundCetleManager.LoadAssetAsync(assetBundleName, tblName, typeof(TextAsset));
		if (request == null) yield break;
		yield return StartCoroutine(request);

		TextAsset ta = request.GetAsset<TextAsset>();

		TableReader rdr = new TableReader(ta.bytes);
		
		Type tblType = getTbleType(tblName);
		
		object tblObj = Activator.CreateInstance(tblType);
		
		MethodInfo minfo = tblType.GetMethod("deserialize");
		minfo.Invoke(tblObj, new object[] { rdr });
		
		
		FieldInfo finfo = tblType.GetField("records");
		IList recs = finfo.GetValue(tblObj) as IList;
		
		Type recType = getTbleType(assetName);
		FieldInfo kfInfo = recType.GetField(PrimaryKey);
		
		FieldInfo tfInfo = this.GetType().GetField(assetName + "_k");
		IDictionary t = tfInfo.GetValue(this) as IDictionary;
		
		foreach (var rec in recs) {
			t.Add(kfInfo.GetValue(rec), rec);
		}
	}

	/// <summary>
	/// Same as InitializeXml but fills assetName2_k, the secondary index.
	/// </summary>
	protected IEnumerator InitializeXml2K(String assetName, String PrimaryKey)
	{
		string tblName = assetName + "_table";
		string assetBundleName = "tables/" + tblName;
		
		AssetBundleLoadAssetOperation request = SchLoveAssetBundCetleManager.LoadAssetAsync(assetBundleName, tblName, typeof(TextAsset));
		if (request == null) yield break;
		yield return StartCoroutine(request);
		
		TextAsset ta = request.GetAsset<TextAsset>();
		
		TableReader rdr = new TableReader(ta.bytes);
		
		Type tblType = getTbleType(tblName);
		
		object tblObj = Activator.CreateInstance(tblType);
		
		MethodInfo minfo = tblType.GetMethod("deserialize");
		minfo.Invoke(tblObj, new object[] { rdr });
		
		
		FieldInfo finfo = tblType.GetField("records");
		IList recs = finfo.GetValue(tblObj) as IList;
		
		Type recType = getTbleType(assetName);
		FieldInfo kfInfo = recType.GetField(PrimaryKey);
		
		FieldInfo tfInfo = this.GetType().GetField(assetName + "2_k");
		IDictionary t = tfInfo.GetValue(this) as IDictionary;
		
		foreach (var rec in recs) {
			t.Add(kfInfo.GetValue(rec), rec);
		}
	}

	/// <summary>
	/// Resolves a type by exact name in the calling assembly and returns null when none matches, so
	/// the Activator or GetField call that follows throws.
	/// </summary>
	private Type getTbleType(String tblName)
	{
		Type tblType = Assembly.GetCallingAssembly().GetType(tblName);
		return tblType;
	}

	/// <summary>
	/// Returns all records of the type named recName. In the editor it reads the MySQL table of the
	/// same name, copying each column into the public field of the same name. Otherwise it
	/// deserializes Resources/tables/&lt;recName&gt;_table. On any database error it logs and
	/// returns null.
	/// </summary>
	public static IList loadRecords(String recName)
	{
		#region 测试代码
		// This branch runs whenever Application.isEditor is true, whatever Enable_Hot_Update
		// holds.
		if (Application.isEditor || (Application.isEditor && inst != null && !inst.Enable_Hot_Update))
		{
			string variable = "Server=192.168.0.106;Database=mygirlconfig_fanjianhebing;User ID=<db_user>;Password=<db_password>";
			// This machine's config database (GameDefines' settings) replaces the fixed address above.
			variable = new MySqlConnectionStringBuilder { Server = GameDefines.ConfigDbHost, Database = GameDefines.ConfigDbName, UserID = GameDefines.ConfigDbUser, Password = GameDefines.ConfigDbPassword }.ConnectionString;
			try
			{
				MySqlConnection myConn = new MySqlConnection(variable);// 创建链接
				
				myConn.Open(); // 打开链接
				
				//获取表的类型
				Type recType = Assembly.GetCallingAssembly().GetType(recName);
				//获取表的所有字段
				FieldInfo[] recFiels=recType.GetFields();
				List<object> rec=new List<object>();
				//sql语句的执行
				MySqlCommand selectCommand = new MySqlCommand("SELECT * FROM `" + recName.Replace("`", "``") + "`", myConn);
				MySqlDataReader mySQLdr = selectCommand.ExecuteReader();
				
				//遍历结果
				while (mySQLdr.Read())
				{
					// Each public field needs a column of the same name, or the indexer throws and
					// the whole load returns null. The column's value must also be assignable to
					// the field's type.
					object reo =Activator.CreateInstance(recType);
					foreach (var re in recFiels) {
						string fieldvalue=mySQLdr[re.Name].ToString();
						// Columns whose text form is False or True are read back as an sbyte and
						// stored as that sbyte, so such fields are filled with sbyte values.
						if(fieldvalue=="False"||fieldvalue=="True")
						{
							sbyte sbyteValue=mySQLdr.GetSByte(re.Name);
							if(fieldvalue=="False")
							{
								re.SetValue(reo, sbyteValue);
							}
							if(fieldvalue=="True")
							{
								re.SetValue(reo, sbyteValue);
							}
						}
						else
						{
							re.SetValue(reo, mySQLdr[re.Name]);
						}
					}
					rec.Add(reo);
				}
				
				// The reader is disposed before the connection closes, and clearing the pool drops
				// pooled connections for this string between table loads.
				mySQLdr.Dispose();//关闭读取
				myConn.Close();//关闭链接
				MySqlConnection.ClearPool (myConn);
				return rec;
			}
			catch (Exception ex)
			{
				Debug.LogError (ex.ToString());
				return null;
			}
		}
		#endregion
		else
		{
		
			string tblName = recName + "_table";
			
			// Resources path: a missing asset leaves ta null, so reading its bytes throws.
			TextAsset ta = Resources.Load<TextAsset>("tables/" + tblName);
			
			TableReader rdr = new TableReader(ta.bytes);
			
			Type tblType = Assembly.GetCallingAssembly().GetType(tblName);
			
			object tblObj = Activator.CreateInstance(tblType);

			MethodInfo minfo = tblType.GetMethod("deserialize");
			minfo.Invoke(tblObj, new object[] { rdr });
			
			FieldInfo finfo = tblType.GetField("records");
			IList recs = finfo.GetValue(tblObj) as IList;
            return recs;
		}
	}


	/// <summary>
	/// Cursor over a byte array for the table deserializers. Each read hands back the whole buffer
	/// plus the offset to read from, then advances.
	/// </summary>
	class TableReader : IReader
	{
		public TableReader(byte[] bytes)
		{
			bytes_ = bytes;
			ptr_ = 0;
		}

		byte[] bytes_;
		int ptr_;

		/// <summary>
		/// Returns the shared buffer and the start offset, then moves the cursor by size; false
		/// means the request ran past the end. For example, with 10 bytes and the cursor at 8, a
		/// read of 4 yields startId 8, moves the cursor to 12 and returns false. The cursor stays
		/// advanced after a failed read.
		/// </summary>
		public bool read(uint size, out byte[] data, out int startId)
		{
			data = bytes_;
			startId = ptr_;

			ptr_ += (int)size;

			return ptr_ <= bytes_.Length;
		}
	}
    
    /// <summary>
    /// Lazily takes the GameMgr held by Globals. Once OnApplicationQuit sets isShuttingDown, no new
    /// lookup is made, so this returns null if nothing was cached; an instance cached earlier is
    /// still returned.
    /// </summary>
    public static GameMgr inst {
		get{
			if (inst_ == null && !isShuttingDown) {
				inst_ = Singleton<Globals>.Instance.MGameMgr;
			}
			return inst_;
		}
	}
    /// <summary>
    /// Release channel. It is used as set in the inspector except on the IsForApple path, where
    /// Start replaces it from GameDefines.Platform unless it is a first login.
    /// </summary>
    public OutputVersionDefs MOutputVersionDefs = OutputVersionDefs.Android_Alipay;
	
	/// <summary>
	/// Selects the login address in Awake when GatewayServer is off; a value with no branch leaves
	/// GameDefines.LOGIN_SERVER_IP unchanged.
	/// </summary>
	public GameEnumManager.LOGIN_SERVER_IP LoginServer = GameEnumManager.LOGIN_SERVER_IP.NeiWang;
	
    /// <summary>
    /// Pending downloads keyed 0, 1, 2... in file-list order; each file-list pass clears and
    /// rebuilds it, and the download coroutines drain it.
    /// </summary>
    private Dictionary<int, UpdateStruct> UpdateDic = new Dictionary<int, UpdateStruct>();
    
    /// <summary>
    /// Runs before Start. It sets device options and the login target, and only then calls
    /// Globals.Awake, after mOuterServer and the login address are in place.
    /// </summary>
    void Awake()
    {
        updateWorker = SchLoveUpdateCetWorkder.Initialize();
        //关闭屏幕休眠模式
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        //设置FPS
        Application.targetFrameRate = 30;
		Application.runInBackground = true;

		GameDefines.mOuterServer = this.GatewayServer;
		
		if (!GameDefines.mOuterServer) {
			
			if (LoginServer == GameEnumManager.LOGIN_SERVER_IP.NeiWang) {
				GameDefines.LOGIN_SERVER_IP = "203.0.113.1";
			} else if (LoginServer == GameEnumManager.LOGIN_SERVER_IP.HuangYing) {
				GameDefines.LOGIN_SERVER_IP = "203.0.113.2";
			} else if (LoginServer == GameEnumManager.LOGIN_SERVER_IP.ZhouRen) {
				GameDefines.LOGIN_SERVER_IP = "192.168.0.177";
			} else if (LoginServer == GameEnumManager.LOGIN_SERVER_IP.KangShan) {
				GameDefines.LOGIN_SERVER_IP = "192.168.0.103";
			} else if (LoginServer == GameEnumManager.LOGIN_SERVER_IP.SERVER189) {
				GameDefines.LOGIN_SERVER_IP = "203.0.113.3";
			}
		}
		
		SchLoveGameDatCetaManager.IsRestart = false;

        //加载配置文件
		Singleton<Globals>.Instance.Awake();
		Debug.EnableLog = IsOpenDebug;
    }

    /// <summary>
    /// Fits the canvas to tall screens, restores saved settings and chooses the release channel,
    /// then hands control to the logo and the SDK.
    /// </summary>
    void Start()
    {
        // Ratio of height to width. For example, 1080 x 1920 gives 1.778, above 1.775, so the
        // canvas only switches to width matching. 1080 x 2340 gives 2.167, above 2, so the window
        // root is also resized.
        float screenwidthandheight = ((float)Screen.height) / ((float)Screen.width);
        if(screenwidthandheight>1.775)
        {
            if (screenwidthandheight > 2)
            {
                Vector2 oldsize = Singleton<Globals>.Instance.MSceneManager.mainCanvas.referenceResolution;
                // With a reference width of 720 and a ratio of 2.167, the root becomes 720 wide
                // and 720 * 2.167 - 120 = 1440 high, centred by its 0.5 anchors and pivot; Black
                // is then shown.
                float newx = oldsize.x * screenwidthandheight;

                RectTransform rect = SchLoveUIWinCetdowMgr._inst.transform.GetComponent<RectTransform>();
                rect.anchorMax = new Vector2(0.5f, 0.5f);
                rect.anchorMin = new Vector2(0.5f, 0.5f);
                rect.pivot = new Vector2(0.5f, 0.5f);
                rect.sizeDelta = new Vector2(oldsize.x, newx - 120);

                SchLoveUIWinCetdowMgr._inst.Black.SetActive(true);
            }

            // A matchWidthOrHeight of 0 scales by width, so extra screen height becomes vertical
            // room instead of shrinking the UI.
            Singleton<Globals>.Instance.MSceneManager.mainCanvas.matchWidthOrHeight = 0;
        }
        // Saved settings must be read before the language choice and volumes below use them.
        GameDefines.ReadConfigFile();
        if (GameDefines.SettingFont == 1)
        {
            Localization.lang = Localization.Lang.English;
        }
        else
        {
            Localization.lang = Localization.Lang.Chinese;
        }
        Singleton<Globals>.Instance.MSoundManager.SetSoundVoice(GameDefines.Setting_MusicVol, GameEnumManager.SoundType.BGMusic);
        Singleton<Globals>.Instance.MSoundManager.SetSoundVoice(GameDefines.Setting_SoundVol, GameEnumManager.SoundType.EffectMusic);
        // The saved language setting is passed to SetSoundVoice as a third volume, for the
        // LanguageMusic channel.
        Singleton<Globals>.Instance.MSoundManager.SetSoundVoice(GameDefines.Setting_Language, GameEnumManager.SoundType.LanguageMusic);
        // On the IsForApple path, a first login does nothing here. Otherwise the channel is
        // derived from the platform, and a Google channel continues to LoadGameInfo only if
        // CheckGoogleResource succeeds.
        if (IsForApple)
        {
            if (GameDefines.IsFirstLogin)
            {
            }
            else
            {
                if (!IsDynamicChannelVersion)
                {
                    MOutputVersionDefs = GameDefines.GetChannelsIdentity(GameDefines.Platform);
                    GameDefines.OutputVerDefs = MOutputVersionDefs;
                    string strg = MOutputVersionDefs.ToString();
                    Debug.LogError("s= " + strg);
                    // Loading begins only in the logo callback, once the logo has been shown.
                    SchLoveUIWinCetdowMgr.showPlatformLogo(() =>
                    {
                        if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Google)
                        {
                            if (CheckGoogleResource())
                                LoadGameInfo();
                        }
                        else
                        {
                            LoadGameInfo();
                        }
                    });
                }
                else
                {
                    SchLoveU3dSenCetdToSdk.getChannelId();
                }
            }
        }
        else
        {
            if (!IsDynamicChannelVersion)
            {
                GameDefines.OutputVerDefs = MOutputVersionDefs;
                string strg = MOutputVersionDefs.ToString();
                SchLoveUIWinCetdowMgr.showPlatformLogo(() =>
                {
                    LoadGameInfo();
                });
            }
            else
            {
                SchLoveU3dSenCetdToSdk.getChannelId();
            }
        }
    }

	/// <summary>
	/// Returns true in the editor and for non-Google channels. For Google it returns false when not
	/// on Android, when external storage is unavailable, or when the main OBB is absent; in that
	/// last case it also starts fetching the OBB.
	/// </summary>
	public bool CheckGoogleResource()
	{
		if (Application.isEditor) {
			return true;
		}
		
		if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Google) {
			//更新obb expension文件			
			if (!GooglePlayDownloader.RunningOnAndroid()) {
				Debug.Log("Use GooglePlayDownloader only on Android device!");
				return false;
			}
			string expPath = GooglePlayDownloader.GetExpansionFilePath();
			if (expPath == null) {
				Debug.Log("External storage is not available!");
				return false;
			}
			
			string mainPath = GooglePlayDownloader.GetMainOBBPath(expPath);
			
			Debug.Log("Main = ..." + (mainPath == null ? " NOT AVAILABLE" : mainPath.Substring(expPath.Length)));
			if (mainPath == null) {				
				GooglePlayDownloader.FetchOBB();
				return false;
			}
		}
		return true;
	}
    /// <summary>
    /// Repeats the non-Apple channel step of Start: show the logo and then run LoadGameInfo, or ask
    /// the SDK for the channel when IsDynamicChannelVersion is set.
    /// </summary>
    public void Goon()
    {
        if (!IsDynamicChannelVersion)
        {
            SchLoveUIWinCetdowMgr.showPlatformLogo(() =>
            {
                LoadGameInfo();
            });
        }
        else
        {
            SchLoveU3dSenCetdToSdk.getChannelId();
        }
    }
	
	/// <summary>
	/// Sets the resource name to the lower-cased channel plus version. For example, Android_Alipay
	/// with version 1.2 gives android_alipay_1.2, and the update paths use that name for both the
	/// local folder and the URL. It then starts the SDK, reads the black and white list, and
	/// confirms pending orders.
	/// </summary>
	public void LoadGameInfo()//加载写在SDK返回函数中
	{
        //资源名定义为渠道 + 版本号
        AppConst.ResourceName = (GameDefines.OutputVerDefs.ToString() + "_" + GameDefines.GameVersion).ToLower();
		ThirdPartyPlatform.InitSDK();
		//检查确认黑白名单
		SchLoveShopDatCetaManager.ReadChartBlack();
		//加载待确认的Oder
		SchLoveShopDatCetaManager.ConfirmPendingOrderIds();
		Debug.Log("ZALSAREL_SDK_Start1");
	}
	
    /// <summary>
    /// Shows the loading tip, loads every table from asset bundles, hides the tip, then calls
    /// finishCB; a null callback is allowed.
    /// </summary>
    IEnumerator doInitGame(Action finishCB)
    {
        SchLoveUIWinCetdowMgr._inst.ResourceUpdate.ShowUpdateTips(SchLoveResourceUpCetdateManager.findfiexdText("10"), 0, null);
        yield return StartCoroutine(loadTables());
        SchLoveUIWinCetdowMgr._inst.ResourceUpdate.HideUpdateTips();
        if (finishCB != null)
            finishCB();
    }

	/// <summary>
	/// Local twin of doInitGame, using loadLocalTables instead of the bundle loaders.
	/// </summary>
	IEnumerator doLocalInitGame(Action finishCB)
    {
        SchLoveUIWinCetdowMgr._inst.ResourceUpdate.ShowUpdateTips(SchLoveResourceUpCetdateManager.findfiexdText("10"), 0, null);
        yield return StartCoroutine(loadLocalTables());
        SchLoveUIWinCetdowMgr._inst.ResourceUpdate.HideUpdateTips();
        if (finishCB != null)
            finishCB();
    }
	
	/// <summary>
	/// Start-of-game entry. With no network it shows a message whose confirm button quits, and
	/// nothing loads. Otherwise finished runs after the chosen path has loaded the tables. Tables
	/// are never cleared, so a second call in one session makes the single-key and packed-key
	/// loaders throw on duplicate keys.
	/// </summary>
	public void initGame(Action finished)
    {
        //检查网络状态
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            SchLoveUIWinCetdowMgr._inst.ResourceUpdate.ShowUpdateTips(SchLoveResourceUpCetdateManager.findfiexdText("6"), 1, () =>
            {
                Singleton<Globals>.Instance.QuitGame();
            });
            return;
        }

		if (Enable_Hot_Update)
		{
			StartCoroutine(OnUpdateResource_NEW(finished));
		}else
		{
			StartCoroutine(doLocalInitGame(finished));
		}
    }

	/// <summary>
	/// Unpacks &lt;dataPath&gt;/&lt;lower-cased channel&gt;.upk into the resource folder, then
	/// polls every frame until the progress callback reports processSize equal to fileSize.
	/// finished runs only after that.
	/// </summary>
	IEnumerator CheckResourceVersion(Action finished)
	{
        bool issuccess = false;
        ELSANIA.Compress.UPK.UPKFolder.UnPackFolderAsync(Util.DataPath_NEW + AppConst.ResourceName + "/" + GameDefines.OutputVerDefs.ToString ().ToLower () + ".upk",  Util.DataPath_NEW + AppConst.ResourceName + "/", (fileSize, processSize) =>
        {
            double prog = (double)processSize / (double)fileSize;
            if (prog == 1)
            {
                issuccess = true;
            }
        });
        while (!issuccess)
            yield return new WaitForEndOfFrame(); 
		
		if (finished != null)
			finished();
	}
    /// <summary>
    /// 启动更新下载
    /// </summary>
	IEnumerator OnUpdateResource_NEW(Action finished)
    {
		// The local folder and the remote base both use the resource name set by LoadGameInfo, so
		// LoadGameInfo must have run first.
		string dataPath =Util.DataPath_NEW + AppConst.ResourceName + "/";  //数据目录
        string url = GameDefines.WebUrl + AppConst.AppName + "/" +  AppConst.ResourceName + "/";
        string listUrl = url + "monvzhilian.txt";
		Debug.LogError("listUrl = " + listUrl);

        // Fetches the file list; on error the only choice offered is to quit.
        WWW www = new WWW(listUrl); yield return www;
        if (www.error != null)
        {
            string errorData = string.Format(SchLoveResourceUpCetdateManager.findfiexdText("7"), www.error);
            SchLoveUIWinCetdowMgr._inst.ResourceUpdate.ShowUpdateTips(errorData, 1, () =>
            {
                Singleton<Globals>.Instance.QuitGame();
            });
            yield break;
        }
        if (!Directory.Exists(dataPath)) Directory.CreateDirectory(dataPath);
		// The list is saved locally before any file is downloaded.
		File.WriteAllBytes(dataPath + "monvzhilian.txt", www.bytes);
        string filesText = www.text;
        string[] files = filesText.Split('\n');
		int Num = 0;
        UpdateDic.Clear();
		for (int i = 0; i < files.Length; i++) {
			if (string.IsNullOrEmpty(files [i])) continue;
			// Each line reads path|md5|size. The md5 part is read only for files already present
			// and the size only for queued files, so a line missing those parts throws when they
			// are needed.
			string[] keyValue = files [i].Split('|');
			string f = keyValue [0];
			string localfile = (dataPath + f).Trim();
			// Entries whose resolved path falls outside dataPath are skipped.
			if (!IsInsideFolder(dataPath, localfile)) continue;
            string path = Path.GetDirectoryName(localfile);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
			string fileUrl = url + f;

            // A file is queued when it is missing or its md5 differs from the list. A stale file
            // is deleted first, so an interrupted download leaves it missing rather than out of
            // date, and the next pass queues it again.
            bool canUpdate = !File.Exists(localfile);
			if (!canUpdate)
			{
				string remoteMd5 = keyValue[1].Trim();
				string localMd5 = Util.md5file(localfile);
				canUpdate = !remoteMd5.Equals(localMd5);
				if (canUpdate) File.Delete(localfile);
			}

            if (canUpdate)
            { 
				UpdateStruct updatestr = new UpdateStruct();
				
				updatestr.DownUrl = fileUrl;
				updatestr.LocalUrl = localfile;
				updatestr.DownSize = int.Parse(keyValue[2].Trim());
				UpdateDic.Add(Num, updatestr);
				Num++;
            }
        }
		yield return new WaitForEndOfFrame();
		// Sum of listed sizes. Zero means nothing to fetch, so the code goes straight to unpacking
		// and table loading.
		int updateTotalSize = getUpdateInfo ();
        if (updateTotalSize > 0)
        {
				SchLoveUIWinCetdowMgr._inst.ResourceUpdate.ShowUpdateTips(SchLoveResourceUpCetdateManager.findfiexdText("10"), 0, null);
				//逐个下载更新文件
				StartCoroutine(StartUpdate_NEW(finished));
        }
        else
        {
			StartCoroutine(CheckResourceVersion(() =>{ StartCoroutine(doInitGame(finished));}));
            
        }
    }

    /// <summary>
    /// Variant driven by files.txt under Util.DataPath. When files are pending, it calls
    /// CheckFinished if one is given; otherwise it asks the player through ShowUpdateDialog,
    /// passing the file count and total size, before running StartUpdate.
    /// </summary>
    IEnumerator OnUpdateResource(Action finished, Action CheckFinished)
    {
        string dataPath = Util.DataPath;  //数据目录
        string url = GameDefines.WebUrl + AppConst.ResourceName + "/";
        string listUrl = url + "files.txt";      

        WWW www = new WWW(listUrl); yield return www;
        if (www.error != null)
        {
            string errorData = string.Format(SchLoveResourceUpCetdateManager.findfiexdText("7"), www.error);
            SchLoveUIWinCetdowMgr._inst.ResourceUpdate.ShowUpdateTips(errorData, 1, () =>
            {
                Singleton<Globals>.Instance.QuitGame();
            });
            yield break;
        }
        if (!Directory.Exists(dataPath)) Directory.CreateDirectory(dataPath);
        File.WriteAllBytes(dataPath + "files.txt", www.bytes);
        string filesText = www.text;
        string[] files = filesText.Split('\n');
        int Num = 0;
        UpdateDic.Clear();
        for (int i = 0; i < files.Length; i++)
        {
            if (string.IsNullOrEmpty(files[i])) continue;
            string[] keyValue = files[i].Split('|');
            string f = keyValue[0];
            string localfile = (dataPath + f).Trim();
            if (!IsInsideFolder(dataPath, localfile)) continue;
            string path = Path.GetDirectoryName(localfile);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            string fileUrl = url + f;

            bool canUpdate = !File.Exists(localfile);
            if (!canUpdate)
            {
                string remoteMd5 = keyValue[1].Trim();
                string localMd5 = Util.md5file(localfile);
                canUpdate = !remoteMd5.Equals(localMd5);
                if (canUpdate) File.Delete(localfile);
            }

            if (canUpdate)
            {
                UpdateStruct updatestr = new UpdateStruct();

                updatestr.DownUrl = fileUrl;
                updatestr.LocalUrl = localfile;
                updatestr.DownSize = int.Parse(keyValue[2].Trim());
                UpdateDic.Add(Num, updatestr);
                Num++;
            }
        }
        yield return new WaitForEndOfFrame();
        int updateTotalSize = getUpdateInfo();
        if (updateTotalSize > 0)
        {
            //显示更新界面，能看出有多少个更新包
            if (CheckFinished != null)
            {
                CheckFinished();
            }
            else
            {
                SchLoveUIWinCetdowMgr._inst.ResourceUpdate.ShowUpdateDialog(() =>
                    {
                        //启动下载，并记录进度，然后回调给UI界面显示进度
                        StartCoroutine(StartUpdate(finished));
                    }, UpdateDic.Count, updateTotalSize, false);
            }
        }
        else
        {
            StartCoroutine(doInitGame(finished));
        }
    }
	
	/// <summary>
	/// Downloads the queue one file at a time. Each pass takes the first dictionary entry, waits
	/// for it, writes it and removes it, so the loop ends when the queue is empty. Any error shows
	/// a message whose confirm button quits and abandons the rest. After the queue empties, the
	/// package is unpacked and the tables are loaded.
	/// </summary>
	IEnumerator StartUpdate_NEW(Action finished)
	{
        while (UpdateDic.Count > 0)
        {
            UpdateStruct firstStr = new UpdateStruct();
            int key = -1;
            foreach (KeyValuePair<int, UpdateStruct> updateItem in UpdateDic)
            {
                key = updateItem.Key;
                firstStr = updateItem.Value;
				Debug.LogError ("key = " + key + "| " + firstStr.DownUrl + "|" + firstStr.LocalUrl);
                break;
            }
            if (key != -1)
            {
                WWW www = new WWW(firstStr.DownUrl);
                yield return www;
                if (www.error != null)
                {
                    string error = string.Format(SchLoveResourceUpCetdateManager.findfiexdText("7"), www.error);
                    SchLoveUIWinCetdowMgr._inst.ResourceUpdate.ShowUpdateTips(error, 1, () =>
                    {
                        Singleton<Globals>.Instance.QuitGame();
                    });
                    yield break;
                }

                // The downloaded bytes are written whole to the local path, which the list pass
                // left free by deleting any stale copy.
                File.WriteAllBytes(firstStr.LocalUrl + string.Empty, www.bytes);
                UpdateDic.Remove(key);
            }
            yield return new WaitForEndOfFrame();
        }

		StartCoroutine(CheckResourceVersion(() =>{ StartCoroutine(doInitGame(finished));}));
	}

	/// <summary>
	/// Hands each queued file to the download worker through an event, then refreshes the progress
	/// bar every frame until the worker reports the end. It proceeds to unpacking and table loading
	/// unless failures were counted and the worker does not report the download finished.
	/// </summary>
	IEnumerator StartUpdate(Action finished)
    {
        updateWorker.Reset();
		foreach (KeyValuePair<int,UpdateStruct> updateItem in UpdateDic) {
            Debug.LogError("下载地址：" + updateItem.Value.DownUrl);
			BeginDownload (updateItem.Value.DownUrl, updateItem.Value.LocalUrl);
		}
		SchLoveUIWinCetdowMgr._inst.ResourceUpdate.LoadUpdateProgress(updateWorker.TotalDownFile);
        while (!updateWorker.IsDownEnd())
        {
			SchLoveUIWinCetdowMgr._inst.ResourceUpdate.RefreshUpdateProgress(updateWorker.TotalFinishCount);
            yield return new WaitForEndOfFrame();
        }
		if (updateWorker.TotalFailCount > 0 && !updateWorker.IsDownFinish()) {
		}else 
		{
		StartCoroutine(CheckResourceVersion(() =>
            { StartCoroutine(doInitGame(finished)); }));
        }
    }
    
	/// <summary>
	/// Resolves both paths and checks that the file path starts with the base folder plus a
	/// separator, compared ordinally. For example, base data/res with file data/res/../x.bin
	/// resolves outside and returns false. The appended separator keeps data/res2/a from matching
	/// data/res.
	/// </summary>
	private static bool IsInsideFolder(string baseDir, string file)
	{
		string root = Path.GetFullPath(baseDir);
		if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
			root += Path.DirectorySeparatorChar;
		string full = Path.GetFullPath(file);
		return full.StartsWith(root, StringComparison.Ordinal);
	}

	/// <summary>
	/// Only raises the ADD_DOWNLOAD_FILE event and returns at once; StartUpdate reads progress back
	/// from updateWorker.
	/// </summary>
	void BeginDownload(string url, string file)
    {     //线程下载
		GameEvent.EventDispatcher.TriggerEvent<string, string> (GameEvent.EventConst.ADD_DOWNLOAD_FILE, url, file);
    }

    /// <summary>
    /// Sums DownSize over every pending entry, in whatever unit the file list records.
    /// </summary>
    int getUpdateInfo()
    {
        int updateTotalSize = 0;
        foreach (var kv in UpdateDic)
        {
            updateTotalSize += kv.Value.DownSize;
            
         }
        return updateTotalSize;
    }

    /// <summary>
    /// One pending download: remote URL, local path, and the size listed for it.
    /// </summary>
    struct UpdateStruct
    {
        public string DownUrl;
        public string LocalUrl;
        public int DownSize;
    }

    /// <summary>
    /// The escape key, which Unity also raises for the Android back button, starts the channel
    /// SDK's own quit flow for several channels. Any other channel gets the game's exit dialog with
    /// text key 9.
    /// </summary>
    void Update()
    {
        if (Input.GetKeyUp("escape"))
        {
			if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Oppo)
            {
                SchLoveU3dSenCetdToSdk.OppoSdkQuitGame();
            }
			else if(GameDefines.OutputVerDefs == OutputVersionDefs.Android_Qihoo)
            {
               SchLoveU3dSenCetdToSdk.QihooSdkQuitGame();
            }
            else if(GameDefines.OutputVerDefs == OutputVersionDefs.Android_Uc)
            {
                SchLoveU3dSenCetdToSdk.UcSdkQuitGame();
            }
            //以下使用Sdk中的退出回调
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_JinLi)
            {
                SchLoveU3dSenCetdToSdk.JinLiQuitGame();
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_DangLe)
            {
                SchLoveU3dSenCetdToSdk.DLQuitGame();
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_LeYou)
            {
                SchLoveU3dSenCetdToSdk.LYQuitGame();
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_M4399)
            {
                SchLoveU3dSenCetdToSdk.M4399QuitGame();
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Vivo)
            {
                SchLoveU3dSenCetdToSdk.VivoQuitGame();
            }else
			{
				SchLoveUIWinCetdowMgr._inst.ResourceUpdate.ShowEscDialog(()=>{Singleton<Globals>.Instance.QuitGame();},"9");
			}
        }
    }

	void OnHideUnity(bool isGameShown) 
	{ 
		Debug.Log("Is game showing? " + isGameShown);
	} 
	/// <summary>
	/// Applies only outside the editor. On losing focus, settings and pending order ids are saved,
	/// but only if the config file was read. On regaining focus, ten or more minutes since the last
	/// focus change shows a message whose confirm button quits; for example, leaving and returning
	/// 11 minutes later triggers it. startTime is reset on every change.
	/// </summary>
	void OnApplicationFocus(bool isFocus)
    {
        //游戏进入后台
        if (!Application.isEditor)
        {
            if (isFocus)
            {
                //游戏切换回来，后台超过十分钟则提示并退出游戏
                if (DateTime.Now.CompareTo(startTime.AddMinutes(10)) >= 0)
                {
                    SchLoveUIWinCetdowMgr._inst.ResourceUpdate.ShowUpdateTips(SchLoveResourceUpCetdateManager.findfiexdText("15"), 1, () =>
                    {
                        Singleton<Globals>.Instance.QuitGame();
                    });
                }
            }
            else
            {
                if (GameDefines.ReadConfigFileStatus)
                {
                    GameDefines.WriteConfigFile();
                    SchLoveShopDatCetaManager.WritePendingOrderIds();
                }
            }
            startTime = System.DateTime.Now;
        }
    }

    /// <summary>
    /// Marks shutdown first so inst stops resolving new instances during teardown, then quits
    /// through Globals.
    /// </summary>
    void OnApplicationQuit()
    {
        isShuttingDown = true;
        Singleton<Globals>.Instance.QuitGame();
    }
	private static bool isShuttingDown = false;
	/// <summary>
	/// Time of the last focus change, or of construction before any change; OnApplicationFocus
	/// compares against it.
	/// </summary>
	DateTime startTime = DateTime.Now;
};
