/*
 * Converts a set of request message types from the sg namespace to and from the protobuf wire
 * format, with one static Write method and one static Read method per type, all inside a partial
 * TypeModel. Each Write method first checks that the object's runtime type matches the declared
 * type exactly. It then emits the known fields in ascending field-number order, each with its wire
 * type. Each Read method loops over field headers until the reader reports 0. It creates and
 * registers the target object when first needed, stores the fields it recognises, skips the rest,
 * and always returns an instance. A writer and its reader must use the same field number and wire
 * type for every member, or values end up in the wrong place or fail to decode.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using sg = global::rennotia;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class MySerialize5 : TypeModel
{
	/// <summary>
	/// Both fields are emitted with no null or default checks, so the output is never empty. With
	/// nowProgress 3 and posTiming 0.5 the bytes are header 8, varint 3, header 21, then the four
	/// float bytes: seven bytes in all.
	/// </summary>
	private static void WriteC2GS_Task_Take_Picture_Req(sg::C2GS_Task_Take_Picture_Req obj, ProtoWriter dest)
	{
		// Only the exact type is written; a subclass would lose its extra fields on the wire, so
		// any other runtime type throws before anything is emitted.
		if (obj.GetType() != typeof(sg::C2GS_Task_Take_Picture_Req))
		{
			ThrowUnexpectedSubtype(typeof(sg::C2GS_Task_Take_Picture_Req), obj.GetType());
		}
		// Field 1 is always written, even when zero, so a reader always sees nowProgress
		// explicitly rather than relying on its default.
		int num = obj.nowProgress;
		// A field header is the field number shifted left three bits, OR'd with the wire type.
		// Field 1 as Variant gives (1 << 3) | 0 = 8, which fits in one byte.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		// A float goes out as Fixed32, four little-endian bytes, so field 2 always costs five
		// bytes including its one-byte header.
		float num2 = obj.posTiming;
		ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(num2, dest);
	}

	/// <summary>
	/// obj is either null or an instance supplied by the caller. Fields present in the input
	/// overwrite its members and absent fields leave them as they were, so a reused instance can
	/// keep values from an earlier message.
	/// </summary>
	private static sg::C2GS_Task_Take_Picture_Req ReadC2GS_Task_Take_Picture_Req(sg::C2GS_Task_Take_Picture_Req obj, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or group, so the loop ends there;
		// field numbers are always positive.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// Dispatch is by field number alone. Decoding the value for the header's wire type is
			// left to the typed read call in each branch.
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						// The object is created lazily on the first field so a caller-supplied
						// instance is filled in place; when obj is null it is built here and
						// registered with NoteObject before any value is assigned.
						obj = new sg::C2GS_Task_Take_Picture_Req();
						// NoteObject directly follows creation and runs at most once per instance.
						// Every branch tests obj for null first, so a later field never creates or
						// registers a second object.
						ProtoReader.NoteObject(obj, reader);
					}
					// Unknown field numbers are skipped rather than rejected, so a sender with
					// newer fields can still be read; only field 1 and field 2 are stored.
					reader.SkipField();
				}
				else
				{
					if (obj == null)
					{
						obj = new sg::C2GS_Task_Take_Picture_Req();
						ProtoReader.NoteObject(obj, reader);
					}
					// ReadSingle decodes the four Fixed32 bytes that WriteSingle produced. If
					// field 2 appears twice, the later value overwrites the earlier one.
					obj.posTiming = reader.ReadSingle();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new sg::C2GS_Task_Take_Picture_Req();
					ProtoReader.NoteObject(obj, reader);
				}
				// ReadInt32 reverses WriteInt32. A varint written from a negative int is
				// sign-extended, so it comes back negative.
				obj.nowProgress = reader.ReadInt32();
			}
		}
		// An empty message reads no fields, so the object is created here; a caller therefore
		// never gets null back, only an instance holding default values.
		if (obj == null)
		{
			obj = new sg::C2GS_Task_Take_Picture_Req();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// The single int field is always written. A deptId of 0 still yields the two bytes 8 and 0, so
	/// the receiver gets an explicit value.
	/// </summary>
	private static void WriteC2GS_Term_Choose_Dept_Req(sg::C2GS_Term_Choose_Dept_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Term_Choose_Dept_Req))
		{
			ThrowUnexpectedSubtype(typeof(sg::C2GS_Term_Choose_Dept_Req), obj.GetType());
		}
		int num = obj.deptId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
	}

	/// <summary>
	/// This follows the same pattern as the picture reader, with one known field. A deptId of 300
	/// arrives as header 8 followed by varint bytes 0xAC 0x02, and ReadInt32 rebuilds 300 from the
	/// two 7-bit groups.
	/// </summary>
	private static sg::C2GS_Term_Choose_Dept_Req ReadC2GS_Term_Choose_Dept_Req(sg::C2GS_Term_Choose_Dept_Req obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					obj = new sg::C2GS_Term_Choose_Dept_Req();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.SkipField();
			}
			else
			{
				if (obj == null)
				{
					obj = new sg::C2GS_Term_Choose_Dept_Req();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.deptId = reader.ReadInt32();
			}
		}
		if (obj == null)
		{
			obj = new sg::C2GS_Term_Choose_Dept_Req();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// The message has no fields. After the type check nothing is written, so its serialized body
	/// is zero bytes long.
	/// </summary>
	private static void WriteC2GS_Tower_BaseInfo_Req(sg::C2GS_Tower_BaseInfo_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Tower_BaseInfo_Req))
		{
			ThrowUnexpectedSubtype(typeof(sg::C2GS_Tower_BaseInfo_Req), obj.GetType());
		}
	}

	/// <summary>
	/// Any bytes in the input are consumed one field at a time and discarded. The result is either
	/// a new default instance or the caller's obj with its members untouched.
	/// </summary>
	private static sg::C2GS_Tower_BaseInfo_Req ReadC2GS_Tower_BaseInfo_Req(sg::C2GS_Tower_BaseInfo_Req obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// Every field is unknown for this message, so each one is skipped; the object still
			// has to exist before the first skip so NoteObject sees it.
			if (obj == null)
			{
				obj = new sg::C2GS_Tower_BaseInfo_Req();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.SkipField();
		}
		if (obj == null)
		{
			obj = new sg::C2GS_Tower_BaseInfo_Req();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// This is another field-less request. Only the exact-type check runs, and the body stays
	/// empty.
	/// </summary>
	private static void WriteC2GS_Tower_Buff_Req(sg::C2GS_Tower_Buff_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Tower_Buff_Req))
		{
			ThrowUnexpectedSubtype(typeof(sg::C2GS_Tower_Buff_Req), obj.GetType());
		}
	}

	/// <summary>
	/// Every incoming field falls through to SkipField, so the message content never changes the
	/// returned object.
	/// </summary>
	private static sg::C2GS_Tower_Buff_Req ReadC2GS_Tower_Buff_Req(sg::C2GS_Tower_Buff_Req obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new sg::C2GS_Tower_Buff_Req();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.SkipField();
		}
		if (obj == null)
		{
			obj = new sg::C2GS_Tower_Buff_Req();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Nothing follows the type check. An empty body is the complete encoding for this request.
	/// </summary>
	private static void WriteC2GS_Tower_Exit_Req(sg::C2GS_Tower_Exit_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Tower_Exit_Req))
		{
			ThrowUnexpectedSubtype(typeof(sg::C2GS_Tower_Exit_Req), obj.GetType());
		}
	}

	/// <summary>
	/// The loop only drains the input. An empty stream skips the loop and reaches the fallback
	/// creation below.
	/// </summary>
	private static sg::C2GS_Tower_Exit_Req ReadC2GS_Tower_Exit_Req(sg::C2GS_Tower_Exit_Req obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new sg::C2GS_Tower_Exit_Req();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.SkipField();
		}
		if (obj == null)
		{
			obj = new sg::C2GS_Tower_Exit_Req();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// magicStoneId is written even when zero, as header 8 and then its varint. An id from 1 to 127
	/// takes a single value byte.
	/// </summary>
	private static void WriteC2GS_Transform_MagicStone_Req(sg::C2GS_Transform_MagicStone_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Transform_MagicStone_Req))
		{
			ThrowUnexpectedSubtype(typeof(sg::C2GS_Transform_MagicStone_Req), obj.GetType());
		}
		int num = obj.magicStoneId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
	}

	/// <summary>
	/// Field 1 fills magicStoneId. Any other field number is skipped, so the result holds at most
	/// the one id.
	/// </summary>
	private static sg::C2GS_Transform_MagicStone_Req ReadC2GS_Transform_MagicStone_Req(sg::C2GS_Transform_MagicStone_Req obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					obj = new sg::C2GS_Transform_MagicStone_Req();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.SkipField();
			}
			else
			{
				if (obj == null)
				{
					obj = new sg::C2GS_Transform_MagicStone_Req();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.magicStoneId = reader.ReadInt32();
			}
		}
		if (obj == null)
		{
			obj = new sg::C2GS_Transform_MagicStone_Req();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// No fields exist for this request, so serialization emits nothing after the type check.
	/// </summary>
	private static void WriteC2GS_TreasureIsland_Initial_Req(sg::C2GS_TreasureIsland_Initial_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_TreasureIsland_Initial_Req))
		{
			ThrowUnexpectedSubtype(typeof(sg::C2GS_TreasureIsland_Initial_Req), obj.GetType());
		}
	}

	/// <summary>
	/// Every field in the input is skipped. The method exists so the type still reads back as an
	/// object rather than null.
	/// </summary>
	private static sg::C2GS_TreasureIsland_Initial_Req ReadC2GS_TreasureIsland_Initial_Req(sg::C2GS_TreasureIsland_Initial_Req obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new sg::C2GS_TreasureIsland_Initial_Req();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.SkipField();
		}
		if (obj == null)
		{
			obj = new sg::C2GS_TreasureIsland_Initial_Req();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// lotteryCount is sent as given, with no range check in this method. Whatever bounds the
	/// receiver expects are not enforced here.
	/// </summary>
	private static void WriteC2GS_TreasureIsland_Lottery_Req(sg::C2GS_TreasureIsland_Lottery_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_TreasureIsland_Lottery_Req))
		{
			ThrowUnexpectedSubtype(typeof(sg::C2GS_TreasureIsland_Lottery_Req), obj.GetType());
		}
		int num = obj.lotteryCount;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
	}

	/// <summary>
	/// If lotteryCount appears more than once, the final occurrence wins, because each read
	/// overwrites the member.
	/// </summary>
	private static sg::C2GS_TreasureIsland_Lottery_Req ReadC2GS_TreasureIsland_Lottery_Req(sg::C2GS_TreasureIsland_Lottery_Req obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					obj = new sg::C2GS_TreasureIsland_Lottery_Req();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.SkipField();
			}
			else
			{
				if (obj == null)
				{
					obj = new sg::C2GS_TreasureIsland_Lottery_Req();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.lotteryCount = reader.ReadInt32();
			}
		}
		if (obj == null)
		{
			obj = new sg::C2GS_TreasureIsland_Lottery_Req();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// The string is the only member, so a null roleAvatar produces an empty body, the same bytes
	/// as a message with no fields.
	/// </summary>
	private static void WriteC2GS_Update_Role_Avatar_Req(sg::C2GS_Update_Role_Avatar_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Update_Role_Avatar_Req))
		{
			ThrowUnexpectedSubtype(typeof(sg::C2GS_Update_Role_Avatar_Req), obj.GetType());
		}
		string text = obj.roleAvatar;
		// A null string is left out entirely, while an empty string is still written as field 1
		// with length zero; a reader cannot tell null from absent.
		if (text != null)
		{
			// The header for field 1 with the String wire type is (1 << 3) | 2 = 10. It is
			// followed by the UTF-8 byte length as a varint and then the bytes, so a two-character
			// ASCII value costs four bytes in all.
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
	}

	/// <summary>
	/// An absent field 1 leaves roleAvatar at the value the supplied or freshly constructed
	/// instance already had.
	/// </summary>
	private static sg::C2GS_Update_Role_Avatar_Req ReadC2GS_Update_Role_Avatar_Req(sg::C2GS_Update_Role_Avatar_Req obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					obj = new sg::C2GS_Update_Role_Avatar_Req();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.SkipField();
			}
			else
			{
				if (obj == null)
				{
					obj = new sg::C2GS_Update_Role_Avatar_Req();
					ProtoReader.NoteObject(obj, reader);
				}
				// The instance is held in a local before reading so the assignment below goes to
				// the same object even though obj is a parameter that could be reassigned.
				sg::C2GS_Update_Role_Avatar_Req other___ = obj;
				string text = reader.ReadString();
				// The value is assigned only when a string was read, so a null from the reader
				// leaves roleAvatar with whatever it held before.
				if (text != null)
				{
					other___.roleAvatar = text;
				}
			}
		}
		if (obj == null)
		{
			obj = new sg::C2GS_Update_Role_Avatar_Req();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// roleBirthday is sent as an opaque string. No format is checked here, and null is skipped
	/// exactly as for the avatar string.
	/// </summary>
	private static void WriteC2GS_Update_Role_Birthday_Req(sg::C2GS_Update_Role_Birthday_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Update_Role_Birthday_Req))
		{
			ThrowUnexpectedSubtype(typeof(sg::C2GS_Update_Role_Birthday_Req), obj.GetType());
		}
		string text = obj.roleBirthday;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
	}

	/// <summary>
	/// Field 1 is read as a length-prefixed string. Other numbers are skipped, and a null result
	/// from ReadString does not overwrite the member.
	/// </summary>
	private static sg::C2GS_Update_Role_Birthday_Req ReadC2GS_Update_Role_Birthday_Req(sg::C2GS_Update_Role_Birthday_Req obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					obj = new sg::C2GS_Update_Role_Birthday_Req();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.SkipField();
			}
			else
			{
				if (obj == null)
				{
					obj = new sg::C2GS_Update_Role_Birthday_Req();
					ProtoReader.NoteObject(obj, reader);
				}
				sg::C2GS_Update_Role_Birthday_Req other___ = obj;
				string text = reader.ReadString();
				if (text != null)
				{
					other___.roleBirthday = text;
				}
			}
		}
		if (obj == null)
		{
			obj = new sg::C2GS_Update_Role_Birthday_Req();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// roleFamilyId always goes out as field 1 with Variant wire type, so a value of 0 costs two
	/// bytes rather than none.
	/// </summary>
	private static void WriteC2GS_Update_Role_Family_Req(sg::C2GS_Update_Role_Family_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Update_Role_Family_Req))
		{
			ThrowUnexpectedSubtype(typeof(sg::C2GS_Update_Role_Family_Req), obj.GetType());
		}
		int num = obj.roleFamilyId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
	}

	/// <summary>
	/// One known int field. A missing field leaves roleFamilyId at its existing or default value.
	/// </summary>
	private static sg::C2GS_Update_Role_Family_Req ReadC2GS_Update_Role_Family_Req(sg::C2GS_Update_Role_Family_Req obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					obj = new sg::C2GS_Update_Role_Family_Req();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.SkipField();
			}
			else
			{
				if (obj == null)
				{
					obj = new sg::C2GS_Update_Role_Family_Req();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.roleFamilyId = reader.ReadInt32();
			}
		}
		if (obj == null)
		{
			obj = new sg::C2GS_Update_Role_Family_Req();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Besides the type check, this method writes nothing, so the request has no fields on the
	/// wire.
	/// </summary>
	private static void WriteC2GS_Update_Role_Fleet_Name_Jalvonor_Req(sg::C2GS_Update_Role_Fleet_Name_Jalvonor_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Update_Role_Fleet_Name_Jalvonor_Req))
		{
			ThrowUnexpectedSubtype(typeof(sg::C2GS_Update_Role_Fleet_Name_Jalvonor_Req), obj.GetType());
		}
	}

	/// <summary>
	/// All fields are skipped, so any data sent under this type is dropped on read.
	/// </summary>
	private static sg::C2GS_Update_Role_Fleet_Name_Jalvonor_Req ReadC2GS_Update_Role_Fleet_Name_Jalvonor_Req(sg::C2GS_Update_Role_Fleet_Name_Jalvonor_Req obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new sg::C2GS_Update_Role_Fleet_Name_Jalvonor_Req();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.SkipField();
		}
		if (obj == null)
		{
			obj = new sg::C2GS_Update_Role_Fleet_Name_Jalvonor_Req();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// roleFleetName is written only when non-null. An empty name still produces header 10 and a
	/// zero length byte.
	/// </summary>
	private static void WriteC2GS_Update_Role_Fleet_Name_Req(sg::C2GS_Update_Role_Fleet_Name_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Update_Role_Fleet_Name_Req))
		{
			ThrowUnexpectedSubtype(typeof(sg::C2GS_Update_Role_Fleet_Name_Req), obj.GetType());
		}
		string text = obj.roleFleetName;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
	}

	/// <summary>
	/// The same single-string pattern as the other name readers, storing into roleFleetName.
	/// </summary>
	private static sg::C2GS_Update_Role_Fleet_Name_Req ReadC2GS_Update_Role_Fleet_Name_Req(sg::C2GS_Update_Role_Fleet_Name_Req obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					obj = new sg::C2GS_Update_Role_Fleet_Name_Req();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.SkipField();
			}
			else
			{
				if (obj == null)
				{
					obj = new sg::C2GS_Update_Role_Fleet_Name_Req();
					ProtoReader.NoteObject(obj, reader);
				}
				sg::C2GS_Update_Role_Fleet_Name_Req other___ = obj;
				string text = reader.ReadString();
				if (text != null)
				{
					other___.roleFleetName = text;
				}
			}
		}
		if (obj == null)
		{
			obj = new sg::C2GS_Update_Role_Fleet_Name_Req();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Up to three fields are written, in the order 1, 2, 3. Field 1 is always written, field 2
	/// only for a non-null name, and field 3 only when the flag is true. With roleGirlId 5, a null
	/// name and the flag false, the output is just the bytes 8 and 5.
	/// </summary>
	private static void WriteC2GS_Update_Role_Girl_Name_Req(sg::C2GS_Update_Role_Girl_Name_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Update_Role_Girl_Name_Req))
		{
			ThrowUnexpectedSubtype(typeof(sg::C2GS_Update_Role_Girl_Name_Req), obj.GetType());
		}
		// The id is a 64-bit value sent as a plain varint; a negative id would take the full ten
		// bytes on the wire.
		long num = obj.roleGirlId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num, dest);
		string text = obj.roleGirlName;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		// Unlike the other fields, useChangeNameCard is written only when true, so false is sent
		// as an absent field and a reader relies on the default of false.
		bool flag = obj.useChangeNameCard;
		if (flag)
		{
			// Field 3 as Variant gives header (3 << 3) | 0 = 24. WriteBoolean sends true as varint
			// 1, so this field costs two bytes when present.
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(flag, dest);
		}
	}

	/// <summary>
	/// Three known fields are tested in nested order 1, then 2, then 3. Wire order does not matter,
	/// since each header is matched wherever it appears.
	/// </summary>
	private static sg::C2GS_Update_Role_Girl_Name_Req ReadC2GS_Update_Role_Girl_Name_Req(sg::C2GS_Update_Role_Girl_Name_Req obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (obj == null)
						{
							obj = new sg::C2GS_Update_Role_Girl_Name_Req();
							ProtoReader.NoteObject(obj, reader);
						}
						reader.SkipField();
					}
					else
					{
						if (obj == null)
						{
							obj = new sg::C2GS_Update_Role_Girl_Name_Req();
							ProtoReader.NoteObject(obj, reader);
						}
						// If field 3 is repeated the last value read wins, as with every scalar
						// field here.
						obj.useChangeNameCard = reader.ReadBoolean();
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new sg::C2GS_Update_Role_Girl_Name_Req();
						ProtoReader.NoteObject(obj, reader);
					}
					sg::C2GS_Update_Role_Girl_Name_Req other___ = obj;
					string text = reader.ReadString();
					if (text != null)
					{
						other___.roleGirlName = text;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new sg::C2GS_Update_Role_Girl_Name_Req();
					ProtoReader.NoteObject(obj, reader);
				}
				// ReadInt64 pairs with WriteInt64, so the full 64-bit id, negative values
				// included, comes back unchanged.
				obj.roleGirlId = reader.ReadInt64();
			}
		}
		if (obj == null)
		{
			obj = new sg::C2GS_Update_Role_Girl_Name_Req();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// schoolName is the only member. A null value yields an empty body and an empty string yields
	/// header 10 then 0.
	/// </summary>
	private static void WriteC2GS_Update_Role_School_Name_Req(sg::C2GS_Update_Role_School_Name_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Update_Role_School_Name_Req))
		{
			ThrowUnexpectedSubtype(typeof(sg::C2GS_Update_Role_School_Name_Req), obj.GetType());
		}
		string text = obj.schoolName;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
	}

	/// <summary>
	/// Field 1 is stored into schoolName and any other number is skipped. Without field 1 the name
	/// stays null on a fresh instance.
	/// </summary>
	private static sg::C2GS_Update_Role_School_Name_Req ReadC2GS_Update_Role_School_Name_Req(sg::C2GS_Update_Role_School_Name_Req obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					obj = new sg::C2GS_Update_Role_School_Name_Req();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.SkipField();
			}
			else
			{
				if (obj == null)
				{
					obj = new sg::C2GS_Update_Role_School_Name_Req();
					ProtoReader.NoteObject(obj, reader);
				}
				sg::C2GS_Update_Role_School_Name_Req other___ = obj;
				string text = reader.ReadString();
				if (text != null)
				{
					other___.schoolName = text;
				}
			}
		}
		if (obj == null)
		{
			obj = new sg::C2GS_Update_Role_School_Name_Req();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// A single bool travels as a varint holding 0 or 1.
	/// </summary>
	private static void WriteC2GS_Vip_Func_Switch_Req(sg::C2GS_Vip_Func_Switch_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Vip_Func_Switch_Req))
		{
			ThrowUnexpectedSubtype(typeof(sg::C2GS_Vip_Func_Switch_Req), obj.GetType());
		}
		// funcSwitch is always written, even when false, so the server sees an explicit off value;
		// compare useChangeNameCard, which omits false.
		bool flag = obj.funcSwitch;
		// false is written as the bytes 8 and 0, and true as 8 and 1. The body is therefore always
		// two bytes long.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(flag, dest);
	}

	/// <summary>
	/// Because the writer always sends field 1, funcSwitch is normally overwritten. If the field is
	/// absent, the instance's current value stays.
	/// </summary>
	private static sg::C2GS_Vip_Func_Switch_Req ReadC2GS_Vip_Func_Switch_Req(sg::C2GS_Vip_Func_Switch_Req obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					obj = new sg::C2GS_Vip_Func_Switch_Req();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.SkipField();
			}
			else
			{
				if (obj == null)
				{
					obj = new sg::C2GS_Vip_Func_Switch_Req();
					ProtoReader.NoteObject(obj, reader);
				}
				// ReadBoolean converts the decoded varint into a bool.
				obj.funcSwitch = reader.ReadBoolean();
			}
		}
		if (obj == null)
		{
			obj = new sg::C2GS_Vip_Func_Switch_Req();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// level is the request's only field and is always written with header 8.
	/// </summary>
	private static void WriteC2GS_Vip_Get_Info_Req(sg::C2GS_Vip_Get_Info_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Vip_Get_Info_Req))
		{
			ThrowUnexpectedSubtype(typeof(sg::C2GS_Vip_Get_Info_Req), obj.GetType());
		}
		// level is written unconditionally; a negative level would be sent as a ten-byte varint
		// since WriteInt32 sign-extends negatives to 64 bits.
		int num = obj.level;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
	}

	/// <summary>
	/// The pattern matches the other single-int readers. Field 1 fills level and other fields are
	/// skipped.
	/// </summary>
	private static sg::C2GS_Vip_Get_Info_Req ReadC2GS_Vip_Get_Info_Req(sg::C2GS_Vip_Get_Info_Req obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					obj = new sg::C2GS_Vip_Get_Info_Req();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.SkipField();
			}
			else
			{
				if (obj == null)
				{
					obj = new sg::C2GS_Vip_Get_Info_Req();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.level = reader.ReadInt32();
			}
		}
		if (obj == null)
		{
			obj = new sg::C2GS_Vip_Get_Info_Req();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// A request with no fields. After the exact-type check nothing is written, leaving a
	/// zero-length body.
	/// </summary>
	private static void WriteC2GS_Vip_Get_List_Req(sg::C2GS_Vip_Get_List_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Vip_Get_List_Req))
		{
			ThrowUnexpectedSubtype(typeof(sg::C2GS_Vip_Get_List_Req), obj.GetType());
		}
	}
}
