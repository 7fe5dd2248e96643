/*
 * Serializes and deserializes, with protobuf-net, the battle-log response messages, a battle step
 * with the state of both sides, an NPC drop and a resource reward. Each Write method first throws
 * if the object is a subclass of the exact type. It then emits fields by number with a header and
 * wire type, and most numeric and boolean fields are omitted when they are zero or false. Each
 * Read method loops over field headers until the reader reports the end of the message, and it
 * creates and registers the target object only when it first needs it. Nested messages (BufferInfo
 * inside RoleState, RoleState inside BattleStep) are framed by StartSubItem/EndSubItem pairs,
 * which must stay matched and in order for the byte stream to stay aligned.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;

public sealed partial class MySerialize6 : TypeModel
{
	/// <summary>
	/// Reads a playback response by decoding field 1 as a varint int32 into errorCode and skipping
	/// every other field number. When the caller passes an instance, fields are merged into it;
	/// otherwise a new instance is made on the first header or at the end. An empty message
	/// therefore still returns a non-null object with errorCode left at its default.
	/// </summary>
	private static GS2C_Battle_Log_PlayBack_Res ReadGS2C_Battle_Log_PlayBack_Res(GS2C_Battle_Log_PlayBack_Res value, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which is the
		// only way out of this loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				// The object is created lazily here, not before the loop, so that a
				// caller-supplied instance is reused; NoteObject registers the new instance with
				// the reader before any field is stored into it.
				if (value == null)
				{
					GS2C_Battle_Log_PlayBack_Res obj = new GS2C_Battle_Log_PlayBack_Res();
					ProtoReader.NoteObject(obj, source);
					value = obj;
				}
				// Unknown field numbers are skipped whatever their wire type, so a message
				// carrying extra fields still parses and keeps errorCode.
				source.SkipField();
			}
			else
			{
				if (value == null)
				{
					GS2C_Battle_Log_PlayBack_Res obj2 = new GS2C_Battle_Log_PlayBack_Res();
					ProtoReader.NoteObject(obj2, source);
					value = obj2;
				}
				value.errorCode = source.ReadInt32();
			}
		}
		// Reached when the message had no fields at all and no instance was supplied, so the
		// result is never null.
		if (value == null)
		{
			GS2C_Battle_Log_PlayBack_Res obj3 = new GS2C_Battle_Log_PlayBack_Res();
			ProtoReader.NoteObject(obj3, source);
			value = obj3;
		}
		return value;
	}

	/// <summary>
	/// Unlike the RoleState writer, this writer emits field 1 even when errorCode is 0, so the
	/// encoded message is never empty.
	/// </summary>
	private static void WriteGS2C_Battle_Log_View_All_Res(GS2C_Battle_Log_View_All_Res value, ProtoWriter dest)
	{
		// A derived type is rejected with an exception rather than written, because only the
		// fields declared on this exact type would be encoded.
		if (value.GetType() != typeof(GS2C_Battle_Log_View_All_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Battle_Log_View_All_Res), value.GetType());
		}
		int num = value.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
	}

	/// <summary>
	/// Same decoding as the playback reader: field 1 goes into errorCode and other fields are
	/// skipped.
	/// </summary>
	private static GS2C_Battle_Log_View_All_Res ReadGS2C_Battle_Log_View_All_Res(GS2C_Battle_Log_View_All_Res value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (value == null)
				{
					GS2C_Battle_Log_View_All_Res obj = new GS2C_Battle_Log_View_All_Res();
					ProtoReader.NoteObject(obj, source);
					value = obj;
				}
				source.SkipField();
			}
			else
			{
				if (value == null)
				{
					GS2C_Battle_Log_View_All_Res obj2 = new GS2C_Battle_Log_View_All_Res();
					ProtoReader.NoteObject(obj2, source);
					value = obj2;
				}
				value.errorCode = source.ReadInt32();
			}
		}
		if (value == null)
		{
			GS2C_Battle_Log_View_All_Res obj3 = new GS2C_Battle_Log_View_All_Res();
			ProtoReader.NoteObject(obj3, source);
			value = obj3;
		}
		return value;
	}

	/// <summary>
	/// Writes errorCode as field 1 unconditionally. This matches ReadGS2C_Battle_Log_View_Res,
	/// which reads that field back.
	/// </summary>
	private static void WriteGS2C_Battle_Log_View_Res(GS2C_Battle_Log_View_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(GS2C_Battle_Log_View_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Battle_Log_View_Res), value.GetType());
		}
		int num = value.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
	}

	/// <summary>
	/// Decodes field 1 into errorCode, skips unknown fields, and returns a non-null instance even
	/// for empty input.
	/// </summary>
	private static GS2C_Battle_Log_View_Res ReadGS2C_Battle_Log_View_Res(GS2C_Battle_Log_View_Res value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (value == null)
				{
					GS2C_Battle_Log_View_Res obj = new GS2C_Battle_Log_View_Res();
					ProtoReader.NoteObject(obj, source);
					value = obj;
				}
				source.SkipField();
			}
			else
			{
				if (value == null)
				{
					GS2C_Battle_Log_View_Res obj2 = new GS2C_Battle_Log_View_Res();
					ProtoReader.NoteObject(obj2, source);
					value = obj2;
				}
				value.errorCode = source.ReadInt32();
			}
		}
		if (value == null)
		{
			GS2C_Battle_Log_View_Res obj3 = new GS2C_Battle_Log_View_Res();
			ProtoReader.NoteObject(obj3, source);
			value = obj3;
		}
		return value;
	}

	/// <summary>
	/// Field numbers 1 to 17 here must match the cases in ReadRoleState. Every int field is written
	/// only when it is non-zero, so zero and absent decode the same way. For example, CurrentHP = 0
	/// and addHP = 25 produce only a field 5 entry, and the reader leaves CurrentHP at its default.
	/// </summary>
	private static void WriteRoleState(BattleStep.RoleState value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(BattleStep.RoleState))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(BattleStep.RoleState), value.GetType());
		}
		int currentHP = value.CurrentHP;
		if (currentHP != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(currentHP, dest);
		}
		int currentMP = value.CurrentMP;
		if (currentMP != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(currentMP, dest);
		}
		// A null list writes nothing. Otherwise each BufferInfo becomes its own length-delimited
		// field 3 entry (not packed). StartSubItem opens the length-prefixed frame that EndSubItem
		// closes, and WriteBufferInfo must run between the two calls.
		if (value.bufferInfoLst != null)
		{
			foreach (BufferInfo item in value.bufferInfoLst)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteBufferInfo(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		int bufferDamage = value.bufferDamage;
		if (bufferDamage != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(bufferDamage, dest);
		}
		int addHP = value.addHP;
		if (addHP != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(addHP, dest);
		}
		int addMp = value.addMp;
		if (addMp != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(addMp, dest);
		}
		int reduceMP = value.reduceMP;
		if (reduceMP != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(reduceMP, dest);
		}
		int changeAtt = value.changeAtt;
		if (changeAtt != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(changeAtt, dest);
		}
		int changeDef = value.changeDef;
		if (changeDef != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(changeDef, dest);
		}
		int changeSpeed = value.changeSpeed;
		if (changeSpeed != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteInt32(changeSpeed, dest);
		}
		int changeDodge = value.changeDodge;
		if (changeDodge != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteInt32(changeDodge, dest);
		}
		int changeCrit = value.changeCrit;
		if (changeCrit != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
			ProtoWriter.WriteInt32(changeCrit, dest);
		}
		int changeCritPro = value.changeCritPro;
		if (changeCritPro != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
			ProtoWriter.WriteInt32(changeCritPro, dest);
		}
		int reduceHP = value.reduceHP;
		if (reduceHP != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
			ProtoWriter.WriteInt32(reduceHP, dest);
		}
		int returnDamage = value.returnDamage;
		if (returnDamage != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
			ProtoWriter.WriteInt32(returnDamage, dest);
		}
		int otherDamage = value.otherDamage;
		if (otherDamage != 0)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
			ProtoWriter.WriteInt32(otherDamage, dest);
		}
		int shieldValue = value.ShieldValue;
		if (shieldValue != 0)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
			ProtoWriter.WriteInt32(shieldValue, dest);
		}
	}

	/// <summary>
	/// Decodes a RoleState into the supplied instance or a new one, mapping field numbers 1 to 17
	/// to the same members the writer emits. Fields missing from the stream keep whatever value the
	/// instance already had.
	/// </summary>
	private static BattleStep.RoleState ReadRoleState(BattleStep.RoleState value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (value == null)
				{
					BattleStep.RoleState obj = new BattleStep.RoleState();
					ProtoReader.NoteObject(obj, source);
					value = obj;
				}
				source.SkipField();
				break;
			case 1:
				if (value == null)
				{
					BattleStep.RoleState obj2 = new BattleStep.RoleState();
					ProtoReader.NoteObject(obj2, source);
					value = obj2;
				}
				value.CurrentHP = source.ReadInt32();
				break;
			case 2:
				if (value == null)
				{
					BattleStep.RoleState obj3 = new BattleStep.RoleState();
					ProtoReader.NoteObject(obj3, source);
					value = obj3;
				}
				value.CurrentMP = source.ReadInt32();
				break;
			case 3:
			{
				if (value == null)
				{
					BattleStep.RoleState obj4 = new BattleStep.RoleState();
					ProtoReader.NoteObject(obj4, source);
					value = obj4;
				}
				// An existing list on the instance is appended to rather than replaced, so entries
				// from earlier field 3 groups are kept.
				System.Collections.Generic.List<BufferInfo> bufferInfoLst = value.bufferInfoLst;
				if (bufferInfoLst == null)
				{
					bufferInfoLst = new System.Collections.Generic.List<BufferInfo>();
				}
				// The current field number is saved so that the loop below can keep consuming
				// further field 3 entries that directly follow.
				int fieldNumber = source.FieldNumber;
				// Each entry is read inside its own sub-item frame with a null seed, so every
				// entry becomes a fresh BufferInfo. TryReadFieldHeader advances only when the next
				// header is again field 3; otherwise it leaves the header for the outer
				// ReadFieldHeader. For example, three consecutive field 3 entries are consumed
				// here in three iterations.
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					BufferInfo item = ReadBufferInfo(null, source);
					ProtoReader.EndSubItem(token, source);
					bufferInfoLst.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 4:
				if (value == null)
				{
					BattleStep.RoleState obj5 = new BattleStep.RoleState();
					ProtoReader.NoteObject(obj5, source);
					value = obj5;
				}
				value.bufferDamage = source.ReadInt32();
				break;
			case 5:
				if (value == null)
				{
					BattleStep.RoleState obj6 = new BattleStep.RoleState();
					ProtoReader.NoteObject(obj6, source);
					value = obj6;
				}
				value.addHP = source.ReadInt32();
				break;
			case 6:
				if (value == null)
				{
					BattleStep.RoleState obj7 = new BattleStep.RoleState();
					ProtoReader.NoteObject(obj7, source);
					value = obj7;
				}
				value.addMp = source.ReadInt32();
				break;
			case 7:
				if (value == null)
				{
					BattleStep.RoleState obj8 = new BattleStep.RoleState();
					ProtoReader.NoteObject(obj8, source);
					value = obj8;
				}
				value.reduceMP = source.ReadInt32();
				break;
			case 8:
				if (value == null)
				{
					BattleStep.RoleState obj9 = new BattleStep.RoleState();
					ProtoReader.NoteObject(obj9, source);
					value = obj9;
				}
				value.changeAtt = source.ReadInt32();
				break;
			case 9:
				if (value == null)
				{
					BattleStep.RoleState obj10 = new BattleStep.RoleState();
					ProtoReader.NoteObject(obj10, source);
					value = obj10;
				}
				value.changeDef = source.ReadInt32();
				break;
			case 10:
				if (value == null)
				{
					BattleStep.RoleState obj11 = new BattleStep.RoleState();
					ProtoReader.NoteObject(obj11, source);
					value = obj11;
				}
				value.changeSpeed = source.ReadInt32();
				break;
			case 11:
				if (value == null)
				{
					BattleStep.RoleState obj12 = new BattleStep.RoleState();
					ProtoReader.NoteObject(obj12, source);
					value = obj12;
				}
				value.changeDodge = source.ReadInt32();
				break;
			case 12:
				if (value == null)
				{
					BattleStep.RoleState obj13 = new BattleStep.RoleState();
					ProtoReader.NoteObject(obj13, source);
					value = obj13;
				}
				value.changeCrit = source.ReadInt32();
				break;
			case 13:
				if (value == null)
				{
					BattleStep.RoleState obj14 = new BattleStep.RoleState();
					ProtoReader.NoteObject(obj14, source);
					value = obj14;
				}
				value.changeCritPro = source.ReadInt32();
				break;
			case 14:
				if (value == null)
				{
					BattleStep.RoleState obj15 = new BattleStep.RoleState();
					ProtoReader.NoteObject(obj15, source);
					value = obj15;
				}
				value.reduceHP = source.ReadInt32();
				break;
			case 15:
				if (value == null)
				{
					BattleStep.RoleState obj16 = new BattleStep.RoleState();
					ProtoReader.NoteObject(obj16, source);
					value = obj16;
				}
				value.returnDamage = source.ReadInt32();
				break;
			case 16:
				if (value == null)
				{
					BattleStep.RoleState obj17 = new BattleStep.RoleState();
					ProtoReader.NoteObject(obj17, source);
					value = obj17;
				}
				value.otherDamage = source.ReadInt32();
				break;
			case 17:
				if (value == null)
				{
					BattleStep.RoleState obj18 = new BattleStep.RoleState();
					ProtoReader.NoteObject(obj18, source);
					value = obj18;
				}
				value.ShieldValue = source.ReadInt32();
				break;
			}
		}
		// Ensures that an empty nested RoleState message still yields an object. Because of this,
		// ReadRoleState never returns null.
		if (value == null)
		{
			BattleStep.RoleState obj19 = new BattleStep.RoleState();
			ProtoReader.NoteObject(obj19, source);
			value = obj19;
		}
		return value;
	}

	/// <summary>
	/// StepID (field 1) and isAttacker (field 2) are written even when they are 0 or false, while
	/// the remaining scalars are omitted at zero or false. selfState and enemyState are nested
	/// RoleState messages under fields 7 and 8, and the numbering must match ReadBattleStep.
	/// </summary>
	private static void WriteBattleStep(BattleStep value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(BattleStep))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(BattleStep), value.GetType());
		}
		int stepID = value.StepID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(stepID, dest);
		bool isAttacker = value.isAttacker;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(isAttacker, dest);
		int attackedState = value.attackedState;
		if (attackedState != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(attackedState, dest);
		}
		// Booleans are written only when true. A false flag produces no bytes, and the reader
		// leaves the member at its default.
		bool isMiss = value.isMiss;
		if (isMiss)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isMiss, dest);
		}
		int skillID = value.skillID;
		if (skillID != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(skillID, dest);
		}
		int damage = value.damage;
		if (damage != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(damage, dest);
		}
		// A null selfState is simply left out. On reading, a missing field 7 leaves selfState as
		// it was on the target instance.
		if (value.selfState != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value.selfState, dest);
			WriteRoleState(value.selfState, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// Same framing as selfState, under field 8 for the enemy side.
		if (value.enemyState != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
			SubItemToken token2 = ProtoWriter.StartSubItem(value.enemyState, dest);
			WriteRoleState(value.enemyState, dest);
			ProtoWriter.EndSubItem(token2, dest);
		}
		bool isCrit = value.isCrit;
		if (isCrit)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isCrit, dest);
		}
		bool isSilent = value.isSilent;
		if (isSilent)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isSilent, dest);
		}
		int selfSpeed = value.selfSpeed;
		if (selfSpeed != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteInt32(selfSpeed, dest);
		}
		int enemySpeed = value.enemySpeed;
		if (enemySpeed != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
			ProtoWriter.WriteInt32(enemySpeed, dest);
		}
		int skillLV = value.skillLV;
		if (skillLV != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
			ProtoWriter.WriteInt32(skillLV, dest);
		}
	}

	/// <summary>
	/// Decodes a BattleStep by field number. It delegates fields 7 and 8 to ReadRoleState inside
	/// sub-item frames and skips unknown fields. An empty message yields a new BattleStep with
	/// default members.
	/// </summary>
	private static BattleStep ReadBattleStep(BattleStep value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (value == null)
				{
					BattleStep obj = new BattleStep();
					ProtoReader.NoteObject(obj, source);
					value = obj;
				}
				source.SkipField();
				break;
			case 1:
				if (value == null)
				{
					BattleStep obj2 = new BattleStep();
					ProtoReader.NoteObject(obj2, source);
					value = obj2;
				}
				value.StepID = source.ReadInt32();
				break;
			case 2:
				if (value == null)
				{
					BattleStep obj3 = new BattleStep();
					ProtoReader.NoteObject(obj3, source);
					value = obj3;
				}
				value.isAttacker = source.ReadBoolean();
				break;
			case 3:
				if (value == null)
				{
					BattleStep obj4 = new BattleStep();
					ProtoReader.NoteObject(obj4, source);
					value = obj4;
				}
				value.attackedState = source.ReadInt32();
				break;
			case 4:
				if (value == null)
				{
					BattleStep obj5 = new BattleStep();
					ProtoReader.NoteObject(obj5, source);
					value = obj5;
				}
				value.isMiss = source.ReadBoolean();
				break;
			case 5:
				if (value == null)
				{
					BattleStep obj6 = new BattleStep();
					ProtoReader.NoteObject(obj6, source);
					value = obj6;
				}
				value.skillID = source.ReadInt32();
				break;
			case 6:
				if (value == null)
				{
					BattleStep obj7 = new BattleStep();
					ProtoReader.NoteObject(obj7, source);
					value = obj7;
				}
				value.damage = source.ReadInt32();
				break;
			case 7:
			{
				if (value == null)
				{
					BattleStep obj8 = new BattleStep();
					ProtoReader.NoteObject(obj8, source);
					value = obj8;
				}
				// The existing selfState is passed as the seed, so a repeated field 7 merges into
				// the same RoleState instead of replacing it. ReadRoleState always returns
				// non-null, so the assignment below always runs.
				BattleStep battleStep = value;
				BattleStep.RoleState reference = value.selfState;
				// The token limits ReadRoleState to the nested message's length, so that its
				// header loop stops at the end of the sub-message. EndSubItem must then be called
				// with this same token before any outer field is read.
				SubItemToken token2 = ProtoReader.StartSubItem(source);
				BattleStep.RoleState roleState = ReadRoleState(reference, source);
				ProtoReader.EndSubItem(token2, source);
				if (roleState != null)
				{
					battleStep.selfState = roleState;
				}
				break;
			}
			case 8:
			{
				if (value == null)
				{
					BattleStep obj9 = new BattleStep();
					ProtoReader.NoteObject(obj9, source);
					value = obj9;
				}
				// Mirrors field 7 for enemyState: it merges into any existing instance and bounds
				// the nested read with its own token.
				BattleStep battleStep2 = value;
				BattleStep.RoleState reference2 = value.enemyState;
				SubItemToken token = ProtoReader.StartSubItem(source);
				BattleStep.RoleState roleState2 = ReadRoleState(reference2, source);
				ProtoReader.EndSubItem(token, source);
				if (roleState2 != null)
				{
					battleStep2.enemyState = roleState2;
				}
				break;
			}
			case 9:
				if (value == null)
				{
					BattleStep obj10 = new BattleStep();
					ProtoReader.NoteObject(obj10, source);
					value = obj10;
				}
				value.isCrit = source.ReadBoolean();
				break;
			case 10:
				if (value == null)
				{
					BattleStep obj11 = new BattleStep();
					ProtoReader.NoteObject(obj11, source);
					value = obj11;
				}
				value.isSilent = source.ReadBoolean();
				break;
			case 11:
				if (value == null)
				{
					BattleStep obj12 = new BattleStep();
					ProtoReader.NoteObject(obj12, source);
					value = obj12;
				}
				value.selfSpeed = source.ReadInt32();
				break;
			case 12:
				if (value == null)
				{
					BattleStep obj13 = new BattleStep();
					ProtoReader.NoteObject(obj13, source);
					value = obj13;
				}
				value.enemySpeed = source.ReadInt32();
				break;
			case 13:
				if (value == null)
				{
					BattleStep obj14 = new BattleStep();
					ProtoReader.NoteObject(obj14, source);
					value = obj14;
				}
				value.skillLV = source.ReadInt32();
				break;
			}
		}
		// Guarantees a non-null BattleStep even when the input contained no fields.
		if (value == null)
		{
			BattleStep obj15 = new BattleStep();
			ProtoReader.NoteObject(obj15, source);
			value = obj15;
		}
		return value;
	}

	/// <summary>
	/// Writes the four int members as fields 1 to 4, each omitted when zero. An all-zero NPCFall
	/// therefore encodes to an empty message, which ReadNPCFall decodes back to a new instance with
	/// default members.
	/// </summary>
	private static void WriteNPCFall(NPCFall value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(NPCFall))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(NPCFall), value.GetType());
		}
		int basicExp = value.basicExp;
		if (basicExp != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(basicExp, dest);
		}
		int basicMoney = value.basicMoney;
		if (basicMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(basicMoney, dest);
		}
		int ingot = value.ingot;
		if (ingot != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(ingot, dest);
		}
		int oil = value.oil;
		if (oil != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(oil, dest);
		}
	}

	/// <summary>
	/// Maps fields 1 to 4 to basicExp, basicMoney, ingot and oil, and skips any other field number.
	/// Members not present in the stream keep their current values on a supplied instance.
	/// </summary>
	private static NPCFall ReadNPCFall(NPCFall value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (value == null)
				{
					NPCFall obj = new NPCFall();
					ProtoReader.NoteObject(obj, source);
					value = obj;
				}
				source.SkipField();
				break;
			case 1:
				if (value == null)
				{
					NPCFall obj2 = new NPCFall();
					ProtoReader.NoteObject(obj2, source);
					value = obj2;
				}
				value.basicExp = source.ReadInt32();
				break;
			case 2:
				if (value == null)
				{
					NPCFall obj3 = new NPCFall();
					ProtoReader.NoteObject(obj3, source);
					value = obj3;
				}
				value.basicMoney = source.ReadInt32();
				break;
			case 3:
				if (value == null)
				{
					NPCFall obj4 = new NPCFall();
					ProtoReader.NoteObject(obj4, source);
					value = obj4;
				}
				value.ingot = source.ReadInt32();
				break;
			case 4:
				if (value == null)
				{
					NPCFall obj5 = new NPCFall();
					ProtoReader.NoteObject(obj5, source);
					value = obj5;
				}
				value.oil = source.ReadInt32();
				break;
			}
		}
		if (value == null)
		{
			NPCFall obj6 = new NPCFall();
			ProtoReader.NoteObject(obj6, source);
			value = obj6;
		}
		return value;
	}

	/// <summary>
	/// Writes rewardType, rewardItem and rewardCount as fields 1 to 3, each only when non-zero. A
	/// reward with count 0 therefore round-trips with rewardCount left at the reader's default.
	/// </summary>
	private static void WriteResourceReward(ResourceReward value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(ResourceReward))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ResourceReward), value.GetType());
		}
		int rewardType = value.rewardType;
		if (rewardType != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(rewardType, dest);
		}
		int rewardItem = value.rewardItem;
		if (rewardItem != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(rewardItem, dest);
		}
		int rewardCount = value.rewardCount;
		if (rewardCount != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(rewardCount, dest);
		}
	}

	/// <summary>
	/// Decodes fields 1 to 3 into the reward, skipping others. It returns the supplied instance or
	/// a newly noted one, and never returns null.
	/// </summary>
	private static ResourceReward ReadResourceReward(ResourceReward value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (value == null)
				{
					ResourceReward obj = new ResourceReward();
					ProtoReader.NoteObject(obj, source);
					value = obj;
				}
				source.SkipField();
				break;
			case 1:
				if (value == null)
				{
					ResourceReward obj2 = new ResourceReward();
					ProtoReader.NoteObject(obj2, source);
					value = obj2;
				}
				value.rewardType = source.ReadInt32();
				break;
			case 2:
				if (value == null)
				{
					ResourceReward obj3 = new ResourceReward();
					ProtoReader.NoteObject(obj3, source);
					value = obj3;
				}
				value.rewardItem = source.ReadInt32();
				break;
			case 3:
				if (value == null)
				{
					ResourceReward obj4 = new ResourceReward();
					ProtoReader.NoteObject(obj4, source);
					value = obj4;
				}
				value.rewardCount = source.ReadInt32();
				break;
			}
		}
		if (value == null)
		{
			ResourceReward obj5 = new ResourceReward();
			ProtoReader.NoteObject(obj5, source);
			value = obj5;
		}
		return value;
	}
}
