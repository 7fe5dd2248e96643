/*
 * Encodes and decodes a group of server-to-client reply messages and their nested item types in
 * the protobuf wire format, with one hand-written writer and reader per type. Each writer first
 * rejects any runtime subclass, then emits fields in ascending field number. Each reader loops
 * over field headers until the reader reports the end of the current message, dispatches on field
 * number, and skips numbers it does not know. Nested list elements go through a
 * StartSubItem/EndSubItem pair around the element's own writer or reader, which must be called in
 * that nested order. Readers always return an instance, even for empty input.
 */
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// Writers and readers of knownTypes 0 to 24: required fields are always written, optional ones
/// only when they differ from their default, and repeated ones as one field per element.
/// </summary>
public sealed partial class MySerialize10 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Declares no fields, so after the type check nothing reaches dest and the message encodes as
	/// zero bytes.
	/// </summary>
	private static void WriteGS2C_Recharge_Update_State_Res(rennotia.GS2C_Recharge_Update_State_Res value, ProtoWriter dest)
	{
		// These writers encode one exact layout, so a derived instance, which could carry extra
		// members, is refused with an exception instead of being written partially.
		if (value.GetType() != typeof(rennotia.GS2C_Recharge_Update_State_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Recharge_Update_State_Res), value.GetType());
	}

	/// <summary>
	/// Every reader in this class follows this shape: value may be null or an instance to fill in,
	/// fields are read until ReadFieldHeader returns 0, and the filled or new instance is returned.
	/// </summary>
	private static rennotia.GS2C_Recharge_Update_State_Res ReadGS2C_Recharge_Update_State_Res(rennotia.GS2C_Recharge_Update_State_Res value, ProtoReader source)
	{
		int field;
		// ReadFieldHeader gives 0 at the end of the input or of the current length-limited
		// sub-item, which is what stops the loop for nested messages.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			// The instance is created on the first field and registered with the reader through
			// NoteObject, so later lookups by the reader can resolve to this same object.
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Recharge_Update_State_Res(), source);
			// This type maps no field numbers, so every incoming field is consumed and thrown
			// away, which keeps the stream positioned on the next header.
			source.SkipField();
		}
		// With no fields at all the loop body never runs, so this makes an empty message decode to
		// a new instance instead of null.
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Recharge_Update_State_Res(), source);
		return value;
	}

	/// <summary>
	/// errorCode is field 1 and is written even when it is 0, so this message is never empty;
	/// errorCode 0 encodes as the two bytes 0x08 0x00, where 0x08 is (1 &lt;&lt; 3) | 0 for field 1
	/// with varint wire type.
	/// </summary>
	private static void WriteGS2C_Reconnection_Res(rennotia.GS2C_Reconnection_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Reconnection_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Reconnection_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
	}

	/// <summary>
	/// Reads errorCode from field 1; any other field number is skipped, so extra fields sent by the
	/// peer do not break decoding.
	/// </summary>
	private static rennotia.GS2C_Reconnection_Res ReadGS2C_Reconnection_Res(rennotia.GS2C_Reconnection_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Reconnection_Res(), source);
			switch (field)
			{
			// If field 1 appears more than once, each read overwrites the previous one, so the
			// last occurrence wins.
			case 1: value.errorCode = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Reconnection_Res(), source);
		return value;
	}

	/// <summary>
	/// errorCode is always written; newRank and roleGirlId are written only when non-zero, so a
	/// reply with errorCode 3 and both others 0 encodes as just 0x08 0x03.
	/// </summary>
	private static void WriteGS2C_Refresh_Girl_Dream_Res(rennotia.GS2C_Refresh_Girl_Dream_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Refresh_Girl_Dream_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Refresh_Girl_Dream_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		// Field 2 as varint has header byte 0x10, (2 << 3) | 0; newRank 5 adds 0x10 0x05 after the
		// errorCode bytes.
		if (value.newRank != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.newRank, dest); }
		// roleGirlId is 64-bit and compared with 0L; it uses the same varint wire type as the
		// 32-bit fields, only the value width differs.
		if (value.roleGirlId != 0L) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt64(value.roleGirlId, dest); }
	}

	/// <summary>
	/// A field left out by the writer because it was 0 is simply never assigned here, so it keeps
	/// whatever value the new instance was constructed with.
	/// </summary>
	private static rennotia.GS2C_Refresh_Girl_Dream_Res ReadGS2C_Refresh_Girl_Dream_Res(rennotia.GS2C_Refresh_Girl_Dream_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Refresh_Girl_Dream_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2: value.newRank = source.ReadInt32(); break;
			case 3: value.roleGirlId = source.ReadInt64(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Refresh_Girl_Dream_Res(), source);
		return value;
	}

	/// <summary>
	/// errorCode is always sent; newRoleRank only when non-zero.
	/// </summary>
	private static void WriteGS2C_Role_Level_Up_Res(rennotia.GS2C_Role_Level_Up_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Role_Level_Up_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Role_Level_Up_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		// A newRoleRank of 0 produces no bytes, so the reader cannot tell "rank 0" from "rank
		// absent".
		if (value.newRoleRank != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.newRoleRank, dest); }
	}

	/// <summary>
	/// Field 1 to errorCode, field 2 to newRoleRank, all else skipped.
	/// </summary>
	private static rennotia.GS2C_Role_Level_Up_Res ReadGS2C_Role_Level_Up_Res(rennotia.GS2C_Role_Level_Up_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Role_Level_Up_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2: value.newRoleRank = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Role_Level_Up_Res(), source);
		return value;
	}

	/// <summary>
	/// errorCode always, then apartmentId (2) and roomId (3) only when non-zero, in that order.
	/// </summary>
	private static void WriteGS2C_Room_Buy_Res(rennotia.GS2C_Room_Buy_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Room_Buy_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_Buy_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.apartmentId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.apartmentId, dest); }
		if (value.roomId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.roomId, dest); }
	}

	/// <summary>
	/// Fields may arrive in any order; each case assigns independently, so 3 before 2 decodes the
	/// same way.
	/// </summary>
	private static rennotia.GS2C_Room_Buy_Res ReadGS2C_Room_Buy_Res(rennotia.GS2C_Room_Buy_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Room_Buy_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2: value.apartmentId = source.ReadInt32(); break;
			case 3: value.roomId = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Room_Buy_Res(), source);
		return value;
	}

	/// <summary>
	/// Element type for the roleRoom list. Every field is optional, so an item whose three fields
	/// are all 0 writes nothing here, yet the parent still emits it as a zero-length entry and it
	/// still counts as one element.
	/// </summary>
	private static void WriteRole_Room(rennotia.GS2C_Room_Info_Res.Role_Room value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Room_Info_Res.Role_Room))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_Info_Res.Role_Room), value.GetType());
		if (value.apartmentId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.apartmentId, dest); }
		if (value.girlId != 0L) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(value.girlId, dest); }
		if (value.roomId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.roomId, dest); }
	}

	/// <summary>
	/// Called by the room info reader with null for each list entry, so each entry yields its own
	/// new instance; a zero-length entry yields an instance with no fields set.
	/// </summary>
	private static rennotia.GS2C_Room_Info_Res.Role_Room ReadRole_Room(rennotia.GS2C_Room_Info_Res.Role_Room value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Room_Info_Res.Role_Room(), source);
			switch (field)
			{
			case 1: value.apartmentId = source.ReadInt32(); break;
			case 2: value.girlId = source.ReadInt64(); break;
			case 3: value.roomId = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Room_Info_Res.Role_Room(), source);
		return value;
	}

	/// <summary>
	/// errorCode as field 1, then one field-2 entry per roleRoom element.
	/// </summary>
	private static void WriteGS2C_Room_Info_Res(rennotia.GS2C_Room_Info_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Room_Info_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_Info_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		// A null list and an empty list both write nothing for field 2, so after a round trip the
		// two cases look the same.
		if (value.roleRoom != null)
			foreach (rennotia.GS2C_Room_Info_Res.Role_Room item in value.roleRoom)
			{
				// Header byte 0x12, (2 << 3) | 2, marks a length-delimited entry, the form used
				// for each nested element.
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				// Opens a length-prefixed sub-item for this element; the token records where it
				// began so the length can be filled in when it is closed.
				SubItemToken tok = ProtoWriter.StartSubItem(item, dest);
				WriteRole_Room(item, dest);
				// Closes the element with the token from the matching StartSubItem; calls must
				// nest strictly or the written lengths would not match the contents.
				ProtoWriter.EndSubItem(tok, dest);
			}
	}

	private static rennotia.GS2C_Room_Info_Res ReadGS2C_Room_Info_Res(rennotia.GS2C_Room_Info_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Room_Info_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2:
				{
					// Limits reading to this entry's declared length, so the nested reader's loop
					// ends at the entry boundary instead of consuming the parent's remaining
					// fields.
					SubItemToken tok = ProtoReader.StartSubItem(source);
					// Each field-2 occurrence appends one element to the existing roleRoom list;
					// this reader never creates the list, so it relies on the list being non-null.
					value.roleRoom.Add(ReadRole_Room(null, source));
					ProtoReader.EndSubItem(tok, source);
				}
				break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Room_Info_Res(), source);
		return value;
	}

	/// <summary>
	/// errorCode always, then taskId only when non-zero.
	/// </summary>
	private static void WriteGS2C_Room_Interactive_Res(rennotia.GS2C_Room_Interactive_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Room_Interactive_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_Interactive_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		// taskId 0 is omitted; taskId 7 adds 0x10 0x07.
		if (value.taskId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.taskId, dest); }
	}

	/// <summary>
	/// Field 1 to errorCode, field 2 to taskId, others skipped.
	/// </summary>
	private static rennotia.GS2C_Room_Interactive_Res ReadGS2C_Room_Interactive_Res(rennotia.GS2C_Room_Interactive_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Room_Interactive_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2: value.taskId = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Room_Interactive_Res(), source);
		return value;
	}

	/// <summary>
	/// Carries only errorCode, always written as field 1.
	/// </summary>
	private static void WriteGS2C_Room_InviteOrChangeGirl_Res(rennotia.GS2C_Room_InviteOrChangeGirl_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Room_InviteOrChangeGirl_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_InviteOrChangeGirl_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
	}

	/// <summary>
	/// Only field 1 is mapped; everything else is discarded.
	/// </summary>
	private static rennotia.GS2C_Room_InviteOrChangeGirl_Res ReadGS2C_Room_InviteOrChangeGirl_Res(rennotia.GS2C_Room_InviteOrChangeGirl_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Room_InviteOrChangeGirl_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Room_InviteOrChangeGirl_Res(), source);
		return value;
	}

	/// <summary>
	/// Same single-field layout: errorCode as field 1, always present.
	/// </summary>
	private static void WriteGS2C_Room_Level_Up_Res(rennotia.GS2C_Room_Level_Up_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Room_Level_Up_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_Level_Up_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
	}

	/// <summary>
	/// Only field 1 is read into the instance.
	/// </summary>
	private static rennotia.GS2C_Room_Level_Up_Res ReadGS2C_Room_Level_Up_Res(rennotia.GS2C_Room_Level_Up_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Room_Level_Up_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Room_Level_Up_Res(), source);
		return value;
	}

	/// <summary>
	/// No fields are declared, so the encoded form is empty.
	/// </summary>
	private static void WriteGS2C_Room_ReEnergy_Res(rennotia.GS2C_Room_ReEnergy_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Room_ReEnergy_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_ReEnergy_Res), value.GetType());
	}

	/// <summary>
	/// Every field is skipped; the result is always a bare instance.
	/// </summary>
	private static rennotia.GS2C_Room_ReEnergy_Res ReadGS2C_Room_ReEnergy_Res(rennotia.GS2C_Room_ReEnergy_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Room_ReEnergy_Res(), source);
			source.SkipField();
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Room_ReEnergy_Res(), source);
		return value;
	}

	/// <summary>
	/// No fields are declared, so nothing is written after the type check.
	/// </summary>
	private static void WriteGS2C_Room_ReLove_Res(rennotia.GS2C_Room_ReLove_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Room_ReLove_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_ReLove_Res), value.GetType());
	}

	/// <summary>
	/// All incoming fields are consumed and ignored.
	/// </summary>
	private static rennotia.GS2C_Room_ReLove_Res ReadGS2C_Room_ReLove_Res(rennotia.GS2C_Room_ReLove_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Room_ReLove_Res(), source);
			source.SkipField();
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Room_ReLove_Res(), source);
		return value;
	}

	/// <summary>
	/// errorCode always, then roomId only when non-zero.
	/// </summary>
	private static void WriteGS2C_Room_SaveRoomId_Res(rennotia.GS2C_Room_SaveRoomId_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Room_SaveRoomId_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_SaveRoomId_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.roomId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.roomId, dest); }
	}

	/// <summary>
	/// Field 1 to errorCode, field 2 to roomId, others skipped.
	/// </summary>
	private static rennotia.GS2C_Room_SaveRoomId_Res ReadGS2C_Room_SaveRoomId_Res(rennotia.GS2C_Room_SaveRoomId_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Room_SaveRoomId_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2: value.roomId = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Room_SaveRoomId_Res(), source);
		return value;
	}

	/// <summary>
	/// Element type for the seeds list; its only field, seedId, is omitted when 0, so such a seed
	/// encodes as an empty sub-item.
	/// </summary>
	private static void Writeseed(rennotia.GS2C_Room_Seed_Get_Res.seed value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Room_Seed_Get_Res.seed))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_Seed_Get_Res.seed), value.GetType());
		if (value.seedId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.seedId, dest); }
	}

	/// <summary>
	/// Called with null per list entry by the seed reply reader; an empty entry still produces one
	/// instance.
	/// </summary>
	private static rennotia.GS2C_Room_Seed_Get_Res.seed Readseed(rennotia.GS2C_Room_Seed_Get_Res.seed value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Room_Seed_Get_Res.seed(), source);
			switch (field)
			{
			case 1: value.seedId = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Room_Seed_Get_Res.seed(), source);
		return value;
	}

	/// <summary>
	/// errorCode as field 1, then one length-delimited field-2 entry per seed.
	/// </summary>
	private static void WriteGS2C_Room_Seed_Get_Res(rennotia.GS2C_Room_Seed_Get_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Room_Seed_Get_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_Seed_Get_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		// A null seeds list writes no entries, the same as an empty one.
		if (value.seeds != null)
			foreach (rennotia.GS2C_Room_Seed_Get_Res.seed item in value.seeds)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken tok = ProtoWriter.StartSubItem(item, dest);
				Writeseed(item, dest);
				ProtoWriter.EndSubItem(tok, dest);
			}
	}

	/// <summary>
	/// Field 1 to errorCode; each field-2 entry is decoded through Readseed inside its own sub-item
	/// bounds.
	/// </summary>
	private static rennotia.GS2C_Room_Seed_Get_Res ReadGS2C_Room_Seed_Get_Res(rennotia.GS2C_Room_Seed_Get_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Room_Seed_Get_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2:
				{
					SubItemToken tok = ProtoReader.StartSubItem(source);
					// Appends in arrival order to the existing seeds list, so element order on the
					// wire is preserved.
					value.seeds.Add(Readseed(null, source));
					ProtoReader.EndSubItem(tok, source);
				}
				break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Room_Seed_Get_Res(), source);
		return value;
	}

	/// <summary>
	/// errorCode, then magicSlot entries as repeated field 2, then mapType as field 3 when
	/// non-zero; the element layout comes from WriteMagic_Slot.
	/// </summary>
	private static void WriteGS2C_Save_Magic_Slot_Res(rennotia.GS2C_Save_Magic_Slot_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Save_Magic_Slot_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Save_Magic_Slot_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.magicSlot != null)
			foreach (rennotia.Magic_Slot item in value.magicSlot)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken tok = ProtoWriter.StartSubItem(item, dest);
				WriteMagic_Slot(item, dest);
				ProtoWriter.EndSubItem(tok, dest);
			}
		// mapType follows the list on the wire; a reader sees it only after all field-2 entries,
		// but readers accept it in any position.
		if (value.mapType != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.mapType, dest); }
	}

	/// <summary>
	/// Field 2 entries are appended to magicSlot through ReadMagic_Slot; field 3 sets mapType.
	/// </summary>
	private static rennotia.GS2C_Save_Magic_Slot_Res ReadGS2C_Save_Magic_Slot_Res(rennotia.GS2C_Save_Magic_Slot_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Save_Magic_Slot_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2:
				{
					SubItemToken tok = ProtoReader.StartSubItem(source);
					// One element per field-2 occurrence, each read from a fresh null start.
					value.magicSlot.Add(ReadMagic_Slot(null, source));
					ProtoReader.EndSubItem(tok, source);
				}
				break;
			case 3: value.mapType = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Save_Magic_Slot_Res(), source);
		return value;
	}

	/// <summary>
	/// errorCode, then one field-2 entry per companyList element, encoded by WriteCompany_Info.
	/// </summary>
	private static void WriteGS2C_Search_Company_Res(rennotia.GS2C_Search_Company_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Search_Company_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Search_Company_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.companyList != null)
			foreach (rennotia.Company_Info item in value.companyList)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken tok = ProtoWriter.StartSubItem(item, dest);
				WriteCompany_Info(item, dest);
				ProtoWriter.EndSubItem(tok, dest);
			}
	}

	/// <summary>
	/// Appends each field-2 entry, decoded through ReadCompany_Info, to the existing companyList.
	/// </summary>
	private static rennotia.GS2C_Search_Company_Res ReadGS2C_Search_Company_Res(rennotia.GS2C_Search_Company_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Search_Company_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2:
				{
					SubItemToken tok = ProtoReader.StartSubItem(source);
					value.companyList.Add(ReadCompany_Info(null, source));
					ProtoReader.EndSubItem(tok, source);
				}
				break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Search_Company_Res(), source);
		return value;
	}

	/// <summary>
	/// Nested type with no declared fields; it writes nothing after the type check.
	/// </summary>
	private static void WriteWarShip_Basic_Info(rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info), value.GetType());
	}

	/// <summary>
	/// Skips every field, so any content sent for this type is dropped and a bare instance
	/// returned.
	/// </summary>
	private static rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info ReadWarShip_Basic_Info(rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info(), source);
			source.SkipField();
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info(), source);
		return value;
	}

	/// <summary>
	/// Only errorCode is encoded, always as field 1.
	/// </summary>
	private static void WriteGS2C_Send_Degree_Up_Res(rennotia.GS2C_Send_Degree_Up_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Send_Degree_Up_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Send_Degree_Up_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
	}

	/// <summary>
	/// Reads field 1 into errorCode and skips everything else.
	/// </summary>
	private static rennotia.GS2C_Send_Degree_Up_Res ReadGS2C_Send_Degree_Up_Res(rennotia.GS2C_Send_Degree_Up_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Send_Degree_Up_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Send_Degree_Up_Res(), source);
		return value;
	}

	/// <summary>
	/// errorCode as field 1, always written.
	/// </summary>
	private static void WriteGS2C_Send_Email_Res(rennotia.GS2C_Send_Email_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Send_Email_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Send_Email_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
	}

	/// <summary>
	/// Only field 1 is mapped.
	/// </summary>
	private static rennotia.GS2C_Send_Email_Res ReadGS2C_Send_Email_Res(rennotia.GS2C_Send_Email_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Send_Email_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Send_Email_Res(), source);
		return value;
	}

	/// <summary>
	/// errorCode always, then fields 2 to 6 each only when non-zero; a reply with only itemId 10
	/// set besides errorCode 0 encodes as 0x08 0x00 0x18 0x0A.
	/// </summary>
	private static void WriteGS2C_Shop_Buy_Res(rennotia.GS2C_Shop_Buy_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Shop_Buy_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Shop_Buy_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		// Each optional int is tested on its own, so any mix of zero and non-zero counts is
		// encoded correctly, with zeros left out.
		if (value.haveBuyCount != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.haveBuyCount, dest); }
		if (value.itemId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.itemId, dest); }
		if (value.itemNum != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.itemNum, dest); }
		if (value.limitCount != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.limitCount, dest); }
		if (value.shopId != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(value.shopId, dest); }
	}

	/// <summary>
	/// Fields 1 to 6 map one-to-one onto the six int members; unknown numbers are skipped.
	/// </summary>
	private static rennotia.GS2C_Shop_Buy_Res ReadGS2C_Shop_Buy_Res(rennotia.GS2C_Shop_Buy_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Shop_Buy_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2: value.haveBuyCount = source.ReadInt32(); break;
			case 3: value.itemId = source.ReadInt32(); break;
			case 4: value.itemNum = source.ReadInt32(); break;
			case 5: value.limitCount = source.ReadInt32(); break;
			case 6: value.shopId = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Shop_Buy_Res(), source);
		return value;
	}

	/// <summary>
	/// errorCode, goods entries as repeated field 2, then refreshMoney, refreshTime, shopId and
	/// shopName as fields 3 to 6 when set.
	/// </summary>
	private static void WriteGS2C_Shop_Get_Goods_Res(rennotia.GS2C_Shop_Get_Goods_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Shop_Get_Goods_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Shop_Get_Goods_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.goods != null)
			foreach (rennotia.Shop_Goods item in value.goods)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken tok = ProtoWriter.StartSubItem(item, dest);
				WriteShop_Goods(item, dest);
				ProtoWriter.EndSubItem(tok, dest);
			}
		if (value.refreshMoney != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.refreshMoney, dest); }
		// refreshTime is 64-bit and written as a varint only when non-zero.
		if (value.refreshTime != 0L) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt64(value.refreshTime, dest); }
		if (value.shopId != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.shopId, dest); }
		// shopName is tested for null, not emptiness, so an empty string is still sent as header
		// 0x32, (6 << 3) | 2, followed by length 0.
		if (value.shopName != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); ProtoWriter.WriteString(value.shopName, dest); }
	}

	/// <summary>
	/// Field 2 appends Shop_Goods elements to the existing goods list; the scalar fields and
	/// shopName are assigned directly.
	/// </summary>
	private static rennotia.GS2C_Shop_Get_Goods_Res ReadGS2C_Shop_Get_Goods_Res(rennotia.GS2C_Shop_Get_Goods_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Shop_Get_Goods_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2:
				{
					SubItemToken tok = ProtoReader.StartSubItem(source);
					value.goods.Add(ReadShop_Goods(null, source));
					ProtoReader.EndSubItem(tok, source);
				}
				break;
			case 3: value.refreshMoney = source.ReadInt32(); break;
			case 4: value.refreshTime = source.ReadInt64(); break;
			case 5: value.shopId = source.ReadInt32(); break;
			// The string is assigned only when the reader returns non-null, so a null result
			// leaves the current shopName untouched.
			case 6: { string tmp = source.ReadString(); if (tmp != null) value.shopName = tmp; } break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Shop_Get_Goods_Res(), source);
		return value;
	}

	/// <summary>
	/// No declared fields; the encoded message is empty.
	/// </summary>
	private static void WriteGS2C_Shop_Push_Goods_Res(rennotia.GS2C_Shop_Push_Goods_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Shop_Push_Goods_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Shop_Push_Goods_Res), value.GetType());
	}

	/// <summary>
	/// All fields are skipped and a bare instance returned.
	/// </summary>
	private static rennotia.GS2C_Shop_Push_Goods_Res ReadGS2C_Shop_Push_Goods_Res(rennotia.GS2C_Shop_Push_Goods_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Shop_Push_Goods_Res(), source);
			source.SkipField();
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Shop_Push_Goods_Res(), source);
		return value;
	}

	/// <summary>
	/// Same field numbers, types and rules as the get-goods reply, so both messages share one wire
	/// layout.
	/// </summary>
	private static void WriteGS2C_Shop_Refresh_Res(rennotia.GS2C_Shop_Refresh_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Shop_Refresh_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Shop_Refresh_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.goods != null)
			foreach (rennotia.Shop_Goods item in value.goods)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken tok = ProtoWriter.StartSubItem(item, dest);
				WriteShop_Goods(item, dest);
				ProtoWriter.EndSubItem(tok, dest);
			}
		if (value.refreshMoney != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.refreshMoney, dest); }
		if (value.refreshTime != 0L) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt64(value.refreshTime, dest); }
		if (value.shopId != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.shopId, dest); }
		if (value.shopName != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); ProtoWriter.WriteString(value.shopName, dest); }
	}

	/// <summary>
	/// Decodes the same six fields in the same way as the get-goods reader, appending goods and
	/// assigning the rest.
	/// </summary>
	private static rennotia.GS2C_Shop_Refresh_Res ReadGS2C_Shop_Refresh_Res(rennotia.GS2C_Shop_Refresh_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Shop_Refresh_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2:
				{
					SubItemToken tok = ProtoReader.StartSubItem(source);
					value.goods.Add(ReadShop_Goods(null, source));
					ProtoReader.EndSubItem(tok, source);
				}
				break;
			case 3: value.refreshMoney = source.ReadInt32(); break;
			case 4: value.refreshTime = source.ReadInt64(); break;
			case 5: value.shopId = source.ReadInt32(); break;
			// A non-null string read replaces shopName; otherwise the existing value stays.
			case 6: { string tmp = source.ReadString(); if (tmp != null) value.shopName = tmp; } break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Shop_Refresh_Res(), source);
		return value;
	}

	/// <summary>
	/// Only errorCode is encoded, always as field 1.
	/// </summary>
	private static void WriteGS2C_Skill_Change_Res(rennotia.GS2C_Skill_Change_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Skill_Change_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Skill_Change_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
	}

	/// <summary>
	/// Reads field 1 into errorCode; all other fields are skipped.
	/// </summary>
	private static rennotia.GS2C_Skill_Change_Res ReadGS2C_Skill_Change_Res(rennotia.GS2C_Skill_Change_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Skill_Change_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Skill_Change_Res(), source);
		return value;
	}
}
