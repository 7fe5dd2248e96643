/*
 * Encodes and decodes game response messages and their nested entries in protocol buffer wire
 * format, using protobuf-net's ProtoWriter and ProtoReader directly. Each message type has a Write
 * method and a Read method. The Write method rejects derived types and then emits field headers
 * and values in field-number order. The Read method loops over incoming field headers, creates the
 * instance when it meets the first field, and dispatches on the field number. Nested messages and
 * list elements are framed by StartSubItem and EndSubItem, and the outer method calls the inner
 * Write or Read for the body. Read methods add list elements to collections that must already
 * exist on the instance, and they skip field numbers they do not know.
 */
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// Writers and readers of knownTypes 75 to 99: required fields are always written, optional ones
/// only when they differ from their default, and repeated ones as one field per element.
/// </summary>
public sealed partial class MySerialize10 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Emits roleName as field 1 only when it is not null, so an empty string is still written as a
	/// zero-length field. It then always emits hitPrizeId as field 2, so a zero prize id still
	/// costs two bytes: header 0x10 followed by 0x00.
	/// </summary>
	private static void WriteTreasure_Log_Global(rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global value, ProtoWriter dest)
	{
		// The runtime type must match exactly. An instance of any class derived from
		// Treasure_Log_Global throws here, before any byte reaches dest.
		if (value.GetType() != typeof(rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global), value.GetType());
		if (value.roleName != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(value.roleName, dest); }
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.hitPrizeId, dest);
	}

	/// <summary>
	/// Fills the given instance, or builds a new one when value is null, as the list readers below
	/// pass it. Fields may arrive in any order. A scalar field that appears twice is overwritten,
	/// so the last hitPrizeId on the wire wins.
	/// </summary>
	private static rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global ReadTreasure_Log_Global(rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global value, ProtoReader source)
	{
		int field;
		// ReadFieldHeader returns zero at the end of the data or at the limit of the current
		// sub-item, which ends the loop. Inside a nested element, that limit is the element's own
		// end, not the end of the outer message.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			// The instance is created on the first field and handed to NoteObject so that the
			// reader registers it. The check runs for every field, but the object is created only
			// once.
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global(), source);
			switch (field)
			{
			// A null result from ReadString leaves roleName as it was, so an instance passed in by
			// the caller keeps its earlier name.
			case 1: { string tmp = source.ReadString(); if (tmp != null) value.roleName = tmp; } break;
			case 2: value.hitPrizeId = source.ReadInt32(); break;
			// Unknown field numbers are skipped according to their wire type, so a message that
			// carries extra fields still decodes its known ones.
			default: source.SkipField(); break;
			}
		}
		// An empty body, such as a zero-length sub-item, still yields a new instance rather than
		// null. The callers that Add the result therefore never add null.
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global(), source);
		return value;
	}

	/// <summary>
	/// All four ints are written unconditionally, in field order 1 to 4. An entry whose values are
	/// all zero still takes eight bytes: a one-byte header and a one-byte zero for each field.
	/// </summary>
	private static void WriteTreasure_Dic(rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.itemId, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.itemNum, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.prizePosition, dest);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.quality, dest);
	}

	/// <summary>
	/// Each field number maps to one int member. A field that is missing leaves that member at its
	/// constructed or supplied value.
	/// </summary>
	private static rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic ReadTreasure_Dic(rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic(), source);
			switch (field)
			{
			case 1: value.itemId = source.ReadInt32(); break;
			case 2: value.itemNum = source.ReadInt32(); break;
			case 3: value.prizePosition = source.ReadInt32(); break;
			case 4: value.quality = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic(), source);
		return value;
	}

	/// <summary>
	/// Writes errorCode, then each Treasure_Dic as its own field 2, then each global log as its own
	/// field 3. Both a null list and an empty list write nothing, so the reader cannot tell the two
	/// apart.
	/// </summary>
	private static void WriteGS2C_TreasureIsland_Initial_Res(rennotia.GS2C_TreasureIsland_Initial_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_TreasureIsland_Initial_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TreasureIsland_Initial_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.treasureDics != null)
			foreach (rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic item in value.treasureDics)
			{
				// Field 2 with wire type String has the header byte 0x12. StartSubItem and
				// EndSubItem wrap the nested body so that its byte length precedes it on the wire.
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken tok = ProtoWriter.StartSubItem(item, dest);
				WriteTreasure_Dic(item, dest);
				ProtoWriter.EndSubItem(tok, dest);
			}
		if (value.treasureGlobalLogs != null)
			foreach (rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global item in value.treasureGlobalLogs)
			{
				// The global log entries follow every treasure entry, under header byte 0x1A. A
				// reader still accepts fields 2 and 3 interleaved, because it dispatches each
				// field on its own.
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken tok = ProtoWriter.StartSubItem(item, dest);
				WriteTreasure_Log_Global(item, dest);
				ProtoWriter.EndSubItem(tok, dest);
			}
	}

	/// <summary>
	/// Builds the response and appends one list element for each occurrence of field 2 or field 3.
	/// Elements keep the order in which they appear on the wire.
	/// </summary>
	private static rennotia.GS2C_TreasureIsland_Initial_Res ReadGS2C_TreasureIsland_Initial_Res(rennotia.GS2C_TreasureIsland_Initial_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TreasureIsland_Initial_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2:
				{
					// StartSubItem reads the element's length prefix and limits the reader to it,
					// so ReadTreasure_Dic stops at the end of this element. EndSubItem then
					// returns the reader to the outer message's limit.
					SubItemToken tok = ProtoReader.StartSubItem(source);
					// Passing null makes each element a new Treasure_Dic. This reader never
					// creates treasureDics, so Add needs the list to be non-null already, for
					// example set up by the type itself.
					value.treasureDics.Add(ReadTreasure_Dic(null, source));
					ProtoReader.EndSubItem(tok, source);
				}
				break;
			case 3:
				{
					SubItemToken tok = ProtoReader.StartSubItem(source);
					// Follows the same pattern as field 2. Each global log gets a fresh object,
					// and treasureGlobalLogs must already exist for Add to succeed.
					value.treasureGlobalLogs.Add(ReadTreasure_Log_Global(null, source));
					ProtoReader.EndSubItem(tok, source);
				}
				break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TreasureIsland_Initial_Res(), source);
		return value;
	}

	/// <summary>
	/// Both fields are ints written as varints and written unconditionally. itemName is an int
	/// here, not a string, and is encoded like itemNum.
	/// </summary>
	private static void WriteTreasureLog(rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.itemName, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.itemNum, dest);
	}

	/// <summary>
	/// Missing fields leave the new instance's defaults. A repeated field keeps the last value
	/// read.
	/// </summary>
	private static rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog ReadTreasureLog(rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog(), source);
			switch (field)
			{
			case 1: value.itemName = source.ReadInt32(); break;
			case 2: value.itemNum = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog(), source);
		return value;
	}

	/// <summary>
	/// prizeId is written unpacked, with a field 2 header for each int. The prize list [5, 7]
	/// therefore becomes 0x10 0x05 0x10 0x07.
	/// </summary>
	private static void WriteGS2C_TreasureIsland_Lottery_Res(rennotia.GS2C_TreasureIsland_Lottery_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_TreasureIsland_Lottery_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TreasureIsland_Lottery_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.prizeId != null)
			foreach (int item in value.prizeId)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item, dest);
			}
		// Each TreasureLog becomes its own length-delimited field 3 under header 0x1A, with its
		// two varint fields inside.
		if (value.treasureLogs != null)
			foreach (rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog item in value.treasureLogs)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken tok = ProtoWriter.StartSubItem(item, dest);
				WriteTreasureLog(item, dest);
				ProtoWriter.EndSubItem(tok, dest);
			}
	}

	/// <summary>
	/// Reads errorCode, collects prize ids from field 2 in either encoding, and appends one
	/// TreasureLog per field 3. The prizeId and treasureLogs lists must already exist on the
	/// instance.
	/// </summary>
	private static rennotia.GS2C_TreasureIsland_Lottery_Res ReadGS2C_TreasureIsland_Lottery_Res(rennotia.GS2C_TreasureIsland_Lottery_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TreasureIsland_Lottery_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2:
				// Field 2 is accepted in both encodings. A length-delimited field is a packed
				// block of consecutive varints, and a varint field holds one value. For example,
				// 0x12 0x02 0x05 0x07 adds 5 and 7, the same result as the unpacked form the
				// writer produces.
				if (source.WireType == WireType.String)
				{
					SubItemToken tok = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source)) value.prizeId.Add(source.ReadInt32());
					ProtoReader.EndSubItem(tok, source);
				}
				else value.prizeId.Add(source.ReadInt32());
				break;
			case 3:
				{
					SubItemToken tok = ProtoReader.StartSubItem(source);
					// Each log is read into a new instance and appended, so the number of field 3
					// occurrences equals the number of entries added.
					value.treasureLogs.Add(ReadTreasureLog(null, source));
					ProtoReader.EndSubItem(tok, source);
				}
				break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TreasureIsland_Lottery_Res(), source);
		return value;
	}

	/// <summary>
	/// errorCode is the only field and is always written, so a zero code still yields the two bytes
	/// 0x08 0x00.
	/// </summary>
	private static void WriteGS2C_Update_Role_Avatar_Res(rennotia.GS2C_Update_Role_Avatar_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Update_Role_Avatar_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_Avatar_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
	}

	/// <summary>
	/// An empty body decodes to a new instance with errorCode left at its default. A repeated field
	/// 1 keeps the last value.
	/// </summary>
	private static rennotia.GS2C_Update_Role_Avatar_Res ReadGS2C_Update_Role_Avatar_Res(rennotia.GS2C_Update_Role_Avatar_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Update_Role_Avatar_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Update_Role_Avatar_Res(), source);
		return value;
	}

	/// <summary>
	/// The layout matches the other single-code responses: one varint field 1, always present.
	/// </summary>
	private static void WriteGS2C_Update_Role_Birthday_Res(rennotia.GS2C_Update_Role_Birthday_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Update_Role_Birthday_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_Birthday_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
	}

	/// <summary>
	/// Any field other than 1 is skipped, so a sender can add fields without breaking this reader.
	/// </summary>
	private static rennotia.GS2C_Update_Role_Birthday_Res ReadGS2C_Update_Role_Birthday_Res(rennotia.GS2C_Update_Role_Birthday_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Update_Role_Birthday_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Update_Role_Birthday_Res(), source);
		return value;
	}

	/// <summary>
	/// Writes only errorCode. A code of 150 needs two varint bytes, 0x96 0x01, after the header
	/// 0x08.
	/// </summary>
	private static void WriteGS2C_Update_Role_Family_Res(rennotia.GS2C_Update_Role_Family_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Update_Role_Family_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_Family_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
	}

	/// <summary>
	/// Field 1 sets errorCode. Everything else is discarded by wire type.
	/// </summary>
	private static rennotia.GS2C_Update_Role_Family_Res ReadGS2C_Update_Role_Family_Res(rennotia.GS2C_Update_Role_Family_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Update_Role_Family_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Update_Role_Family_Res(), source);
		return value;
	}

	/// <summary>
	/// errorCode and needIngot are both always written, field 1 then field 2, even when either is
	/// zero.
	/// </summary>
	private static void WriteGS2C_Update_Role_Fleet_Name_Jalvonor_Res(rennotia.GS2C_Update_Role_Fleet_Name_Jalvonor_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Update_Role_Fleet_Name_Jalvonor_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_Fleet_Name_Jalvonor_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.needIngot, dest);
	}

	/// <summary>
	/// needIngot arrives as field 2. If it is absent, the new instance keeps its default.
	/// </summary>
	private static rennotia.GS2C_Update_Role_Fleet_Name_Jalvonor_Res ReadGS2C_Update_Role_Fleet_Name_Jalvonor_Res(rennotia.GS2C_Update_Role_Fleet_Name_Jalvonor_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Update_Role_Fleet_Name_Jalvonor_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2: value.needIngot = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Update_Role_Fleet_Name_Jalvonor_Res(), source);
		return value;
	}

	/// <summary>
	/// Writes only errorCode, as a varint field 1, regardless of its value.
	/// </summary>
	private static void WriteGS2C_Update_Role_Fleet_Name_Res(rennotia.GS2C_Update_Role_Fleet_Name_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Update_Role_Fleet_Name_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_Fleet_Name_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
	}

	/// <summary>
	/// Only field 1 is kept. An empty message still returns a non-null instance.
	/// </summary>
	private static rennotia.GS2C_Update_Role_Fleet_Name_Res ReadGS2C_Update_Role_Fleet_Name_Res(rennotia.GS2C_Update_Role_Fleet_Name_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Update_Role_Fleet_Name_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Update_Role_Fleet_Name_Res(), source);
		return value;
	}

	/// <summary>
	/// errorCode is always written. roleGirlId, roleGirlName and useChangeNameCard are omitted when
	/// they are 0, null or empty, and false, respectively. A response carrying only errorCode 3 is
	/// therefore just 0x08 0x03.
	/// </summary>
	private static void WriteGS2C_Update_Role_Girl_Name_Res(rennotia.GS2C_Update_Role_Girl_Name_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Update_Role_Girl_Name_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_Girl_Name_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.roleGirlId != 0L) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(value.roleGirlId, dest); }
		// Unlike the null-only string checks earlier in this file, an empty name is also omitted
		// here. On reading, roleGirlName is then left as the instance already holds it.
		if (value.roleGirlName != null && value.roleGirlName != "") { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(value.roleGirlName, dest); }
		if (value.useChangeNameCard) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.useChangeNameCard, dest); }
	}

	/// <summary>
	/// The optional fields that were not sent keep their current values. A round trip restores a
	/// zero id, an empty or null name, or false only if the instance already starts that way.
	/// </summary>
	private static rennotia.GS2C_Update_Role_Girl_Name_Res ReadGS2C_Update_Role_Girl_Name_Res(rennotia.GS2C_Update_Role_Girl_Name_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Update_Role_Girl_Name_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2: value.roleGirlId = source.ReadInt64(); break;
			// A null read result is ignored, so an earlier roleGirlName on a supplied instance
			// survives.
			case 3: { string tmp = source.ReadString(); if (tmp != null) value.roleGirlName = tmp; } break;
			case 4: value.useChangeNameCard = source.ReadBoolean(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Update_Role_Girl_Name_Res(), source);
		return value;
	}

	/// <summary>
	/// schoolName is skipped when it is null or empty. errorCode is always present.
	/// </summary>
	private static void WriteGS2C_Update_Role_School_Name_Res(rennotia.GS2C_Update_Role_School_Name_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Update_Role_School_Name_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_School_Name_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.schoolName != null && value.schoolName != "") { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(value.schoolName, dest); }
	}

	/// <summary>
	/// Field 2 replaces schoolName only when ReadString returns non-null.
	/// </summary>
	private static rennotia.GS2C_Update_Role_School_Name_Res ReadGS2C_Update_Role_School_Name_Res(rennotia.GS2C_Update_Role_School_Name_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Update_Role_School_Name_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2: { string tmp = source.ReadString(); if (tmp != null) value.schoolName = tmp; } break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Update_Role_School_Name_Res(), source);
		return value;
	}

	/// <summary>
	/// Writes errorCode alone, as an unconditional varint field 1.
	/// </summary>
	private static void WriteGS2C_Vip_Func_Switch_Res(rennotia.GS2C_Vip_Func_Switch_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Vip_Func_Switch_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Vip_Func_Switch_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
	}

	/// <summary>
	/// Decodes the single errorCode and skips any other field.
	/// </summary>
	private static rennotia.GS2C_Vip_Func_Switch_Res ReadGS2C_Vip_Func_Switch_Res(rennotia.GS2C_Vip_Func_Switch_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Vip_Func_Switch_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Vip_Func_Switch_Res(), source);
		return value;
	}

	/// <summary>
	/// vip is a single nested message, written as field 2 only when it is present. WriteBI_Vip_Mes
	/// emits no fields, so a present vip encodes as header 0x12 followed by a zero length byte.
	/// </summary>
	private static void WriteGS2C_Vip_Get_Info_Res(rennotia.GS2C_Vip_Get_Info_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Vip_Get_Info_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Vip_Get_Info_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.vip != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken tok = ProtoWriter.StartSubItem(value.vip, dest);
			WriteBI_Vip_Mes(value.vip, dest);
			ProtoWriter.EndSubItem(tok, dest);
		}
	}

	/// <summary>
	/// Keeps errorCode and at most one vip object. An absent field 2 leaves vip as the instance
	/// already has it.
	/// </summary>
	private static rennotia.GS2C_Vip_Get_Info_Res ReadGS2C_Vip_Get_Info_Res(rennotia.GS2C_Vip_Get_Info_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Vip_Get_Info_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2:
				{
					SubItemToken tok = ProtoReader.StartSubItem(source);
					// Passing the current value.vip rather than null merges a repeated field 2
					// into the same object instead of replacing it. When vip is null, the nested
					// reader creates one.
					value.vip = ReadBI_Vip_Mes(value.vip, source);
					ProtoReader.EndSubItem(tok, source);
				}
				break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Vip_Get_Info_Res(), source);
		return value;
	}

	/// <summary>
	/// Each BI_Vip_Mes in vips becomes its own field 2. The element writer emits nothing, so n
	/// elements encode as n pairs of 0x12 0x00, which carries only the count.
	/// </summary>
	private static void WriteGS2C_Vip_Get_List_Res(rennotia.GS2C_Vip_Get_List_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Vip_Get_List_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Vip_Get_List_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.vips != null)
			foreach (rennotia.BI_Vip_Mes item in value.vips)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken tok = ProtoWriter.StartSubItem(item, dest);
				WriteBI_Vip_Mes(item, dest);
				ProtoWriter.EndSubItem(tok, dest);
			}
	}

	private static rennotia.GS2C_Vip_Get_List_Res ReadGS2C_Vip_Get_List_Res(rennotia.GS2C_Vip_Get_List_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Vip_Get_List_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2:
				{
					SubItemToken tok = ProtoReader.StartSubItem(source);
					// Each element is read into a new instance because null is passed, so list
					// order matches wire order. The vips list must already be non-null.
					value.vips.Add(ReadBI_Vip_Mes(null, source));
					ProtoReader.EndSubItem(tok, source);
				}
				break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Vip_Get_List_Res(), source);
		return value;
	}

	/// <summary>
	/// type and status are always written. isReceive is written only when true, and endTime only
	/// when nonzero. A false status still emits 0x10 0x00.
	/// </summary>
	private static void WriteMonthCard(rennotia.GS2C_Vip_Get_Player_Res.MonthCard value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Vip_Get_Player_Res.MonthCard))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Vip_Get_Player_Res.MonthCard), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.type, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(value.status, dest);
		if (value.isReceive) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.isReceive, dest); }
		// endTime is written with WriteInt64, so a value beyond the int range still fits in one
		// varint field.
		if (value.endTime != 0L) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt64(value.endTime, dest); }
	}

	/// <summary>
	/// Reads the two required and two optional fields in any order. An absent isReceive or endTime
	/// keeps the instance's default.
	/// </summary>
	private static rennotia.GS2C_Vip_Get_Player_Res.MonthCard ReadMonthCard(rennotia.GS2C_Vip_Get_Player_Res.MonthCard value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Vip_Get_Player_Res.MonthCard(), source);
			switch (field)
			{
			case 1: value.type = source.ReadInt32(); break;
			case 2: value.status = source.ReadBoolean(); break;
			case 3: value.isReceive = source.ReadBoolean(); break;
			case 4: value.endTime = source.ReadInt64(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Vip_Get_Player_Res.MonthCard(), source);
		return value;
	}

	/// <summary>
	/// Writes errorCode, then one length-delimited field 2 per month card, in the collection's
	/// enumeration order.
	/// </summary>
	private static void WriteGS2C_Vip_Get_Player_Res(rennotia.GS2C_Vip_Get_Player_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Vip_Get_Player_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Vip_Get_Player_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.monthCards != null)
			foreach (rennotia.GS2C_Vip_Get_Player_Res.MonthCard item in value.monthCards)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken tok = ProtoWriter.StartSubItem(item, dest);
				WriteMonthCard(item, dest);
				ProtoWriter.EndSubItem(tok, dest);
			}
	}

	/// <summary>
	/// Appends a new MonthCard for each field 2. monthCards must exist before decoding, because it
	/// is never assigned here.
	/// </summary>
	private static rennotia.GS2C_Vip_Get_Player_Res ReadGS2C_Vip_Get_Player_Res(rennotia.GS2C_Vip_Get_Player_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Vip_Get_Player_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2:
				{
					SubItemToken tok = ProtoReader.StartSubItem(source);
					value.monthCards.Add(ReadMonthCard(null, source));
					ProtoReader.EndSubItem(tok, source);
				}
				break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Vip_Get_Player_Res(), source);
		return value;
	}

	/// <summary>
	/// All three fields are optional. The names are written only when not null, and circulation
	/// only when nonzero, so a default entry encodes as an empty body.
	/// </summary>
	private static void WriteWeekMagazineInfo(rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo), value.GetType());
		if (value.roleName != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(value.roleName, dest); }
		if (value.girlName != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(value.girlName, dest); }
		if (value.circulation != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.circulation, dest); }
	}

	/// <summary>
	/// Builds one ranking entry. Missing names stay null or unchanged, and a missing circulation
	/// stays at its default.
	/// </summary>
	private static rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo ReadWeekMagazineInfo(rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo(), source);
			switch (field)
			{
			// Unlike the other string readers in this file, the result is assigned without a null
			// check, so it replaces any value already on a supplied instance.
			case 1: value.roleName = source.ReadString(); break;
			case 2: value.girlName = source.ReadString(); break;
			case 3: value.circulation = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo(), source);
		return value;
	}

	/// <summary>
	/// Writes errorCode and then each WeekMagazineInfo in info as its own field 2.
	/// </summary>
	private static void WriteGS2C_Week_Magazine_Ranking_Res(rennotia.GS2C_Week_Magazine_Ranking_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Week_Magazine_Ranking_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Week_Magazine_Ranking_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.info != null)
			foreach (rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo item in value.info)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken tok = ProtoWriter.StartSubItem(item, dest);
				WriteWeekMagazineInfo(item, dest);
				ProtoWriter.EndSubItem(tok, dest);
			}
	}

	/// <summary>
	/// Collects ranking entries into info in wire order. info must already be non-null for Add.
	/// </summary>
	private static rennotia.GS2C_Week_Magazine_Ranking_Res ReadGS2C_Week_Magazine_Ranking_Res(rennotia.GS2C_Week_Magazine_Ranking_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Week_Magazine_Ranking_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2:
				{
					SubItemToken tok = ProtoReader.StartSubItem(source);
					value.info.Add(ReadWeekMagazineInfo(null, source));
					ProtoReader.EndSubItem(tok, source);
				}
				break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Week_Magazine_Ranking_Res(), source);
		return value;
	}

	/// <summary>
	/// slotId and magicId are both always written, so every slot costs at least four bytes.
	/// </summary>
	private static void WriteMagic_Slot(rennotia.Magic_Slot value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.Magic_Slot))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Magic_Slot), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.slotId, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.magicId, dest);
	}

	/// <summary>
	/// Reads the two slot ints. Duplicate fields overwrite earlier values.
	/// </summary>
	private static rennotia.Magic_Slot ReadMagic_Slot(rennotia.Magic_Slot value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.Magic_Slot(), source);
			switch (field)
			{
			case 1: value.slotId = source.ReadInt32(); break;
			case 2: value.magicId = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.Magic_Slot(), source);
		return value;
	}

	/// <summary>
	/// Fields 1 and 3 to 7 are always written. The three strings are written when not null,
	/// departmentInfo as one field 10 per element, isAllowJoin only when true, and ranking only
	/// when nonzero. Field 10's header is (10 &lt;&lt; 3) | 2 = 82, still a single byte, 0x52.
	/// </summary>
	private static void WriteCompany_Info(rennotia.Company_Info value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.Company_Info))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Company_Info), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// companyId and chairmanId are written with WriteInt64, unlike the other numeric fields,
		// which use WriteInt32.
		ProtoWriter.WriteInt64(value.companyId, dest);
		if (value.companyName != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(value.companyName, dest); }
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.companyRank, dest);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.companyExp, dest);
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.staffNum, dest);
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.capitalNum, dest);
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
		ProtoWriter.WriteInt64(value.chairmanId, dest);
		if (value.chairmanName != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); ProtoWriter.WriteString(value.chairmanName, dest); }
		if (value.notice != null) { ProtoWriter.WriteFieldHeader(9, WireType.String, dest); ProtoWriter.WriteString(value.notice, dest); }
		// The department entries are written between notice and isAllowJoin, following
		// field-number order.
		if (value.departmentInfo != null)
			foreach (rennotia.Department_Info item in value.departmentInfo)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
				SubItemToken tok = ProtoWriter.StartSubItem(item, dest);
				WriteDepartment_Info(item, dest);
				ProtoWriter.EndSubItem(tok, dest);
			}
		if (value.isAllowJoin) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.isAllowJoin, dest); }
		if (value.ranking != 0) { ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest); ProtoWriter.WriteInt32(value.ranking, dest); }
	}

	/// <summary>
	/// Fields land on the instance in whatever order they arrive. Department entries accumulate in
	/// departmentInfo, which must already exist. A missing isAllowJoin or ranking keeps its current
	/// value.
	/// </summary>
	private static rennotia.Company_Info ReadCompany_Info(rennotia.Company_Info value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.Company_Info(), source);
			switch (field)
			{
			case 1: value.companyId = source.ReadInt64(); break;
			case 2: { string tmp = source.ReadString(); if (tmp != null) value.companyName = tmp; } break;
			case 3: value.companyRank = source.ReadInt32(); break;
			case 4: value.companyExp = source.ReadInt32(); break;
			case 5: value.staffNum = source.ReadInt32(); break;
			case 6: value.capitalNum = source.ReadInt32(); break;
			case 7: value.chairmanId = source.ReadInt64(); break;
			case 8: { string tmp = source.ReadString(); if (tmp != null) value.chairmanName = tmp; } break;
			case 9: { string tmp = source.ReadString(); if (tmp != null) value.notice = tmp; } break;
			case 10:
				{
					SubItemToken tok = ProtoReader.StartSubItem(source);
					// Each department is read into a new object within its own length limit and
					// then appended.
					value.departmentInfo.Add(ReadDepartment_Info(null, source));
					ProtoReader.EndSubItem(tok, source);
				}
				break;
			case 11: value.isAllowJoin = source.ReadBoolean(); break;
			case 12: value.ranking = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.Company_Info(), source);
		return value;
	}

	/// <summary>
	/// Every field is optional and skipped at zero. A default instance writes no bytes, and inside
	/// a list it becomes an empty sub-item that ReadShop_Goods turns back into a new instance.
	/// </summary>
	private static void WriteShop_Goods(rennotia.Shop_Goods value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.Shop_Goods))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Shop_Goods), value.GetType());
		if (value.currencyType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.currencyType, dest); }
		if (value.goodsId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.goodsId, dest); }
		if (value.haveBuyCount != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.haveBuyCount, dest); }
		if (value.itemId != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.itemId, dest); }
		if (value.limitCount != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.limitCount, dest); }
		if (value.price != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(value.price, dest); }
	}

	/// <summary>
	/// Fields that are absent stay at their defaults, which matches the writer's rule of omitting
	/// zeros. A zero-valued item therefore round-trips unchanged.
	/// </summary>
	private static rennotia.Shop_Goods ReadShop_Goods(rennotia.Shop_Goods value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.Shop_Goods(), source);
			switch (field)
			{
			case 1: value.currencyType = source.ReadInt32(); break;
			case 2: value.goodsId = source.ReadInt32(); break;
			case 3: value.haveBuyCount = source.ReadInt32(); break;
			case 4: value.itemId = source.ReadInt32(); break;
			case 5: value.limitCount = source.ReadInt32(); break;
			case 6: value.price = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.Shop_Goods(), source);
		return value;
	}

	/// <summary>
	/// Only the exact-type check runs. No fields are written, so the body is always empty.
	/// </summary>
	private static void WriteSubject_RewardExtra(rennotia.Subject_RewardExtra value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.Subject_RewardExtra))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Subject_RewardExtra), value.GetType());
	}

	/// <summary>
	/// Every field header is skipped without being stored. The result is a new instance or the one
	/// passed in, unchanged, whatever the input carried.
	/// </summary>
	private static rennotia.Subject_RewardExtra ReadSubject_RewardExtra(rennotia.Subject_RewardExtra value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.Subject_RewardExtra(), source);
			// With no switch, each field is discarded by its wire type. The loop still has to
			// consume them so that the reader reaches the end of the sub-item.
			source.SkipField();
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.Subject_RewardExtra(), source);
		return value;
	}

	/// <summary>
	/// taskId is written only when nonzero, so taskId 0 yields an empty body.
	/// </summary>
	private static void WriteTaskDaily_Mes(rennotia.TaskDaily_Mes value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.TaskDaily_Mes))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.TaskDaily_Mes), value.GetType());
		if (value.taskId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.taskId, dest); }
	}

	/// <summary>
	/// An absent field 1 leaves taskId at the instance's current value.
	/// </summary>
	private static rennotia.TaskDaily_Mes ReadTaskDaily_Mes(rennotia.TaskDaily_Mes value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.TaskDaily_Mes(), source);
			switch (field)
			{
			case 1: value.taskId = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.TaskDaily_Mes(), source);
		return value;
	}

	/// <summary>
	/// Used for the single vip and for each vips element in the responses above. Apart from the
	/// type check it writes nothing, so those nested bodies are always zero length.
	/// </summary>
	private static void WriteBI_Vip_Mes(rennotia.BI_Vip_Mes value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.BI_Vip_Mes))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BI_Vip_Mes), value.GetType());
	}

	/// <summary>
	/// Every incoming field is dropped, so the data a sender puts inside a BI_Vip_Mes is not kept
	/// on the decoded object.
	/// </summary>
	private static rennotia.BI_Vip_Mes ReadBI_Vip_Mes(rennotia.BI_Vip_Mes value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.BI_Vip_Mes(), source);
			// Skipping by wire type keeps the reader aligned, even when unknown nested content is
			// present.
			source.SkipField();
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.BI_Vip_Mes(), source);
		return value;
	}
}
