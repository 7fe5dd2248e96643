/*
 * Reads and writes three protocol-buffer messages (Info, Player_Role and Sea_Port) by hand, field
 * by field, through protobuf-net's ProtoReader and ProtoWriter as part of a TypeModel subclass.
 * Each reader loops over field headers, branches on the field number, and creates its target
 * object only when it first needs one. Nested messages are passed down so they merge into the
 * object already there, repeated entries are read in runs, and unknown fields are skipped. Each
 * writer accepts only the exact type, emits fields in ascending number order, and leaves out zero
 * integers and null sub-messages, except for the first id field. Every nested message is wrapped
 * in a matching StartSubItem/EndSubItem pair.
 */
using rennotia;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize6 :TypeModel
{
	/// <summary>
	/// Fills e from the current message of d and returns it; e may be null, in which case an Info
	/// is created on demand, and a non-null Info always comes back.
	/// </summary>
	private static Info ReadInfo(Info e, global::ProtoBuf.ProtoReader d)
	{
		int field;
		// ReadFieldHeader returns 0 once the current message or sub-item is exhausted, which ends
		// the loop; each branch must consume its field's value so the next header is read from the
		// right position.
		while ((field = d.ReadFieldHeader ()) > 0) {
			if (field == 1) {
				// The object is created lazily in every branch, so the first field seen, whatever
				// its number, triggers creation; NoteObject registers the new instance with the
				// reader before any of its fields are filled.
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Info (), d);
				}
				List<Info.Magic_Slot> colReader_magicSlot = e.magicSlot;
				if (colReader_magicSlot == null) {
					colReader_magicSlot = new List<Info.Magic_Slot> ();
				}
				// The field number is captured so the loop below keeps going only while the next
				// header carries this same number; a run of 1,1,1 is read in one pass, while a
				// later stray 1 re-enters this branch.
				int num_magicSlot = d.FieldNumber;
				do {
					List<Info.Magic_Slot> colTmp_magicSlot = colReader_magicSlot;
					// Each magic slot is a length-delimited sub-message; StartSubItem limits
					// reading to its bytes, and EndSubItem must follow so the outer loop resumes
					// after it.
					SubItemToken stoken_magicSlot = global::ProtoBuf.ProtoReader.StartSubItem (d);
					// Passing null makes ReadMagic_Slot build a fresh entry each time, so entries
					// are added in wire order, never merged together.
					Info.Magic_Slot subItem_magicSlot = MySerialize6.ReadMagic_Slot (null, d);
					global::ProtoBuf.ProtoReader.EndSubItem (stoken_magicSlot, d);
					colTmp_magicSlot.Add (subItem_magicSlot);
				} while (d.TryReadFieldHeader (num_magicSlot));
			} else if (field == 2) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Info (), d);
				}
				Info icon_1 = e;
				// The string is assigned only when ReadString returns non-null, so otherwise any
				// icon already on e stays as it was.
				string icon_0 = d.ReadString ();
				if (icon_0 != null) {
					icon_1.icon = icon_0;
				}
			} else if (field == 3) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Info (), d);
				}
				Info name_1 = e;
				// Same rule as the icon field: a null result leaves the existing name untouched.
				string name_0 = d.ReadString ();
				if (name_0 != null) {
					name_1.name = name_0;
				}
			} else if (field == 4) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Info (), d);
				}
				// Plain integer fields are overwritten on each occurrence, so if level arrives
				// twice with 3 and then 5, e.level ends as 5; fields 5 through 17 behave the same
				// way.
				e.level = d.ReadInt32 ();
			} else if (field == 5) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Info (), d);
				}
				e.Id = d.ReadInt32 ();
			} else if (field == 6) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Info (), d);
				}
				e.land = d.ReadInt32 ();
			} else if (field == 7) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Info (), d);
				}
				e.water = d.ReadInt32 ();
			} else if (field == 8) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Info (), d);
				}
				e.fire = d.ReadInt32 ();
			} else if (field == 9) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Info (), d);
				}
				e.wind = d.ReadInt32 ();
			} else if (field == 10) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Info (), d);
				}
				e.light = d.ReadInt32 ();
			} else if (field == 11) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Info (), d);
				}
				e.dark = d.ReadInt32 ();
			} else if (field == 12) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Info (), d);
				}
				e.attack = d.ReadInt32 ();
			} else if (field == 13) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Info (), d);
				}
				e.defense = d.ReadInt32 ();
			} else if (field == 14) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Info (), d);
				}
				e.speed = d.ReadInt32 ();
			} else if (field == 15) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Info (), d);
				}
				e.crit = d.ReadInt32 ();
			} else if (field == 16) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Info (), d);
				}
				e.critProbability = d.ReadInt32 ();
			} else if (field == 17) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Info (), d);
				}
				e.dodge = d.ReadInt32 ();
			} else {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Info (), d);
				}
				// SkipField steps over an unrecognised field using its wire type, so data carrying
				// extra field numbers still reads without error.
				d.SkipField ();
			}
		}
		// A zero-length message never enters the loop; this still yields a default Info instead of
		// null.
		if (e == null) {
			ProtoBuf.ProtoReader.NoteObject (e = new Info (), d);
		}
		return e;
	}


	/// <summary>
	/// Serialises a Player_Role as fields 1 to 13 in ascending order; nested messages are delegated
	/// to their own Write methods inside sub-item brackets.
	/// </summary>
	private static void WritePlayer_Role(Player_Role e, global::ProtoBuf.ProtoWriter d)
	{
		// Only the exact Player_Role type is accepted; a subclass would have fields this writer
		// does not know, so ThrowUnexpectedSubtype is raised instead.
		if (((object)e).GetType () != typeof(Player_Role)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype (typeof(Player_Role), ((object)e).GetType ());
		}
		{
			// roleId is written even when it is 0, unlike the integer fields below; it goes out as
			// a 64-bit varint and is read back with ReadInt64.
			long S_ROLEID_VALUE = e.roleId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader (1, WireType.Variant, d);
			global::ProtoBuf.ProtoWriter.WriteInt64 (S_ROLEID_VALUE, d);
		}
		{
			int S_PORTID_VALUE = e.portId;
			// A zero portId is omitted from the output, so only nonzero values appear on the wire;
			// the same rule applies to modifyTon, buildingId and roomId.
			if (S_PORTID_VALUE != (int)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader (2, WireType.Variant, d);
				global::ProtoBuf.ProtoWriter.WriteInt32 (S_PORTID_VALUE, d);
			}
		}
		{
			Player_Role.Player_Role_Base S_PLAYERROLEBASE_VALUE = e.playerRoleBase;
			if (S_PLAYERROLEBASE_VALUE != null) {
				// WireType.String marks a length-delimited field, which is how nested messages are
				// framed.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader (3, WireType.String, d);
				// The token returned here ties EndSubItem to this nested message so its length can
				// be closed off; each StartSubItem needs its EndSubItem before the next field
				// header is written.
				SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem (S_PLAYERROLEBASE_VALUE, d);
				MySerialize6.WritePlayer_Role_Base (S_PLAYERROLEBASE_VALUE, d);
				global::ProtoBuf.ProtoWriter.EndSubItem (token, d);
			}
		}
		{
			Player_Role.Player_Role_Wealth S_PLAYERROLEWEALTH_VALUE = e.playerRoleWealth;
			if (S_PLAYERROLEWEALTH_VALUE != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader (4, WireType.String, d);
				SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem (S_PLAYERROLEWEALTH_VALUE, d);
				MySerialize6.WritePlayer_Role_Wealth (S_PLAYERROLEWEALTH_VALUE, d);
				global::ProtoBuf.ProtoWriter.EndSubItem (token2, d);
			}
		}
		{
			Player_Role.Player_Role_Degree S_PLAYERROLEDEGREE_VALUE = e.playerRoleDegree;
			if (S_PLAYERROLEDEGREE_VALUE != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader (5, WireType.String, d);
				SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem (S_PLAYERROLEDEGREE_VALUE, d);
				MySerialize6.WritePlayer_Role_Degree (S_PLAYERROLEDEGREE_VALUE, d);
				global::ProtoBuf.ProtoWriter.EndSubItem (token3, d);
			}
		}
		{
			Player_Role.Player_Role_Vip S_PLAYERROLEVIP_VALUE = e.playerRoleVip;
			if (S_PLAYERROLEVIP_VALUE != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader (6, WireType.String, d);
				SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem (S_PLAYERROLEVIP_VALUE, d);
				MySerialize6.WritePlayer_Role_Vip (S_PLAYERROLEVIP_VALUE, d);
				global::ProtoBuf.ProtoWriter.EndSubItem (token4, d);
			}
		}
		{
			Player_Role.Player_Role_Rank S_PLAYERROLERANK_VALUE = e.playerRoleRank;
			if (S_PLAYERROLERANK_VALUE != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader (7, WireType.String, d);
				SubItemToken token5 = global::ProtoBuf.ProtoWriter.StartSubItem (S_PLAYERROLERANK_VALUE, d);
				MySerialize6.WritePlayer_Role_Rank (S_PLAYERROLERANK_VALUE, d);
				global::ProtoBuf.ProtoWriter.EndSubItem (token5, d);
			}
		}
		{
			int S_MODIFYTON_VALUE = e.modifyTon;
			if (S_MODIFYTON_VALUE != (int)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader (8, WireType.Variant, d);
				global::ProtoBuf.ProtoWriter.WriteInt32 (S_MODIFYTON_VALUE, d);
			}
		}
		{
			Player_Role.Player_Role_Girl S_PLAYERROLEGIRL_VALUE = e.playerRoleGirl;
			if (S_PLAYERROLEGIRL_VALUE != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader (9, WireType.String, d);
				SubItemToken token6 = global::ProtoBuf.ProtoWriter.StartSubItem (S_PLAYERROLEGIRL_VALUE, d);
				MySerialize6.WritePlayer_Role_Girl (S_PLAYERROLEGIRL_VALUE, d);
				global::ProtoBuf.ProtoWriter.EndSubItem (token6, d);
			}
		}
		{
			int S_BUILDINGID_VALUE = e.buildingId;
			if (S_BUILDINGID_VALUE != (int)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader (10, WireType.Variant, d);
				global::ProtoBuf.ProtoWriter.WriteInt32 (S_BUILDINGID_VALUE, d);
			}
		}
		{
			// A null list and an empty list both produce no bytes for field 11.
			List<Item_Pack> colReader_S_ROLEEQUIPMENTLIST_VALUE = e.roleEquipmentList;
			if (colReader_S_ROLEEQUIPMENTLIST_VALUE != null) {
				List<Item_Pack> colTmp_S_ROLEEQUIPMENTLIST_VALUE = colReader_S_ROLEEQUIPMENTLIST_VALUE;
				foreach (Item_Pack item_Pack in colTmp_S_ROLEEQUIPMENTLIST_VALUE) {
					Item_Pack S_ROLEEQUIPMENTLIST_ITEM = item_Pack;
					// The list is not packed; every item gets its own field-11 header and its own
					// sub-item, which is the run the reader consumes with TryReadFieldHeader.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader (11, WireType.String, d);
					SubItemToken token7 = global::ProtoBuf.ProtoWriter.StartSubItem (S_ROLEEQUIPMENTLIST_ITEM, d);
					MySerialize6.WriteItem_Pack (S_ROLEEQUIPMENTLIST_ITEM, d);
					global::ProtoBuf.ProtoWriter.EndSubItem (token7, d);
				}
			}
		}
		{
			int S_ROOMID_VALUE = e.roomId;
			if (S_ROOMID_VALUE != (int)0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader (12, WireType.Variant, d);
				global::ProtoBuf.ProtoWriter.WriteInt32 (S_ROOMID_VALUE, d);
			}
		}
		{
			// Field 13 is the last one written, keeping the whole message in ascending field
			// order.
			Player_Role.Player_Role_Company S_PLAYERCOMPANY_VALUE = e.playerCompany;
			if (S_PLAYERCOMPANY_VALUE != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader (13, WireType.String, d);
				SubItemToken token8 = global::ProtoBuf.ProtoWriter.StartSubItem (S_PLAYERCOMPANY_VALUE, d);
				MySerialize6.WritePlayer_Role_Company (S_PLAYERCOMPANY_VALUE, d);
				global::ProtoBuf.ProtoWriter.EndSubItem (token8, d);
			}
		}
	}

	/// <summary>
	/// Fills e from the current message and returns it, creating a Player_Role on demand when e is
	/// null; the result is never null.
	/// </summary>
	private static Player_Role ReadPlayer_Role(Player_Role e, global::ProtoBuf.ProtoReader d)
	{
		int field;
		while ((field = d.ReadFieldHeader ()) > 0) {
			if (field == 1) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Player_Role (), d);
				}
				// Read as a 64-bit value to match the WriteInt64 used for field 1.
				e.roleId = d.ReadInt64 ();
			} else if (field == 2) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Player_Role (), d);
				}
				e.portId = d.ReadInt32 ();
			} else if (field == 3) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Player_Role (), d);
				}
				Player_Role subBuilder_0 = e;
				// The existing nested object is passed in, so if field 3 arrives more than once
				// the later occurrence merges into the earlier one instead of replacing it.
				Player_Role.Player_Role_Base subBuilder_1 = e.playerRoleBase;
				SubItemToken stoken = global::ProtoBuf.ProtoReader.StartSubItem (d);
				Player_Role.Player_Role_Base parsed = MySerialize6.ReadPlayer_Role_Base (subBuilder_1, d);
				global::ProtoBuf.ProtoReader.EndSubItem (stoken, d);
				// The result is assigned back only when non-null, so an existing playerRoleBase is
				// kept if the nested reader yields nothing.
				if (parsed != null) {
					subBuilder_0.playerRoleBase = parsed;
				}
			} else if (field == 4) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Player_Role (), d);
				}
				Player_Role subBuilder_2 = e;
				// Fields 4 to 7, 9 and 13 repeat the merge-then-assign pattern of field 3, each
				// with its own nested reader.
				Player_Role.Player_Role_Wealth subBuilder_3 = e.playerRoleWealth;
				SubItemToken stoken2 = global::ProtoBuf.ProtoReader.StartSubItem (d);
				Player_Role.Player_Role_Wealth parsed2 = MySerialize6.ReadPlayer_Role_Wealth (subBuilder_3, d);
				global::ProtoBuf.ProtoReader.EndSubItem (stoken2, d);
				if (parsed2 != null) {
					subBuilder_2.playerRoleWealth = parsed2;
				}
			} else if (field == 5) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Player_Role (), d);
				}
				Player_Role subBuilder_4 = e;
				Player_Role.Player_Role_Degree subBuilder_5 = e.playerRoleDegree;
				SubItemToken stoken3 = global::ProtoBuf.ProtoReader.StartSubItem (d);
				Player_Role.Player_Role_Degree parsed3 = MySerialize6.ReadPlayer_Role_Degree (subBuilder_5, d);
				global::ProtoBuf.ProtoReader.EndSubItem (stoken3, d);
				if (parsed3 != null) {
					subBuilder_4.playerRoleDegree = parsed3;
				}
			} else if (field == 6) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Player_Role (), d);
				}
				Player_Role subBuilder_6 = e;
				Player_Role.Player_Role_Vip subBuilder_7 = e.playerRoleVip;
				SubItemToken stoken4 = global::ProtoBuf.ProtoReader.StartSubItem (d);
				Player_Role.Player_Role_Vip parsed4 = MySerialize6.ReadPlayer_Role_Vip (subBuilder_7, d);
				global::ProtoBuf.ProtoReader.EndSubItem (stoken4, d);
				if (parsed4 != null) {
					subBuilder_6.playerRoleVip = parsed4;
				}
			} else if (field == 7) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Player_Role (), d);
				}
				Player_Role subBuilder_8 = e;
				Player_Role.Player_Role_Rank subBuilder_9 = e.playerRoleRank;
				SubItemToken stoken5 = global::ProtoBuf.ProtoReader.StartSubItem (d);
				Player_Role.Player_Role_Rank parsed5 = MySerialize6.ReadPlayer_Role_Rank (subBuilder_9, d);
				global::ProtoBuf.ProtoReader.EndSubItem (stoken5, d);
				if (parsed5 != null) {
					subBuilder_8.playerRoleRank = parsed5;
				}
			} else if (field == 8) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Player_Role (), d);
				}
				e.modifyTon = d.ReadInt32 ();
			} else if (field == 9) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Player_Role (), d);
				}
				Player_Role subBuilder_10 = e;
				Player_Role.Player_Role_Girl subBuilder_11 = e.playerRoleGirl;
				SubItemToken stoken6 = global::ProtoBuf.ProtoReader.StartSubItem (d);
				Player_Role.Player_Role_Girl parsed6 = MySerialize6.ReadPlayer_Role_Girl (subBuilder_11, d);
				global::ProtoBuf.ProtoReader.EndSubItem (stoken6, d);
				if (parsed6 != null) {
					subBuilder_10.playerRoleGirl = parsed6;
				}
			} else if (field == 10) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Player_Role (), d);
				}
				e.buildingId = d.ReadInt32 ();
			} else if (field == 11) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Player_Role (), d);
				}
				List<Item_Pack> colReader_roleEquipmentList = e.roleEquipmentList;
				if (colReader_roleEquipmentList == null) {
					colReader_roleEquipmentList = new List<Item_Pack> ();
				}
				// The captured field number lets the do-while keep reading consecutive field-11
				// entries in one pass.
				int num_roleEquipmentList = d.FieldNumber;
				do {
					List<Item_Pack> colTmp_roleEquipmentList = colReader_roleEquipmentList;
					SubItemToken stoken_roleEquipmentList = global::ProtoBuf.ProtoReader.StartSubItem (d);
					// Each equipment entry starts from null, so every occurrence becomes a
					// separate Item_Pack in the order received.
					Item_Pack subItem_roleEquipmentList = MySerialize6.ReadItem_Pack (null, d);
					global::ProtoBuf.ProtoReader.EndSubItem (stoken_roleEquipmentList, d);
					colTmp_roleEquipmentList.Add (subItem_roleEquipmentList);
				} while (d.TryReadFieldHeader (num_roleEquipmentList));
			} else if (field == 12) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Player_Role (), d);
				}
				e.roomId = d.ReadInt32 ();
			} else if (field == 13) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Player_Role (), d);
				}
				Player_Role subBuilder_12 = e;
				Player_Role.Player_Role_Company subBuilder_13 = e.playerCompany;
				SubItemToken stoken7 = global::ProtoBuf.ProtoReader.StartSubItem (d);
				Player_Role.Player_Role_Company parsed7 = MySerialize6.ReadPlayer_Role_Company (subBuilder_13, d);
				global::ProtoBuf.ProtoReader.EndSubItem (stoken7, d);
				if (parsed7 != null) {
					subBuilder_12.playerCompany = parsed7;
				}
			} else {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Player_Role (), d);
				}
				// Unknown field numbers are skipped so their bytes do not derail the next header
				// read.
				d.SkipField ();
			}
		}
		// An empty message still produces a default Player_Role, so callers never receive null.
		if (e == null) {
			ProtoBuf.ProtoReader.NoteObject (e = new Player_Role (), d);
		}
		return e;
	}


	/* Sea_Port / Sea_Port_Base / Sea_Port_Flourish / Sea_Port_Flourish_Money /
	 * Sea_Port_Change_Build / Sea_Port_Winner / Role_Flourish_Money
	 */
	private static void WriteSea_Port(Sea_Port e, global::ProtoBuf.ProtoWriter d)
	{
		// As with Player_Role, only the exact Sea_Port type may be written; subclasses are
		// rejected.
		if (((object)e).GetType () != typeof(Sea_Port)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype (typeof(Sea_Port), ((object)e).GetType ());
		}
		{
			// seaId (field 1) is always written, including 0, so the id is present on the wire
			// even at its default.
			int S_ID_VALUE = e.seaId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader (1, WireType.Variant, d);
			global::ProtoBuf.ProtoWriter.WriteInt32 (S_ID_VALUE, d);
		}
		{
			Sea_Port.Sea_Port_Base S_PORTBASE_VALUE = e.seaPortBase;
			// A null seaPortBase is left out entirely; fields 3, 5 and 7 follow the same null
			// rule.
			if (S_PORTBASE_VALUE != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader (2, WireType.String, d);
				SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem (S_PORTBASE_VALUE, d);
				MySerialize6.WriteSea_Port_Base (S_PORTBASE_VALUE, d);
				global::ProtoBuf.ProtoWriter.EndSubItem (token, d);
			}
		}
		{
			Sea_Port.Sea_Port_Flourish S_PORTFLOURISH_VALUE = e.seaPortFlourish;
			if (S_PORTFLOURISH_VALUE != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader (3, WireType.String, d);
				SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem (S_PORTFLOURISH_VALUE, d);
				MySerialize6.WriteSea_Port_Flourish (S_PORTFLOURISH_VALUE, d);
				global::ProtoBuf.ProtoWriter.EndSubItem (token2, d);
			}
		}
		{
			// Each flourish-money entry is written under its own field-4 header; a null or empty
			// list writes nothing.
			List<Sea_Port.Sea_Port_Flourish_Money> colReader_S_SEAPORTFLOURISHMONEYLIST_VALUE = e.seaPortFlourishMoneyList;
			if (colReader_S_SEAPORTFLOURISHMONEYLIST_VALUE != null) {
				List<Sea_Port.Sea_Port_Flourish_Money> colTmp_S_SEAPORTFLOURISHMONEYLIST_VALUE = colReader_S_SEAPORTFLOURISHMONEYLIST_VALUE;
				foreach (Sea_Port.Sea_Port_Flourish_Money sea_Port_Flourish_Money in colTmp_S_SEAPORTFLOURISHMONEYLIST_VALUE) {
					Sea_Port.Sea_Port_Flourish_Money S_SEAPORTFLOURISHMONEYLIST_ITEM = sea_Port_Flourish_Money;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader (4, WireType.String, d);
					SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem (S_SEAPORTFLOURISHMONEYLIST_ITEM, d);
					MySerialize6.WriteSea_Port_Flourish_Money (S_SEAPORTFLOURISHMONEYLIST_ITEM, d);
					global::ProtoBuf.ProtoWriter.EndSubItem (token3, d);
				}
			}
		}
		{
			Sea_Port.Sea_Port_Change_Build S_PORTCHANGEBUILD_VALUE = e.seaPortChangeBuild;
			if (S_PORTCHANGEBUILD_VALUE != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader (5, WireType.String, d);
				SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem (S_PORTCHANGEBUILD_VALUE, d);
				MySerialize6.WriteSea_Port_Change_Build (S_PORTCHANGEBUILD_VALUE, d);
				global::ProtoBuf.ProtoWriter.EndSubItem (token4, d);
			}
		}
		{
			// The winner list uses field 6 in the same unpacked form, one sub-item per entry.
			List<Sea_Port.Sea_Port_Winner> colReader_S_SEAPORTWINNERLIST_VALUE = e.seaPortWinnerList;
			if (colReader_S_SEAPORTWINNERLIST_VALUE != null) {
				List<Sea_Port.Sea_Port_Winner> colTmp_S_SEAPORTWINNERLIST_VALUE = colReader_S_SEAPORTWINNERLIST_VALUE;
				foreach (Sea_Port.Sea_Port_Winner sea_Port_Winner in colTmp_S_SEAPORTWINNERLIST_VALUE) {
					Sea_Port.Sea_Port_Winner S_SEAPORTWINNERLIST_ITEM = sea_Port_Winner;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader (6, WireType.String, d);
					SubItemToken token5 = global::ProtoBuf.ProtoWriter.StartSubItem (S_SEAPORTWINNERLIST_ITEM, d);
					MySerialize6.WriteSea_Port_Winner (S_SEAPORTWINNERLIST_ITEM, d);
					global::ProtoBuf.ProtoWriter.EndSubItem (token5, d);
				}
			}
		}
		{
			Sea_Port.Role_Flourish_Money S_ROLEFLOURISHMONEY_VALUE = e.roleFlourishMoney;
			if (S_ROLEFLOURISHMONEY_VALUE != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader (7, WireType.String, d);
				SubItemToken token6 = global::ProtoBuf.ProtoWriter.StartSubItem (S_ROLEFLOURISHMONEY_VALUE, d);
				MySerialize6.WriteRole_Flourish_Money (S_ROLEFLOURISHMONEY_VALUE, d);
				global::ProtoBuf.ProtoWriter.EndSubItem (token6, d);
			}
		}
	}

	/// <summary>
	/// Rebuilds a Sea_Port from the reader, creating it on first need when e is null, and merging
	/// nested messages into any that already exist on e.
	/// </summary>
	private static Sea_Port ReadSea_Port(Sea_Port e, global::ProtoBuf.ProtoReader d)
	{
		int field;
		while ((field = d.ReadFieldHeader ()) > 0) {
			if (field == 1) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Sea_Port (), d);
				}
				e.seaId = d.ReadInt32 ();
			} else if (field == 2) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Sea_Port (), d);
				}
				Sea_Port subBuilder_0 = e;
				// Passing the current seaPortBase lets repeated field-2 occurrences merge into one
				// object.
				Sea_Port.Sea_Port_Base subBuilder_1 = e.seaPortBase;
				SubItemToken stoken = global::ProtoBuf.ProtoReader.StartSubItem (d);
				Sea_Port.Sea_Port_Base parsed = MySerialize6.ReadSea_Port_Base (subBuilder_1, d);
				global::ProtoBuf.ProtoReader.EndSubItem (stoken, d);
				if (parsed != null) {
					subBuilder_0.seaPortBase = parsed;
				}
			} else if (field == 3) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Sea_Port (), d);
				}
				Sea_Port subBuilder_2 = e;
				Sea_Port.Sea_Port_Flourish subBuilder_3 = e.seaPortFlourish;
				SubItemToken stoken2 = global::ProtoBuf.ProtoReader.StartSubItem (d);
				Sea_Port.Sea_Port_Flourish parsed2 = MySerialize6.ReadSea_Port_Flourish (subBuilder_3, d);
				global::ProtoBuf.ProtoReader.EndSubItem (stoken2, d);
				if (parsed2 != null) {
					subBuilder_2.seaPortFlourish = parsed2;
				}
			} else if (field == 4) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Sea_Port (), d);
				}
				List<Sea_Port.Sea_Port_Flourish_Money> colReader_seaPortFlourishMoneyList = e.seaPortFlourishMoneyList;
				if (colReader_seaPortFlourishMoneyList == null) {
					colReader_seaPortFlourishMoneyList = new List<Sea_Port.Sea_Port_Flourish_Money> ();
				}
				// Consecutive field-4 headers are consumed together; each entry is read from null,
				// so entries stay distinct.
				int num_seaPortFlourishMoneyList = d.FieldNumber;
				do {
					List<Sea_Port.Sea_Port_Flourish_Money> colTmp_seaPortFlourishMoneyList = colReader_seaPortFlourishMoneyList;
					SubItemToken stoken_seaPortFlourishMoneyList = global::ProtoBuf.ProtoReader.StartSubItem (d);
					Sea_Port.Sea_Port_Flourish_Money subItem_seaPortFlourishMoneyList = MySerialize6.ReadSea_Port_Flourish_Money (null, d);
					global::ProtoBuf.ProtoReader.EndSubItem (stoken_seaPortFlourishMoneyList, d);
					colTmp_seaPortFlourishMoneyList.Add (subItem_seaPortFlourishMoneyList);
				} while (d.TryReadFieldHeader (num_seaPortFlourishMoneyList));
			} else if (field == 5) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Sea_Port (), d);
				}
				Sea_Port subBuilder_4 = e;
				Sea_Port.Sea_Port_Change_Build subBuilder_5 = e.seaPortChangeBuild;
				SubItemToken stoken3 = global::ProtoBuf.ProtoReader.StartSubItem (d);
				Sea_Port.Sea_Port_Change_Build parsed3 = MySerialize6.ReadSea_Port_Change_Build (subBuilder_5, d);
				global::ProtoBuf.ProtoReader.EndSubItem (stoken3, d);
				if (parsed3 != null) {
					subBuilder_4.seaPortChangeBuild = parsed3;
				}
			} else if (field == 6) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Sea_Port (), d);
				}
				List<Sea_Port.Sea_Port_Winner> colReader_seaPortWinnerList = e.seaPortWinnerList;
				if (colReader_seaPortWinnerList == null) {
					colReader_seaPortWinnerList = new List<Sea_Port.Sea_Port_Winner> ();
				}
				// Same run-reading as field 4, applied to the field-6 winner entries.
				int num_seaPortWinnerList = d.FieldNumber;
				do {
					List<Sea_Port.Sea_Port_Winner> colTmp_seaPortWinnerList = colReader_seaPortWinnerList;
					SubItemToken stoken_seaPortWinnerList = global::ProtoBuf.ProtoReader.StartSubItem (d);
					Sea_Port.Sea_Port_Winner subItem_seaPortWinnerList = MySerialize6.ReadSea_Port_Winner (null, d);
					global::ProtoBuf.ProtoReader.EndSubItem (stoken_seaPortWinnerList, d);
					colTmp_seaPortWinnerList.Add (subItem_seaPortWinnerList);
				} while (d.TryReadFieldHeader (num_seaPortWinnerList));
			} else if (field == 7) {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Sea_Port (), d);
				}
				Sea_Port subBuilder_6 = e;
				Sea_Port.Role_Flourish_Money subBuilder_7 = e.roleFlourishMoney;
				SubItemToken stoken4 = global::ProtoBuf.ProtoReader.StartSubItem (d);
				// The role flourish money merges into the existing value and replaces it only when
				// the nested reader returns non-null.
				Sea_Port.Role_Flourish_Money parsed4 = MySerialize6.ReadRole_Flourish_Money (subBuilder_7, d);
				global::ProtoBuf.ProtoReader.EndSubItem (stoken4, d);
				if (parsed4 != null) {
					subBuilder_6.roleFlourishMoney = parsed4;
				}
			} else {
				if (e == null) {
					ProtoBuf.ProtoReader.NoteObject (e = new Sea_Port (), d);
				}
				// Any field number outside 1 to 7 is skipped by its wire type.
				d.SkipField ();
			}
		}
		// A message with no fields still returns a new Sea_Port, matching the other readers.
		if (e == null) {
			ProtoBuf.ProtoReader.NoteObject (e = new Sea_Port (), d);
		}
		return e;
	}
}
