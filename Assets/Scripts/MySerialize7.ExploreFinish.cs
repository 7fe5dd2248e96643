/*
 * Converts four server-to-client response messages to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader: the explore-finish result, the finished-subject list
 * with its PlayerSubject entries, the flowerpot-clear result and the flowerpot speedup-ingot
 * result. Each Write method first rejects derived runtime types. It then emits fields in ascending
 * field-number order and leaves out default values, except for the fields it writes
 * unconditionally. Each Read method loops over field headers, creates the target lazily, and
 * merges values into an instance passed in. Nested messages and list elements are written and read
 * between StartSubItem and EndSubItem calls, delegating to the matching per-type helper, so the
 * write and read sides must agree on every field number and wire type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

public sealed partial class MySerialize7 : global::ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Serializes one explore-finish response into the writer's current message; obj must be
	/// non-null, because GetType is called on it before anything else. Field 1 is written first and
	/// fields 2 to 23 follow in order, each one only when it differs from its default.
	/// </summary>
	private static void WriteGS2C_Explore_Is_Finish_Res(global::rennotia.GS2C_Explore_Is_Finish_Res obj, global::ProtoBuf.ProtoWriter writer) {
		// Only the exact type is accepted: a derived instance throws through
		// ThrowUnexpectedSubtype instead of being written with this type's layout, which would
		// silently drop the subclass's own fields.
		if(((object)obj).GetType() != typeof(global::rennotia.GS2C_Explore_Is_Finish_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Explore_Is_Finish_Res), ((object)obj).GetType());
		// errorCode is written even when it is zero, so field 1 is always on the wire. Zero
		// becomes the two bytes 0x08 0x00, since the tag is (1 << 3) | 0 = 8. A negative code such
		// as -1 is sign-extended by WriteInt32 into a ten-byte varint.
		int errorCode = ((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
		// A false flag is omitted, and the reader then leaves isSuccess at the default of a
		// freshly created instance.
		bool isSuccess = ((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).isSuccess;
		if(isSuccess) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(isSuccess, writer);
		} else {}
		// Every int field from here on follows one rule: zero is not written, so on the receiving
		// side zero and absent cannot be told apart.
		int oldTaskId = ((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).oldTaskId;
		if(oldTaskId != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(oldTaskId, writer);
		} else {}
		int newPlaceId = ((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).newPlaceId;
		if(newPlaceId != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(newPlaceId, writer);
		} else {}
		// Both null and "" are skipped. Only a string with at least one character produces the
		// length-delimited field 5.
		string newPlaceName = ((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).newPlaceName;
		if(newPlaceName == null) {
		} else if(!(newPlaceName == "")) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(newPlaceName, writer);
		} else {}
		int placeNowCount = ((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).placeNowCount;
		if(placeNowCount != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(placeNowCount, writer);
		} else {}
		int placeTotalCount = ((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).placeTotalCount;
		if(placeTotalCount != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(placeTotalCount, writer);
		} else {}
		int newTaskId = ((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).newTaskId;
		if(newTaskId != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(newTaskId, writer);
		} else {}
		// The nested reward travels as field 9 with the length-delimited wire type. Its contents
		// come from WriteExplore_RewardExtra, and a null reward writes nothing at all.
		global::rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra reward = ((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).reward;
		// One token variable serves both the reward sub-item and each list element in the loop
		// below. Every StartSubItem is closed by its EndSubItem before the variable is reused.
		global::ProtoBuf.SubItemToken token;
		if(reward == null) {
		} else {
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
			// The field header must come before StartSubItem, and EndSubItem must follow the
			// nested write. Between them the writer produces the length prefix that lets the
			// reader bound the nested message.
			token = ProtoBuf.ProtoWriter.StartSubItem(reward, writer);
			WriteExplore_RewardExtra((global::rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra)reward, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Fields 10 to 17 are the plain reward counters and identifiers. They are written after
		// the nested field 9 so that the output stays in field-number order.
		int rewardMoney = ((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).Reward_Money;
		if(rewardMoney != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(rewardMoney, writer);
		} else {}
		int rewardIngot = ((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).Reward_Ingot;
		if(rewardIngot != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(rewardIngot, writer);
		} else {}
		int rewardCG = ((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).Reward_CG;
		if(rewardCG != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(rewardCG, writer);
		} else {}
		int rewardConsequence = ((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).Reward_Consequence;
		if(rewardConsequence != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(rewardConsequence, writer);
		} else {}
		int rewardSkillId = ((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).Reward_Skill_ID;
		if(rewardSkillId != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(rewardSkillId, writer);
		} else {}
		int rewardGirlId = ((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).Reward_Girl_ID;
		if(rewardGirlId != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(rewardGirlId, writer);
		} else {}
		int rewardGirlIntimacy = ((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).Reward_Girl_Intimacy;
		if(rewardGirlIntimacy != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(rewardGirlIntimacy, writer);
		} else {}
		int rewardExploreCount = ((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).Reward_ExploreCount;
		if(rewardExploreCount != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(rewardExploreCount, writer);
		} else {}
		// The list is written as a repeated field 18, with one header and one sub-item per
		// element. A null list and an empty list both produce no bytes. The tag here is (18 << 3)
		// | 2 = 146, which is above 127 and so takes two varint bytes.
		global::System.Collections.Generic.List<global::rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item> rewardItems = ((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).rewardItems;
		if(rewardItems == null) {
		} else {
			global::System.Collections.Generic.List<global::rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item> items = (global::System.Collections.Generic.List<global::rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item>)rewardItems;
			// The enumerator is disposed by the using block. Elements are written in list order,
			// and the reader appends them in the same order.
			using(global::System.Collections.Generic.List<global::rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item>.Enumerator enumerator = items.GetEnumerator()) while(enumerator.MoveNext()) {
				global::rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item item = enumerator.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, writer);
				// Each element's sub-item is opened and closed inside the loop body, so every
				// element carries its own length prefix.
				token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				WriteReward_Item((global::rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item)item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Fields 19 to 23 come after the list and follow the same skip-when-zero rule as the
		// earlier counters.
		int rewardExp = ((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).Reward_Exp;
		if(rewardExp != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(rewardExp, writer);
		} else {}
		int rewardAttrType1 = ((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).Reward_AttrType1;
		if(rewardAttrType1 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(rewardAttrType1, writer);
		} else {}
		int rewardAttrNum1 = ((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).Reward_AttrNum1;
		if(rewardAttrNum1 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(rewardAttrNum1, writer);
		} else {}
		int rewardAttrType2 = ((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).Reward_AttrType2;
		if(rewardAttrType2 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(rewardAttrType2, writer);
		} else {}
		int rewardAttrNum2 = ((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).Reward_AttrNum2;
		if(rewardAttrNum2 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(rewardAttrNum2, writer);
		} else {}
	}
	/// <summary>
	/// Deserializes an explore-finish response. Pass null to get a new instance, or an existing one
	/// to have the fields present on the wire overwrite it. The result is never null, because every
	/// path below creates the object if it is still missing.
	/// </summary>
	private static global::rennotia.GS2C_Explore_Is_Finish_Res ReadGS2C_Explore_Is_Finish_Res(global::rennotia.GS2C_Explore_Is_Finish_Res obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		// ReadFieldHeader returns 0 when the current message or sub-item ends, which stops the
		// loop. Each case ends with continue, so the loop goes straight to the next header.
		while((field = reader.ReadFieldHeader()) > 0) switch(field) {
		case 1:
			// Creation is repeated in every case so the object exists before its first field is
			// assigned, whichever field arrives first. NoteObject registers the new instance with
			// the reader at that moment.
			if(((object)obj) == null) {
				global::rennotia.GS2C_Explore_Is_Finish_Res created = new global::rennotia.GS2C_Explore_Is_Finish_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Explore_Is_Finish_Res)created;
			}
			((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).errorCode = reader.ReadInt32();
			continue;
		case 2:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Explore_Is_Finish_Res created = new global::rennotia.GS2C_Explore_Is_Finish_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Explore_Is_Finish_Res)created;
			}
			((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).isSuccess = reader.ReadBoolean();
			continue;
		case 3:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Explore_Is_Finish_Res created = new global::rennotia.GS2C_Explore_Is_Finish_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Explore_Is_Finish_Res)created;
			}
			((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).oldTaskId = reader.ReadInt32();
			continue;
		case 4:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Explore_Is_Finish_Res created = new global::rennotia.GS2C_Explore_Is_Finish_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Explore_Is_Finish_Res)created;
			}
			((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).newPlaceId = reader.ReadInt32();
			continue;
		case 5:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Explore_Is_Finish_Res created = new global::rennotia.GS2C_Explore_Is_Finish_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Explore_Is_Finish_Res)created;
			}
			// A null result from ReadString leaves the previous name unchanged rather than
			// clearing it.
			global::rennotia.GS2C_Explore_Is_Finish_Res nameTarget = obj;
			string newPlaceName = reader.ReadString();
			if(newPlaceName != null) {
				((global::rennotia.GS2C_Explore_Is_Finish_Res)nameTarget).newPlaceName = newPlaceName;
			} else {}
			continue;
		case 6:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Explore_Is_Finish_Res created = new global::rennotia.GS2C_Explore_Is_Finish_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Explore_Is_Finish_Res)created;
			}
			((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).placeNowCount = reader.ReadInt32();
			continue;
		case 7:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Explore_Is_Finish_Res created = new global::rennotia.GS2C_Explore_Is_Finish_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Explore_Is_Finish_Res)created;
			}
			((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).placeTotalCount = reader.ReadInt32();
			continue;
		case 8:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Explore_Is_Finish_Res created = new global::rennotia.GS2C_Explore_Is_Finish_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Explore_Is_Finish_Res)created;
			}
			((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).newTaskId = reader.ReadInt32();
			continue;
		case 9:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Explore_Is_Finish_Res created = new global::rennotia.GS2C_Explore_Is_Finish_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Explore_Is_Finish_Res)created;
			}
			// The current reward is passed to ReadExplore_RewardExtra, so a second field 9 merges
			// into the first reward instead of starting a fresh one.
			global::rennotia.GS2C_Explore_Is_Finish_Res rewardTarget = (global::rennotia.GS2C_Explore_Is_Finish_Res)obj;
			global::rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra existingReward = ((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).reward;
			// StartSubItem reads the length prefix and limits the reader to it. This lets the
			// nested reader's ReadFieldHeader return 0 at the sub-message's end, and EndSubItem
			// then restores the outer limit.
			global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
			global::rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra reward;
			reward = ReadExplore_RewardExtra((global::rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra)existingReward, reader);
			ProtoBuf.ProtoReader.EndSubItem(token, reader);
			// The reward is replaced only when the nested read returns an instance; a null return
			// keeps whatever was there before.
			if(reward != null) {
				((global::rennotia.GS2C_Explore_Is_Finish_Res)rewardTarget).reward = reward;
			} else {}
			continue;
		case 10:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Explore_Is_Finish_Res created = new global::rennotia.GS2C_Explore_Is_Finish_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Explore_Is_Finish_Res)created;
			}
			((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).Reward_Money = reader.ReadInt32();
			continue;
		case 11:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Explore_Is_Finish_Res created = new global::rennotia.GS2C_Explore_Is_Finish_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Explore_Is_Finish_Res)created;
			}
			((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).Reward_Ingot = reader.ReadInt32();
			continue;
		case 12:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Explore_Is_Finish_Res created = new global::rennotia.GS2C_Explore_Is_Finish_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Explore_Is_Finish_Res)created;
			}
			((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).Reward_CG = reader.ReadInt32();
			continue;
		case 13:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Explore_Is_Finish_Res created = new global::rennotia.GS2C_Explore_Is_Finish_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Explore_Is_Finish_Res)created;
			}
			((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).Reward_Consequence = reader.ReadInt32();
			continue;
		case 14:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Explore_Is_Finish_Res created = new global::rennotia.GS2C_Explore_Is_Finish_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Explore_Is_Finish_Res)created;
			}
			((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).Reward_Skill_ID = reader.ReadInt32();
			continue;
		case 15:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Explore_Is_Finish_Res created = new global::rennotia.GS2C_Explore_Is_Finish_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Explore_Is_Finish_Res)created;
			}
			((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).Reward_Girl_ID = reader.ReadInt32();
			continue;
		case 16:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Explore_Is_Finish_Res created = new global::rennotia.GS2C_Explore_Is_Finish_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Explore_Is_Finish_Res)created;
			}
			((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).Reward_Girl_Intimacy = reader.ReadInt32();
			continue;
		case 17:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Explore_Is_Finish_Res created = new global::rennotia.GS2C_Explore_Is_Finish_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Explore_Is_Finish_Res)created;
			}
			((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).Reward_ExploreCount = reader.ReadInt32();
			continue;
		case 18:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Explore_Is_Finish_Res created = new global::rennotia.GS2C_Explore_Is_Finish_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Explore_Is_Finish_Res)created;
			}
			// The instance's current list is reused when present. Otherwise a new local list is
			// created to receive the elements read below.
			global::System.Collections.Generic.List<global::rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item> rewardItems = ((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).rewardItems;
			if(rewardItems == null) {
				rewardItems = new global::System.Collections.Generic.List<global::rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item>();
			}
			// The field number is captured so that the do/while loop takes in a whole run of
			// consecutive field-18 entries. TryReadFieldHeader advances only when the next header
			// carries that same number. Any other header is left for the outer while loop to read.
			int fieldNumber = reader.FieldNumber;
			do {
				global::System.Collections.Generic.List<global::rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item> items = rewardItems;
				token = ProtoBuf.ProtoReader.StartSubItem(reader);
				global::rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item item;
				// Null is passed, so each element is built as a new Reward_Item rather than merged
				// into an existing one. Two entries on the wire therefore give two separate list
				// items, appended in wire order.
				item = ReadReward_Item((global::rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item)null, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				items.Add(item);
			} while(reader.TryReadFieldHeader(fieldNumber));
			continue;
		case 19:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Explore_Is_Finish_Res created = new global::rennotia.GS2C_Explore_Is_Finish_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Explore_Is_Finish_Res)created;
			}
			((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).Reward_Exp = reader.ReadInt32();
			continue;
		case 20:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Explore_Is_Finish_Res created = new global::rennotia.GS2C_Explore_Is_Finish_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Explore_Is_Finish_Res)created;
			}
			((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).Reward_AttrType1 = reader.ReadInt32();
			continue;
		case 21:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Explore_Is_Finish_Res created = new global::rennotia.GS2C_Explore_Is_Finish_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Explore_Is_Finish_Res)created;
			}
			((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).Reward_AttrNum1 = reader.ReadInt32();
			continue;
		case 22:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Explore_Is_Finish_Res created = new global::rennotia.GS2C_Explore_Is_Finish_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Explore_Is_Finish_Res)created;
			}
			((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).Reward_AttrType2 = reader.ReadInt32();
			continue;
		case 23:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Explore_Is_Finish_Res created = new global::rennotia.GS2C_Explore_Is_Finish_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Explore_Is_Finish_Res)created;
			}
			((global::rennotia.GS2C_Explore_Is_Finish_Res)obj).Reward_AttrNum2 = reader.ReadInt32();
			continue;
		// Unknown field numbers are skipped with SkipField, so a message carrying extra fields
		// still parses. The target is still created first, so even a message made only of unknown
		// fields yields an instance.
		default:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Explore_Is_Finish_Res created = new global::rennotia.GS2C_Explore_Is_Finish_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Explore_Is_Finish_Res)created;
			}
			reader.SkipField();
			continue;
		}
		// This point is reached after an empty message or an empty sub-item. Creating the object
		// here means the caller gets a default instance instead of null.
		if(((object)obj) == null) {
			global::rennotia.GS2C_Explore_Is_Finish_Res created = new global::rennotia.GS2C_Explore_Is_Finish_Res();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = (global::rennotia.GS2C_Explore_Is_Finish_Res)created;
		}
		return (global::rennotia.GS2C_Explore_Is_Finish_Res)obj;
	}
	/// <summary>
	/// Serializes one PlayerSubject entry of the finished-subject list. It applies the same
	/// exact-type check, and writes subjectId as field 1 even when it is zero.
	/// </summary>
	private static void WritePlayerSubject(global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject obj, global::ProtoBuf.ProtoWriter writer) {
		if(((object)obj).GetType() != typeof(global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject), ((object)obj).GetType());
		int subjectId = ((global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject)obj).subjectId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(subjectId, writer);
	}
	/// <summary>
	/// Reads one PlayerSubject, normally from inside a sub-item opened by
	/// ReadGS2C_Finish_Subject_List_Res, so the loop stops at that sub-item's end. Unknown fields
	/// are skipped, and a new instance is returned when obj is null.
	/// </summary>
	private static global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject ReadPlayerSubject(global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) switch(field) {
		case 1:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject created = new global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject)created;
			}
			((global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject)obj).subjectId = reader.ReadInt32();
			continue;
		default:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject created = new global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject)created;
			}
			reader.SkipField();
			continue;
		}
		if(((object)obj) == null) {
			global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject created = new global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = (global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject)created;
		}
		return (global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject)obj;
	}
	/// <summary>
	/// Serializes the finished-subject list response: errorCode is always written as field 1,
	/// followed by each subject as a repeated field 2.
	/// </summary>
	private static void WriteGS2C_Finish_Subject_List_Res(global::rennotia.GS2C_Finish_Subject_List_Res obj, global::ProtoBuf.ProtoWriter writer) {
		if(((object)obj).GetType() != typeof(global::rennotia.GS2C_Finish_Subject_List_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Finish_Subject_List_Res), ((object)obj).GetType());
		int errorCode = ((global::rennotia.GS2C_Finish_Subject_List_Res)obj).errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
		// A null list and an empty list both write nothing after errorCode.
		global::System.Collections.Generic.List<global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject> subjects = ((global::rennotia.GS2C_Finish_Subject_List_Res)obj).subjects;
		if(subjects == null) {
		} else {
			global::System.Collections.Generic.List<global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject> items = (global::System.Collections.Generic.List<global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject>)subjects;
			using(global::System.Collections.Generic.List<global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject>.Enumerator enumerator = items.GetEnumerator()) while(enumerator.MoveNext()) {
				global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject subject = enumerator.Current;
				// The tag for each entry is (2 << 3) | 2 = 18, a single byte. It is followed by a
				// length prefix and the body that WritePlayerSubject writes.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subject, writer);
				WritePlayerSubject((global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject)subject, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
	}
	/// <summary>
	/// Reads the finished-subject list response, with the same lazy creation, unknown-field
	/// skipping and non-null return as the explore-finish reader.
	/// </summary>
	private static global::rennotia.GS2C_Finish_Subject_List_Res ReadGS2C_Finish_Subject_List_Res(global::rennotia.GS2C_Finish_Subject_List_Res obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) switch(field) {
		case 1:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Finish_Subject_List_Res created = new global::rennotia.GS2C_Finish_Subject_List_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Finish_Subject_List_Res)created;
			}
			((global::rennotia.GS2C_Finish_Subject_List_Res)obj).errorCode = reader.ReadInt32();
			continue;
		case 2:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Finish_Subject_List_Res created = new global::rennotia.GS2C_Finish_Subject_List_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Finish_Subject_List_Res)created;
			}
			// The instance's existing list is used when present; otherwise a new local list
			// collects the subjects parsed in this run.
			global::System.Collections.Generic.List<global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject> subjects = ((global::rennotia.GS2C_Finish_Subject_List_Res)obj).subjects;
			if(subjects == null) {
				subjects = new global::System.Collections.Generic.List<global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject>();
			}
			// The loop keeps reading PlayerSubject sub-items while the next header is still field
			// 2, so adjacent entries are handled without going back through the switch.
			int fieldNumber = reader.FieldNumber;
			do {
				global::System.Collections.Generic.List<global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject> items = subjects;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject subject;
				// Each subject is read into a fresh instance, because null is passed, and then
				// appended in wire order.
				subject = ReadPlayerSubject((global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject)null, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				items.Add(subject);
			} while(reader.TryReadFieldHeader(fieldNumber));
			continue;
		default:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Finish_Subject_List_Res created = new global::rennotia.GS2C_Finish_Subject_List_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Finish_Subject_List_Res)created;
			}
			reader.SkipField();
			continue;
		}
		// An input with no fields still yields a default instance rather than null.
		if(((object)obj) == null) {
			global::rennotia.GS2C_Finish_Subject_List_Res created = new global::rennotia.GS2C_Finish_Subject_List_Res();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = (global::rennotia.GS2C_Finish_Subject_List_Res)created;
		}
		return (global::rennotia.GS2C_Finish_Subject_List_Res)obj;
	}
	/// <summary>
	/// Serializes the flowerpot-clear response: errorCode is always written, while apartmentId and
	/// itemId are written only when they are non-zero.
	/// </summary>
	private static void WriteGS2C_Flowerpot_Clear_Res(global::rennotia.GS2C_Flowerpot_Clear_Res obj, global::ProtoBuf.ProtoWriter writer) {
		// As in the other writers, only the exact runtime type is accepted, and a null obj fails
		// at GetType.
		if(((object)obj).GetType() != typeof(global::rennotia.GS2C_Flowerpot_Clear_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Flowerpot_Clear_Res), ((object)obj).GetType());
		int errorCode = ((global::rennotia.GS2C_Flowerpot_Clear_Res)obj).errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
		int apartmentId = ((global::rennotia.GS2C_Flowerpot_Clear_Res)obj).apartmentId;
		if(apartmentId != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(apartmentId, writer);
		} else {}
		int itemId = ((global::rennotia.GS2C_Flowerpot_Clear_Res)obj).itemId;
		if(itemId != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(itemId, writer);
		} else {}
	}
	/// <summary>
	/// Reads the flowerpot-clear response. Fields 1 to 3 overwrite the matching members of obj, any
	/// other field number is skipped, and a missing obj is created on demand.
	/// </summary>
	private static global::rennotia.GS2C_Flowerpot_Clear_Res ReadGS2C_Flowerpot_Clear_Res(global::rennotia.GS2C_Flowerpot_Clear_Res obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) switch(field) {
		case 1:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Flowerpot_Clear_Res created = new global::rennotia.GS2C_Flowerpot_Clear_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Flowerpot_Clear_Res)created;
			}
			((global::rennotia.GS2C_Flowerpot_Clear_Res)obj).errorCode = reader.ReadInt32();
			continue;
		case 2:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Flowerpot_Clear_Res created = new global::rennotia.GS2C_Flowerpot_Clear_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Flowerpot_Clear_Res)created;
			}
			((global::rennotia.GS2C_Flowerpot_Clear_Res)obj).apartmentId = reader.ReadInt32();
			continue;
		case 3:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Flowerpot_Clear_Res created = new global::rennotia.GS2C_Flowerpot_Clear_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Flowerpot_Clear_Res)created;
			}
			((global::rennotia.GS2C_Flowerpot_Clear_Res)obj).itemId = reader.ReadInt32();
			continue;
		default:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Flowerpot_Clear_Res created = new global::rennotia.GS2C_Flowerpot_Clear_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Flowerpot_Clear_Res)created;
			}
			reader.SkipField();
			continue;
		}
		// Returns a default instance when no field header is present.
		if(((object)obj) == null) {
			global::rennotia.GS2C_Flowerpot_Clear_Res created = new global::rennotia.GS2C_Flowerpot_Clear_Res();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = (global::rennotia.GS2C_Flowerpot_Clear_Res)created;
		}
		return (global::rennotia.GS2C_Flowerpot_Clear_Res)obj;
	}
	/// <summary>
	/// Serializes the speedup-ingot response. Here both errorCode and potSlot are written
	/// unconditionally, so a potSlot of 0 still appears on the wire as 0x10 0x00, while ingot is
	/// omitted when it is zero.
	/// </summary>
	private static void WriteGS2C_Flowerpot_Get_Speedup_Ingot_Res(global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res obj, global::ProtoBuf.ProtoWriter writer) {
		if(((object)obj).GetType() != typeof(global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res), ((object)obj).GetType());
		int errorCode = ((global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res)obj).errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
		// Unlike the other int fields in these writers, potSlot has no zero check.
		int potSlot = ((global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res)obj).potSlot;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(potSlot, writer);
		int ingot = ((global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res)obj).ingot;
		if(ingot != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(ingot, writer);
		} else {}
	}
	/// <summary>
	/// Reads the speedup-ingot response. An absent ingot field leaves the member at the value it
	/// already had, which is its default when this method creates the instance.
	/// </summary>
	private static global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res ReadGS2C_Flowerpot_Get_Speedup_Ingot_Res(global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) switch(field) {
		case 1:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res created = new global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res)created;
			}
			((global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res)obj).errorCode = reader.ReadInt32();
			continue;
		case 2:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res created = new global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res)created;
			}
			((global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res)obj).potSlot = reader.ReadInt32();
			continue;
		case 3:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res created = new global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res)created;
			}
			((global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res)obj).ingot = reader.ReadInt32();
			continue;
		// Unrecognised fields are skipped, but only after the target is created, so the returned
		// object is never null.
		default:
			if(((object)obj) == null) {
				global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res created = new global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = (global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res)created;
			}
			reader.SkipField();
			continue;
		}
		// Covers an empty message, where the loop never ran: a new default instance is noted with
		// the reader and returned.
		if(((object)obj) == null) {
			global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res created = new global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = (global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res)created;
		}
		return (global::rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res)obj;
	}
}
