/*
 * Converts the request objects of the rennotia namespace to and from the protobuf wire format, one
 * Write and one Read method per message type on the partial MySerialize5 model. Each writer first
 * hands any runtime type other than the exact declared type to ThrowUnexpectedSubtype. It then
 * emits fields in ascending number and mostly leaves out zero, false and null values, so the peer
 * sees them as absent. Each reader loops on ReadFieldHeader until it returns zero, stores the
 * result of CreateNoted back into obj before touching a field, dispatches on the field number and
 * skips numbers it does not know. Nested Magic_Slot entries are framed with StartSubItem and
 * EndSubItem, so those calls must stay in matched pairs around WriteMagic_Slot and ReadMagic_Slot.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using sg = global::rennotia;

/// <summary>Writers and readers of the request messages appended to knownTypes from key 73 on.</summary>
public sealed partial class MySerialize5 : TypeModel
{
	/// <summary>A magic slot inside a request; not a known type of this model.</summary>
	private static void WriteMagic_Slot(sg::Magic_Slot obj, ProtoWriter dest)
	{
		// The comparison is on exact types, not assignability, so an instance of a class derived
		// from Magic_Slot goes to ThrowUnexpectedSubtype instead of being written with this
		// layout. Every writer below opens with the same guard for its own type.
		if (obj.GetType() != typeof(sg::Magic_Slot)) ThrowUnexpectedSubtype(typeof(sg::Magic_Slot), obj.GetType());
		// Unlike most writers here, slotId and magicId are written even when zero. A slotId of 0
		// still costs the two bytes 08 00, where 08 is the tag (1<<3)|0. A magicId of 7 becomes 10
		// 07, because field 2 with wire type 0 gives (2<<3)|0 = 16 = 0x10.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.slotId, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.magicId, dest);
	}

	/// <summary>
	/// Fills obj from the fields of one Magic_Slot and returns it. obj may be null, and the request
	/// reader further down passes exactly that. The code relies on CreateNoted returning an
	/// instance, because the field assignments dereference its result.
	/// </summary>
	private static sg::Magic_Slot ReadMagic_Slot(sg::Magic_Slot obj, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader yields the next field number and 0 at the end of the current message or
		// sub-item, and 0 ends the loop. When the caller has opened a sub-item, this stops at that
		// entry's length boundary rather than at the end of the whole stream.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// CreateNoted runs before each field so that obj is usable when the switch assigns to
			// it. Its return value replaces obj, so a null passed in is not dereferenced directly.
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				// A repeated field number overwrites the earlier value. If field 1 arrives twice,
				// first with 4 and then with 9, slotId ends as 9.
				case 1: obj.slotId = reader.ReadInt32(); break;
				case 2: obj.magicId = reader.ReadInt32(); break;
				// Unknown field numbers are skipped according to their wire type, so a body
				// carrying extra fields still decodes the known ones.
				default: reader.SkipField(); break;
			}
		}
		// The trailing CreateNoted covers a body with no fields at all, where the loop body never
		// ran and obj may still be the null that was passed in.
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// The heartbeat request has no fields. After the type guard nothing is written, so its encoded
	/// body is zero bytes long.
	/// </summary>
	private static void WriteC2GS_Heartbeat_Req(sg::C2GS_Heartbeat_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Heartbeat_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Heartbeat_Req), obj.GetType());
	}

	/// <summary>
	/// Every field that arrives is skipped, whatever its number. The result holds only what obj
	/// already had or what CreateNoted supplied.
	/// </summary>
	private static sg::C2GS_Heartbeat_Req ReadC2GS_Heartbeat_Req(sg::C2GS_Heartbeat_Req obj, ProtoReader reader)
	{
		// This compact loop form is used for every message without known fields. It still calls
		// CreateNoted per field so that it follows the same sequence as the switch-based readers.
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Field 1 is a 64-bit roleId and field 2 the sessionKey string, written in that order.
	/// </summary>
	private static void WriteC2GS_Reconnection_Req(sg::C2GS_Reconnection_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Reconnection_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Reconnection_Req), obj.GetType());
		// roleId is left out when 0, so a reader starting from a fresh object sees 0 either way. A
		// roleId of 5 is written as 08 05.
		if (obj.roleId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.roleId, dest); }
		// sessionKey is tested only for null, so an empty string is still written as its tag and a
		// zero length. Wire type String is the length-delimited type, which gives tag (2<<3)|2 =
		// 18 = 0x12.
		if (obj.sessionKey != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.sessionKey, dest); }
	}

	/// <summary>
	/// Fields may arrive in any order. Case 1 uses ReadInt64 to match the 64-bit writer, and case 2
	/// reads a length-prefixed UTF-8 string into sessionKey.
	/// </summary>
	private static sg::C2GS_Reconnection_Req ReadC2GS_Reconnection_Req(sg::C2GS_Reconnection_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.roleId = reader.ReadInt64(); break;
				case 2: obj.sessionKey = reader.ReadString(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Writes nothing after the exact-type guard, so serialising this request produces an empty
	/// body. A new field would need both a write here and a matching case in the reader below.
	/// </summary>
	private static void WriteC2GS_Player_Beginners_Req(sg::C2GS_Player_Beginners_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Player_Beginners_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Player_Beginners_Req), obj.GetType());
	}

	/// <summary>
	/// Any field present is skipped. Reading an empty body still returns an object, through the
	/// CreateNoted call after the loop.
	/// </summary>
	private static sg::C2GS_Player_Beginners_Req ReadC2GS_Player_Beginners_Req(sg::C2GS_Player_Beginners_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Field 1 is a 64-bit roleId and field 2 a 32-bit seaId. With roleId 300 the varint takes the
	/// two bytes AC 02: the low seven bits 0x2C get the continuation bit, giving 0xAC, and the
	/// remaining bits give 0x02. Both follow tag 08.
	/// </summary>
	private static void WriteC2GS_Copy_List_Req(sg::C2GS_Copy_List_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Copy_List_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Copy_List_Req), obj.GetType());
		if (obj.roleId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.roleId, dest); }
		// seaId is dropped when 0, so a sea number of zero cannot be told apart from an unset one
		// on the wire.
		if (obj.seaId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.seaId, dest); }
	}

	/// <summary>
	/// When passed an existing obj, the reader keeps its old seaId if field 2 is absent, because
	/// only fields that actually appear are assigned.
	/// </summary>
	private static sg::C2GS_Copy_List_Req ReadC2GS_Copy_List_Req(sg::C2GS_Copy_List_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.roleId = reader.ReadInt64(); break;
				case 2: obj.seaId = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// A field-less request: the exact-type guard is the whole body of the writer, and the output
	/// is zero bytes.
	/// </summary>
	private static void WriteC2GS_Player_Daily_Info_Req(sg::C2GS_Player_Daily_Info_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Player_Daily_Info_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Player_Daily_Info_Req), obj.GetType());
	}

	/// <summary>
	/// Skips every incoming field. The only effect on the returned object comes from CreateNoted or
	/// from the obj passed in.
	/// </summary>
	private static sg::C2GS_Player_Daily_Info_Req ReadC2GS_Player_Daily_Info_Req(sg::C2GS_Player_Daily_Info_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// rewardId is the only field. A negative rewardId is not zero and so is written; as a plain
	/// int32 varint it is sign-extended and takes ten bytes after the tag.
	/// </summary>
	private static void WriteC2GS_Receive_Daily_Reward_Req(sg::C2GS_Receive_Daily_Reward_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Receive_Daily_Reward_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Receive_Daily_Reward_Req), obj.GetType());
		if (obj.rewardId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.rewardId, dest); }
	}

	/// <summary>
	/// Field 1 is read with ReadInt32, the same width as the writer. Any other number present is
	/// skipped.
	/// </summary>
	private static sg::C2GS_Receive_Daily_Reward_Req ReadC2GS_Receive_Daily_Reward_Req(sg::C2GS_Receive_Daily_Reward_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.rewardId = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// girlId and placeId are written as int32 varints, then isExpLock only when true. A request
	/// with girlId 2, placeId 0 and isExpLock true encodes as 08 02 18 01, with field 2 left out
	/// and tag (3&lt;&lt;3)|0 = 0x18 for the flag.
	/// </summary>
	private static void WriteC2GS_Girl_Dating_Dial_Req(sg::C2GS_Girl_Dating_Dial_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Girl_Dating_Dial_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Girl_Dating_Dial_Req), obj.GetType());
		if (obj.girlId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.girlId, dest); }
		if (obj.placeId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.placeId, dest); }
		// A false flag writes nothing. The reader can learn false only from the field being
		// absent, or from the state obj already had.
		if (obj.isExpLock) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.isExpLock, dest); }
	}

	/// <summary>
	/// ReadBoolean for field 3 pairs with WriteBoolean above. The other two cases use ReadInt32,
	/// matching the 32-bit writes.
	/// </summary>
	private static sg::C2GS_Girl_Dating_Dial_Req ReadC2GS_Girl_Dating_Dial_Req(sg::C2GS_Girl_Dating_Dial_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.girlId = reader.ReadInt32(); break;
				case 2: obj.placeId = reader.ReadInt32(); break;
				case 3: obj.isExpLock = reader.ReadBoolean(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Only girlId is sent, as a 32-bit varint, and a girlId of 0 yields an empty body.
	/// </summary>
	private static void WriteC2GS_Girl_Dating_Start_Req(sg::C2GS_Girl_Dating_Start_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Girl_Dating_Start_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Girl_Dating_Start_Req), obj.GetType());
		if (obj.girlId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.girlId, dest); }
	}

	/// <summary>
	/// Assigns girlId from field 1 with ReadInt32. Later duplicates overwrite earlier ones.
	/// </summary>
	private static sg::C2GS_Girl_Dating_Start_Req ReadC2GS_Girl_Dating_Start_Req(sg::C2GS_Girl_Dating_Start_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.girlId = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Writes girlId plus two independent flags at fields 2 and 3. With girlId 1 and both flags
	/// true the body is 08 01 10 01 18 01.
	/// </summary>
	private static void WriteC2GS_Girl_Dating_List_Req(sg::C2GS_Girl_Dating_List_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Girl_Dating_List_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Girl_Dating_List_Req), obj.GetType());
		if (obj.girlId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.girlId, dest); }
		if (obj.isExpLock) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.isExpLock, dest); }
		if (obj.isRefresh) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.isRefresh, dest); }
	}

	/// <summary>
	/// Each flag is set only when its field is present. A fresh object reading a body that lacks
	/// field 3 therefore keeps isRefresh false.
	/// </summary>
	private static sg::C2GS_Girl_Dating_List_Req ReadC2GS_Girl_Dating_List_Req(sg::C2GS_Girl_Dating_List_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.girlId = reader.ReadInt32(); break;
				case 2: obj.isExpLock = reader.ReadBoolean(); break;
				case 3: obj.isRefresh = reader.ReadBoolean(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// emailId is a 64-bit value, so ids beyond the int32 range survive the round trip. The zero
	/// test leaves an emailId of 0 unsent.
	/// </summary>
	private static void WriteC2GS_Delete_Email_Req(sg::C2GS_Delete_Email_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Delete_Email_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Delete_Email_Req), obj.GetType());
		if (obj.emailId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.emailId, dest); }
	}

	/// <summary>
	/// ReadInt64 stays paired with WriteInt64 above. Each later field 1 replaces the earlier value.
	/// </summary>
	private static sg::C2GS_Delete_Email_Req ReadC2GS_Delete_Email_Req(sg::C2GS_Delete_Email_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.emailId = reader.ReadInt64(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Same layout as the delete request: a single 64-bit emailId at field 1, omitted when 0.
	/// </summary>
	private static void WriteC2GS_Get_Email_Attachment_Req(sg::C2GS_Get_Email_Attachment_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Get_Email_Attachment_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Get_Email_Attachment_Req), obj.GetType());
		if (obj.emailId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.emailId, dest); }
	}

	/// <summary>
	/// Reads the 64-bit emailId from field 1 and skips everything else.
	/// </summary>
	private static sg::C2GS_Get_Email_Attachment_Req ReadC2GS_Get_Email_Attachment_Req(sg::C2GS_Get_Email_Attachment_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.emailId = reader.ReadInt64(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// emailId goes at field 1 and the isRead flag at field 2. emailId 1 with isRead true encodes
	/// as 08 01 10 01.
	/// </summary>
	private static void WriteC2GS_Read_Email_Req(sg::C2GS_Read_Email_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Read_Email_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Read_Email_Req), obj.GetType());
		if (obj.emailId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.emailId, dest); }
		if (obj.isRead) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.isRead, dest); }
	}

	/// <summary>
	/// Field 1 is read as 64-bit and field 2 as a boolean. An absent field 2 leaves isRead as obj
	/// had it.
	/// </summary>
	private static sg::C2GS_Read_Email_Req ReadC2GS_Read_Email_Req(sg::C2GS_Read_Email_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.emailId = reader.ReadInt64(); break;
				case 2: obj.isRead = reader.ReadBoolean(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// page 0 travels as an empty body, the same bytes as an unset page.
	/// </summary>
	private static void WriteC2GS_Email_Req(sg::C2GS_Email_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Email_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Email_Req), obj.GetType());
		if (obj.page != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.page, dest); }
	}

	/// <summary>
	/// Assigns page from field 1 with ReadInt32. Other numbers are skipped.
	/// </summary>
	private static sg::C2GS_Email_Req ReadC2GS_Email_Req(sg::C2GS_Email_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.page = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// The only field is the isReceive flag. false sends an empty body and true sends 08 01.
	/// </summary>
	private static void WriteC2GS_Magazine_Issue_Reward_Req(sg::C2GS_Magazine_Issue_Reward_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Magazine_Issue_Reward_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Magazine_Issue_Reward_Req), obj.GetType());
		if (obj.isReceive) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.isReceive, dest); }
	}

	/// <summary>
	/// Sets isReceive only when field 1 is present, so an empty body leaves it false on a fresh
	/// object.
	/// </summary>
	private static sg::C2GS_Magazine_Issue_Reward_Req ReadC2GS_Magazine_Issue_Reward_Req(sg::C2GS_Magazine_Issue_Reward_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.isReceive = reader.ReadBoolean(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// goodsId here is written as 64-bit, while the shop purchase request further down carries
	/// goodsId as 32-bit. Each message keeps its own width on both sides.
	/// </summary>
	private static void WriteC2GS_Magazine_Shop_Buy_Req(sg::C2GS_Magazine_Shop_Buy_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Magazine_Shop_Buy_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Magazine_Shop_Buy_Req), obj.GetType());
		if (obj.goodsId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.goodsId, dest); }
	}

	/// <summary>
	/// Reads goodsId with ReadInt64, matching this message's writer.
	/// </summary>
	private static sg::C2GS_Magazine_Shop_Buy_Req ReadC2GS_Magazine_Shop_Buy_Req(sg::C2GS_Magazine_Shop_Buy_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.goodsId = reader.ReadInt64(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// A single isRefresh flag at field 1, written only when true.
	/// </summary>
	private static void WriteC2GS_Magazine_Shop_Req(sg::C2GS_Magazine_Shop_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Magazine_Shop_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Magazine_Shop_Req), obj.GetType());
		if (obj.isRefresh) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.isRefresh, dest); }
	}

	/// <summary>
	/// Reads the isRefresh flag from field 1. Any other field is skipped.
	/// </summary>
	private static sg::C2GS_Magazine_Shop_Req ReadC2GS_Magazine_Shop_Req(sg::C2GS_Magazine_Shop_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.isRefresh = reader.ReadBoolean(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// rewardId is written at field 1 as an int32 varint. A rewardId of 130 encodes as 08 82 01:
	/// the low seven bits 0x02 get the continuation bit, giving 0x82, followed by 0x01.
	/// </summary>
	private static void WriteC2GS_Particular_Concern_Box_Req(sg::C2GS_Particular_Concern_Box_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Particular_Concern_Box_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Particular_Concern_Box_Req), obj.GetType());
		if (obj.rewardId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.rewardId, dest); }
	}

	/// <summary>
	/// Assigns rewardId from field 1 with ReadInt32.
	/// </summary>
	private static sg::C2GS_Particular_Concern_Box_Req ReadC2GS_Particular_Concern_Box_Req(sg::C2GS_Particular_Concern_Box_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.rewardId = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// No fields: only the exact-type guard runs, and the body is empty.
	/// </summary>
	private static void WriteC2GS_Particular_Concern_Info_Req(sg::C2GS_Particular_Concern_Info_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Particular_Concern_Info_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Particular_Concern_Info_Req), obj.GetType());
	}

	/// <summary>
	/// Skips whatever arrives and returns the object from CreateNoted.
	/// </summary>
	private static sg::C2GS_Particular_Concern_Info_Req ReadC2GS_Particular_Concern_Info_Req(sg::C2GS_Particular_Concern_Info_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// roleId is 64-bit and left out when 0.
	/// </summary>
	private static void WriteC2GS_Particular_Concern_Req(sg::C2GS_Particular_Concern_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Particular_Concern_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Particular_Concern_Req), obj.GetType());
		if (obj.roleId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.roleId, dest); }
	}

	/// <summary>
	/// Field 1 is read with ReadInt64 to match the 64-bit writer.
	/// </summary>
	private static sg::C2GS_Particular_Concern_Req ReadC2GS_Particular_Concern_Req(sg::C2GS_Particular_Concern_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.roleId = reader.ReadInt64(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Same layout as the concern request above, with a single 64-bit roleId at field 1.
	/// </summary>
	private static void WriteC2GS_Particular_Concern_Show_Req(sg::C2GS_Particular_Concern_Show_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Particular_Concern_Show_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Particular_Concern_Show_Req), obj.GetType());
		if (obj.roleId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.roleId, dest); }
	}

	/// <summary>
	/// The reader keeps ReadInt64 for field 1, matching WriteInt64.
	/// </summary>
	private static sg::C2GS_Particular_Concern_Show_Req ReadC2GS_Particular_Concern_Show_Req(sg::C2GS_Particular_Concern_Show_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.roleId = reader.ReadInt64(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// A field-less request. The writer only enforces the exact runtime type.
	/// </summary>
	private static void WriteC2GS_Player_Reminder_List_Req(sg::C2GS_Player_Reminder_List_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Player_Reminder_List_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Player_Reminder_List_Req), obj.GetType());
	}

	/// <summary>
	/// Every field present is skipped.
	/// </summary>
	private static sg::C2GS_Player_Reminder_List_Req ReadC2GS_Player_Reminder_List_Req(sg::C2GS_Player_Reminder_List_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Four fields in ascending order with mixed widths: friendId at field 2 is 64-bit, while
	/// workId, friendType and needDiamond are 32-bit. workId 3 and needDiamond 50 with the rest
	/// zero encode as 08 03 20 32.
	/// </summary>
	private static void WriteC2GS_Job_Req(sg::C2GS_Job_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Job_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Job_Req), obj.GetType());
		if (obj.workId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.workId, dest); }
		if (obj.friendId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.friendId, dest); }
		if (obj.friendType != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.friendType, dest); }
		// needDiamond is omitted at zero like the others, so a zero cost and an unset cost look
		// the same to the reader.
		if (obj.needDiamond != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.needDiamond, dest); }
	}

	/// <summary>
	/// Case 2 uses ReadInt64 because friendId is written with WriteInt64. The remaining three cases
	/// use the 32-bit reader.
	/// </summary>
	private static sg::C2GS_Job_Req ReadC2GS_Job_Req(sg::C2GS_Job_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.workId = reader.ReadInt32(); break;
				case 2: obj.friendId = reader.ReadInt64(); break;
				case 3: obj.friendType = reader.ReadInt32(); break;
				case 4: obj.needDiamond = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Sends workId as 32-bit and friendId as 64-bit, each left out when 0.
	/// </summary>
	private static void WriteC2GS_Job_Salary_Req(sg::C2GS_Job_Salary_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Job_Salary_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Job_Salary_Req), obj.GetType());
		if (obj.workId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.workId, dest); }
		if (obj.friendId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.friendId, dest); }
	}

	/// <summary>
	/// Assigns workId and friendId with the widths the writer used. Unknown numbers are skipped.
	/// </summary>
	private static sg::C2GS_Job_Salary_Req ReadC2GS_Job_Salary_Req(sg::C2GS_Job_Salary_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.workId = reader.ReadInt32(); break;
				case 2: obj.friendId = reader.ReadInt64(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Sends workId and needMoney, both 32-bit. needMoney 200 encodes as tag 10 followed by C8 01.
	/// </summary>
	private static void WriteC2GS_Job_Invite_Req(sg::C2GS_Job_Invite_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Job_Invite_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Job_Invite_Req), obj.GetType());
		if (obj.workId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.workId, dest); }
		if (obj.needMoney != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.needMoney, dest); }
	}

	/// <summary>
	/// Both cases read 32-bit values. A needMoney missing from the body leaves obj's existing
	/// value.
	/// </summary>
	private static sg::C2GS_Job_Invite_Req ReadC2GS_Job_Invite_Req(sg::C2GS_Job_Invite_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.workId = reader.ReadInt32(); break;
				case 2: obj.needMoney = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// A single industry value at field 1, omitted when 0.
	/// </summary>
	private static void WriteC2GS_Job_Get_Palyer_Req(sg::C2GS_Job_Get_Palyer_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Job_Get_Palyer_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Job_Get_Palyer_Req), obj.GetType());
		if (obj.industry != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.industry, dest); }
	}

	/// <summary>
	/// Assigns industry from field 1 and skips other fields.
	/// </summary>
	private static sg::C2GS_Job_Get_Palyer_Req ReadC2GS_Job_Get_Palyer_Req(sg::C2GS_Job_Get_Palyer_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.industry = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Same single-field layout as the lookup above, with industry at field 1.
	/// </summary>
	private static void WriteC2GS_Job_Refresh_Req(sg::C2GS_Job_Refresh_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Job_Refresh_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Job_Refresh_Req), obj.GetType());
		if (obj.industry != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.industry, dest); }
	}

	/// <summary>
	/// Reads industry with ReadInt32.
	/// </summary>
	private static sg::C2GS_Job_Refresh_Req ReadC2GS_Job_Refresh_Req(sg::C2GS_Job_Refresh_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.industry = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Sends workId and speedUpType as int32 varints at fields 1 and 2. speedUpType 1 alone encodes
	/// as 10 01.
	/// </summary>
	private static void WriteC2GS_Job_speed_Req(sg::C2GS_Job_speed_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Job_speed_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Job_speed_Req), obj.GetType());
		if (obj.workId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.workId, dest); }
		if (obj.speedUpType != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.speedUpType, dest); }
	}

	/// <summary>
	/// Both fields are read as 32-bit. Duplicates overwrite earlier values.
	/// </summary>
	private static sg::C2GS_Job_speed_Req ReadC2GS_Job_speed_Req(sg::C2GS_Job_speed_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.workId = reader.ReadInt32(); break;
				case 2: obj.speedUpType = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Only workId is sent, and a workId of 0 produces an empty body.
	/// </summary>
	private static void WriteC2GS_Job_Stop_Req(sg::C2GS_Job_Stop_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Job_Stop_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Job_Stop_Req), obj.GetType());
		if (obj.workId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.workId, dest); }
	}

	/// <summary>
	/// Assigns workId from field 1.
	/// </summary>
	private static sg::C2GS_Job_Stop_Req ReadC2GS_Job_Stop_Req(sg::C2GS_Job_Stop_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.workId = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Four int32 fields. shopId 1, goodsId 2, itemId 0 and itemNum 5 encode as 08 01 10 02 20 05,
	/// with field 3 omitted because it is zero.
	/// </summary>
	private static void WriteC2GS_Shop_Buy_Req(sg::C2GS_Shop_Buy_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Shop_Buy_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Shop_Buy_Req), obj.GetType());
		if (obj.shopId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.shopId, dest); }
		if (obj.goodsId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.goodsId, dest); }
		if (obj.itemId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.itemId, dest); }
		// itemNum is sent only when non-zero, so a quantity of 0 reaches the reader as absent.
		if (obj.itemNum != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.itemNum, dest); }
	}

	/// <summary>
	/// All four cases use ReadInt32. goodsId is 32-bit here, unlike the magazine shop purchase.
	/// </summary>
	private static sg::C2GS_Shop_Buy_Req ReadC2GS_Shop_Buy_Req(sg::C2GS_Shop_Buy_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.shopId = reader.ReadInt32(); break;
				case 2: obj.goodsId = reader.ReadInt32(); break;
				case 3: obj.itemId = reader.ReadInt32(); break;
				case 4: obj.itemNum = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Sends shopId and refreshType at fields 1 and 2.
	/// </summary>
	private static void WriteC2GS_Shop_Refresh_Req(sg::C2GS_Shop_Refresh_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Shop_Refresh_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Shop_Refresh_Req), obj.GetType());
		if (obj.shopId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.shopId, dest); }
		if (obj.refreshType != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.refreshType, dest); }
	}

	/// <summary>
	/// Reads both as 32-bit values. Absent fields leave obj unchanged.
	/// </summary>
	private static sg::C2GS_Shop_Refresh_Req ReadC2GS_Shop_Refresh_Req(sg::C2GS_Shop_Refresh_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.shopId = reader.ReadInt32(); break;
				case 2: obj.refreshType = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Sends shopId and goodsType at fields 1 and 2, each left out at 0.
	/// </summary>
	private static void WriteC2GS_Shop_Get_Goods_Req(sg::C2GS_Shop_Get_Goods_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Shop_Get_Goods_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Shop_Get_Goods_Req), obj.GetType());
		if (obj.shopId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.shopId, dest); }
		if (obj.goodsType != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.goodsType, dest); }
	}

	/// <summary>
	/// Assigns shopId and goodsType with ReadInt32.
	/// </summary>
	private static sg::C2GS_Shop_Get_Goods_Req ReadC2GS_Shop_Get_Goods_Req(sg::C2GS_Shop_Get_Goods_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.shopId = reader.ReadInt32(); break;
				case 2: obj.goodsType = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// subjectType is the only field, omitted when 0.
	/// </summary>
	private static void WriteC2GS_Subject_Get_Req(sg::C2GS_Subject_Get_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Subject_Get_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Subject_Get_Req), obj.GetType());
		if (obj.subjectType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.subjectType, dest); }
	}

	/// <summary>
	/// Reads subjectType from field 1.
	/// </summary>
	private static sg::C2GS_Subject_Get_Req ReadC2GS_Subject_Get_Req(sg::C2GS_Subject_Get_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.subjectType = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Writes two scalars, then two repeated int32 lists. Each list element gets its own tag, so
	/// checkList [1, 2] is written unpacked as 18 01 18 02 rather than as one length-prefixed
	/// block.
	/// </summary>
	private static void WriteC2GS_DarkSeedReborn_Req(sg::C2GS_DarkSeedReborn_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_DarkSeedReborn_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_DarkSeedReborn_Req), obj.GetType());
		if (obj.rebornType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.rebornType, dest); }
		if (obj.darkSeedId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.darkSeedId, dest); }
		// An empty list writes nothing. The foreach visits elements in list order, which the
		// reader preserves by appending.
		foreach (int x in obj.checkList) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(x, dest); }
		// changeAttrList follows checkList, with tag (4<<3)|0 = 0x20 before each element.
		foreach (int x in obj.changeAttrList) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(x, dest); }
	}

	/// <summary>
	/// Lists are appended to, not cleared. A non-null obj that already holds elements ends up with
	/// the old ones followed by the decoded ones.
	/// </summary>
	private static sg::C2GS_DarkSeedReborn_Req ReadC2GS_DarkSeedReborn_Req(sg::C2GS_DarkSeedReborn_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.rebornType = reader.ReadInt32(); break;
				case 2: obj.darkSeedId = reader.ReadInt32(); break;
				// Field 3 accepts both encodings. Wire type String means a packed block, read
				// inside a sub-item until HasSubValue reports no more varints; otherwise each
				// header carries one varint. Packed 1A 02 01 02 and unpacked 18 01 18 02 both
				// yield checkList [1, 2].
				case 3: if (reader.WireType == WireType.String) { SubItemToken t = ProtoReader.StartSubItem(reader); while (ProtoReader.HasSubValue(WireType.Variant, reader)) obj.checkList.Add(reader.ReadInt32()); ProtoReader.EndSubItem(t, reader); } else obj.checkList.Add(reader.ReadInt32()); break;
				// Field 4 gets the same two-way handling for changeAttrList. EndSubItem must
				// follow the inner loop so that reading resumes after the packed block's length.
				case 4: if (reader.WireType == WireType.String) { SubItemToken t = ProtoReader.StartSubItem(reader); while (ProtoReader.HasSubValue(WireType.Variant, reader)) obj.changeAttrList.Add(reader.ReadInt32()); ProtoReader.EndSubItem(t, reader); } else obj.changeAttrList.Add(reader.ReadInt32()); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// No fields are written, only the exact-type guard.
	/// </summary>
	private static void WriteC2GS_GuideIds_Req(sg::C2GS_GuideIds_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_GuideIds_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_GuideIds_Req), obj.GetType());
	}

	/// <summary>
	/// Skips every field and returns what CreateNoted provides.
	/// </summary>
	private static sg::C2GS_GuideIds_Req ReadC2GS_GuideIds_Req(sg::C2GS_GuideIds_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// The request has no payload, so its body is empty.
	/// </summary>
	private static void WriteC2GS_Model_Daily_Ranking_Req(sg::C2GS_Model_Daily_Ranking_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Model_Daily_Ranking_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Model_Daily_Ranking_Req), obj.GetType());
	}

	/// <summary>
	/// Any incoming field is skipped.
	/// </summary>
	private static sg::C2GS_Model_Daily_Ranking_Req ReadC2GS_Model_Daily_Ranking_Req(sg::C2GS_Model_Daily_Ranking_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Three int32 fields. updateType 1, guideId 10 and levelId 0 encode as 08 01 10 0A.
	/// </summary>
	private static void WriteC2GS_LoveGuide_GuideUpdate_Req(sg::C2GS_LoveGuide_GuideUpdate_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_LoveGuide_GuideUpdate_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_LoveGuide_GuideUpdate_Req), obj.GetType());
		if (obj.updateType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.updateType, dest); }
		if (obj.guideId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.guideId, dest); }
		if (obj.levelId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.levelId, dest); }
	}

	/// <summary>
	/// Assigns the three fields with ReadInt32. A missing levelId keeps obj's current value.
	/// </summary>
	private static sg::C2GS_LoveGuide_GuideUpdate_Req ReadC2GS_LoveGuide_GuideUpdate_Req(sg::C2GS_LoveGuide_GuideUpdate_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.updateType = reader.ReadInt32(); break;
				case 2: obj.guideId = reader.ReadInt32(); break;
				case 3: obj.levelId = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// girlId is written with the 64-bit writer here, unlike the 32-bit girlId of the dating
	/// requests.
	/// </summary>
	private static void WriteC2GS_Refresh_Girl_Dream_Req(sg::C2GS_Refresh_Girl_Dream_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Refresh_Girl_Dream_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Refresh_Girl_Dream_Req), obj.GetType());
		if (obj.girlId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.girlId, dest); }
	}

	/// <summary>
	/// ReadInt64 matches this message's 64-bit girlId.
	/// </summary>
	private static sg::C2GS_Refresh_Girl_Dream_Req ReadC2GS_Refresh_Girl_Dream_Req(sg::C2GS_Refresh_Girl_Dream_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.girlId = reader.ReadInt64(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Writes a 64-bit targetId, the content string, an int32 contentType and the isFirstSend flag,
	/// each left out at its default.
	/// </summary>
	private static void WriteC2GS_Notify_Add_Req(sg::C2GS_Notify_Add_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Notify_Add_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Notify_Add_Req), obj.GetType());
		if (obj.targetId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.targetId, dest); }
		// The string is length-prefixed, so content "hi" becomes 12 02 68 69: tag, byte length,
		// then the UTF-8 bytes.
		if (obj.content != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.content, dest); }
		if (obj.contentType != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.contentType, dest); }
		if (obj.isFirstSend) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.isFirstSend, dest); }
	}

	/// <summary>
	/// Case 1 reads 64-bit, case 2 a string, case 3 a 32-bit value and case 4 a boolean, each
	/// matching the writer's call for that number.
	/// </summary>
	private static sg::C2GS_Notify_Add_Req ReadC2GS_Notify_Add_Req(sg::C2GS_Notify_Add_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.targetId = reader.ReadInt64(); break;
				case 2: obj.content = reader.ReadString(); break;
				case 3: obj.contentType = reader.ReadInt32(); break;
				case 4: obj.isFirstSend = reader.ReadBoolean(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// chatType is the only field, omitted when 0.
	/// </summary>
	private static void WriteC2GS_Notify_Get_Cache_Req(sg::C2GS_Notify_Get_Cache_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Notify_Get_Cache_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Notify_Get_Cache_Req), obj.GetType());
		if (obj.chatType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.chatType, dest); }
	}

	/// <summary>
	/// Reads chatType from field 1.
	/// </summary>
	private static sg::C2GS_Notify_Get_Cache_Req ReadC2GS_Notify_Get_Cache_Req(sg::C2GS_Notify_Get_Cache_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.chatType = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Three strings at fields 1 to 3, each written only when not null.
	/// </summary>
	private static void WriteC2GS_Pay_Get_Appstore_Receipt_Status_Req(sg::C2GS_Pay_Get_Appstore_Receipt_Status_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Pay_Get_Appstore_Receipt_Status_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Pay_Get_Appstore_Receipt_Status_Req), obj.GetType());
		if (obj.orderId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.orderId, dest); }
		if (obj.receipt != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.receipt, dest); }
		if (obj.changeOrder != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(obj.changeOrder, dest); }
	}

	/// <summary>
	/// Assigns whichever strings arrive. A field the writer left out because it was null stays as
	/// obj had it.
	/// </summary>
	private static sg::C2GS_Pay_Get_Appstore_Receipt_Status_Req ReadC2GS_Pay_Get_Appstore_Receipt_Status_Req(sg::C2GS_Pay_Get_Appstore_Receipt_Status_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.orderId = reader.ReadString(); break;
				case 2: obj.receipt = reader.ReadString(); break;
				case 3: obj.changeOrder = reader.ReadString(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// orderId, purchaseData and signature are length-delimited strings with tags 0A, 12 and 1A.
	/// </summary>
	private static void WriteC2GS_Pay_GooglePlay_Req(sg::C2GS_Pay_GooglePlay_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Pay_GooglePlay_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Pay_GooglePlay_Req), obj.GetType());
		if (obj.orderId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.orderId, dest); }
		if (obj.purchaseData != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.purchaseData, dest); }
		if (obj.signature != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(obj.signature, dest); }
	}

	/// <summary>
	/// Each case reads a string. The order of arrival does not matter.
	/// </summary>
	private static sg::C2GS_Pay_GooglePlay_Req ReadC2GS_Pay_GooglePlay_Req(sg::C2GS_Pay_GooglePlay_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.orderId = reader.ReadString(); break;
				case 2: obj.purchaseData = reader.ReadString(); break;
				case 3: obj.signature = reader.ReadString(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Writes a 64-bit goodsId, two strings and an int32 rechargeType in field order 1 to 4, with
	/// the same default-skipping rules.
	/// </summary>
	private static void WriteC2GS_Pay_Add_Order_Req(sg::C2GS_Pay_Add_Order_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Pay_Add_Order_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Pay_Add_Order_Req), obj.GetType());
		if (obj.goodsId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.goodsId, dest); }
		if (obj.channelIdentity != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.channelIdentity, dest); }
		if (obj.channelName != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(obj.channelName, dest); }
		if (obj.rechargeType != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.rechargeType, dest); }
	}

	/// <summary>
	/// goodsId uses ReadInt64 and rechargeType ReadInt32. The two strings use ReadString.
	/// </summary>
	private static sg::C2GS_Pay_Add_Order_Req ReadC2GS_Pay_Add_Order_Req(sg::C2GS_Pay_Add_Order_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.goodsId = reader.ReadInt64(); break;
				case 2: obj.channelIdentity = reader.ReadString(); break;
				case 3: obj.channelName = reader.ReadString(); break;
				case 4: obj.rechargeType = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// round as an int32 plus two flags. round 2 with isExit true and isAgain false encodes as 08
	/// 02 18 01.
	/// </summary>
	private static void WriteC2GS_Beauty_First_Stage_Req(sg::C2GS_Beauty_First_Stage_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Beauty_First_Stage_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Beauty_First_Stage_Req), obj.GetType());
		if (obj.round != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.round, dest); }
		if (obj.isAgain) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.isAgain, dest); }
		if (obj.isExit) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.isExit, dest); }
	}

	/// <summary>
	/// The flags are set only from fields that are present, so the false one stays as obj had it.
	/// </summary>
	private static sg::C2GS_Beauty_First_Stage_Req ReadC2GS_Beauty_First_Stage_Req(sg::C2GS_Beauty_First_Stage_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.round = reader.ReadInt32(); break;
				case 2: obj.isAgain = reader.ReadBoolean(); break;
				case 3: obj.isExit = reader.ReadBoolean(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// No fields: after the guard the body is empty.
	/// </summary>
	private static void WriteC2GS_Beauty_First_Enter_Req(sg::C2GS_Beauty_First_Enter_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Beauty_First_Enter_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Beauty_First_Enter_Req), obj.GetType());
	}

	/// <summary>
	/// Skips every field.
	/// </summary>
	private static sg::C2GS_Beauty_First_Enter_Req ReadC2GS_Beauty_First_Enter_Req(sg::C2GS_Beauty_First_Enter_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// A payload-free request that writes nothing after the exact-type guard.
	/// </summary>
	private static void WriteC2GS_Beauty_Second_Stage_Req(sg::C2GS_Beauty_Second_Stage_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Beauty_Second_Stage_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Beauty_Second_Stage_Req), obj.GetType());
	}

	/// <summary>
	/// Every incoming field is skipped.
	/// </summary>
	private static sg::C2GS_Beauty_Second_Stage_Req ReadC2GS_Beauty_Second_Stage_Req(sg::C2GS_Beauty_Second_Stage_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// No fields are encoded for this request.
	/// </summary>
	private static void WriteC2GS_Beauty_BillBoard_Show_Req(sg::C2GS_Beauty_BillBoard_Show_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Beauty_BillBoard_Show_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Beauty_BillBoard_Show_Req), obj.GetType());
	}

	/// <summary>
	/// Skips all fields and returns the object from CreateNoted.
	/// </summary>
	private static sg::C2GS_Beauty_BillBoard_Show_Req ReadC2GS_Beauty_BillBoard_Show_Req(sg::C2GS_Beauty_BillBoard_Show_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Writes nothing beyond the type check.
	/// </summary>
	private static void WriteC2GS_Beauty_History_Record_Req(sg::C2GS_Beauty_History_Record_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Beauty_History_Record_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Beauty_History_Record_Req), obj.GetType());
	}

	/// <summary>
	/// Any field present is skipped.
	/// </summary>
	private static sg::C2GS_Beauty_History_Record_Req ReadC2GS_Beauty_History_Record_Req(sg::C2GS_Beauty_History_Record_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Four int32 paging and filter fields. A pageIndex of 0 is omitted, so a fresh reader sees
	/// page index 0 whether or not it was set.
	/// </summary>
	private static void WriteC2GS_Beauty_Second_Rank_Req(sg::C2GS_Beauty_Second_Rank_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Beauty_Second_Rank_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Beauty_Second_Rank_Req), obj.GetType());
		if (obj.pageIndex != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.pageIndex, dest); }
		if (obj.pageCount != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.pageCount, dest); }
		if (obj.viewType != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.viewType, dest); }
		if (obj.dataType != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.dataType, dest); }
	}

	/// <summary>
	/// All four cases read 32-bit values into the matching fields.
	/// </summary>
	private static sg::C2GS_Beauty_Second_Rank_Req ReadC2GS_Beauty_Second_Rank_Req(sg::C2GS_Beauty_Second_Rank_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.pageIndex = reader.ReadInt32(); break;
				case 2: obj.pageCount = reader.ReadInt32(); break;
				case 3: obj.viewType = reader.ReadInt32(); break;
				case 4: obj.dataType = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Sends a 64-bit roleId, an int32 voteNum and the isPay flag. roleId 8, voteNum 3 and isPay
	/// true give 08 08 10 03 18 01.
	/// </summary>
	private static void WriteC2GS_Beauty_Second_Vote_Req(sg::C2GS_Beauty_Second_Vote_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Beauty_Second_Vote_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Beauty_Second_Vote_Req), obj.GetType());
		if (obj.roleId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.roleId, dest); }
		if (obj.voteNum != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.voteNum, dest); }
		if (obj.isPay) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.isPay, dest); }
	}

	/// <summary>
	/// Reads each field with the width and type the writer used.
	/// </summary>
	private static sg::C2GS_Beauty_Second_Vote_Req ReadC2GS_Beauty_Second_Vote_Req(sg::C2GS_Beauty_Second_Vote_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.roleId = reader.ReadInt64(); break;
				case 2: obj.voteNum = reader.ReadInt32(); break;
				case 3: obj.isPay = reader.ReadBoolean(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// A field-less request; only the exact-type guard runs.
	/// </summary>
	private static void WriteC2GS_Beauty_Third_Enter_Judge_Req(sg::C2GS_Beauty_Third_Enter_Judge_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Beauty_Third_Enter_Judge_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Beauty_Third_Enter_Judge_Req), obj.GetType());
	}

	/// <summary>
	/// Skips every field.
	/// </summary>
	private static sg::C2GS_Beauty_Third_Enter_Judge_Req ReadC2GS_Beauty_Third_Enter_Judge_Req(sg::C2GS_Beauty_Third_Enter_Judge_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Sends a 64-bit roleId and the isPay flag at field 2.
	/// </summary>
	private static void WriteC2GS_Beauty_Third_Vote_Req(sg::C2GS_Beauty_Third_Vote_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Beauty_Third_Vote_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Beauty_Third_Vote_Req), obj.GetType());
		if (obj.roleId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.roleId, dest); }
		if (obj.isPay) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.isPay, dest); }
	}

	/// <summary>
	/// Assigns roleId with ReadInt64 and isPay with ReadBoolean.
	/// </summary>
	private static sg::C2GS_Beauty_Third_Vote_Req ReadC2GS_Beauty_Third_Vote_Req(sg::C2GS_Beauty_Third_Vote_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.roleId = reader.ReadInt64(); break;
				case 2: obj.isPay = reader.ReadBoolean(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Seven fields, the most of any message in this class: two int32s, a flag, a 64-bit
	/// roleGirlId, a second flag and three more int32s. extraType at field 7 uses tag
	/// (7&lt;&lt;3)|0 = 0x38.
	/// </summary>
	private static void WriteC2GS_Beauty_Go_TShow_Req(sg::C2GS_Beauty_Go_TShow_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Beauty_Go_TShow_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Beauty_Go_TShow_Req), obj.GetType());
		if (obj.round != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.round, dest); }
		if (obj.isAgain) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.isAgain, dest); }
		if (obj.roleGirlId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.roleGirlId, dest); }
		// isUseExtra and extraType are written independently, and the writer does not tie one to
		// the other.
		if (obj.isUseExtra) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.isUseExtra, dest); }
		if (obj.contestNumber != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.contestNumber, dest); }
		if (obj.judgesNum != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.judgesNum, dest); }
		if (obj.extraType != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.extraType, dest); }
	}

	/// <summary>
	/// Case 3 is the only 64-bit read. Cases 2 and 4 read booleans and the rest read int32.
	/// </summary>
	private static sg::C2GS_Beauty_Go_TShow_Req ReadC2GS_Beauty_Go_TShow_Req(sg::C2GS_Beauty_Go_TShow_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.round = reader.ReadInt32(); break;
				case 2: obj.isAgain = reader.ReadBoolean(); break;
				case 3: obj.roleGirlId = reader.ReadInt64(); break;
				case 4: obj.isUseExtra = reader.ReadBoolean(); break;
				case 5: obj.contestNumber = reader.ReadInt32(); break;
				case 6: obj.judgesNum = reader.ReadInt32(); break;
				case 7: obj.extraType = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Writes nothing after the exact-type guard.
	/// </summary>
	private static void WriteC2GS_Beauty_First_Stage_Pass_Record_Req(sg::C2GS_Beauty_First_Stage_Pass_Record_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Beauty_First_Stage_Pass_Record_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Beauty_First_Stage_Pass_Record_Req), obj.GetType());
	}

	/// <summary>
	/// Skips whatever fields arrive.
	/// </summary>
	private static sg::C2GS_Beauty_First_Stage_Pass_Record_Req ReadC2GS_Beauty_First_Stage_Pass_Record_Req(sg::C2GS_Beauty_First_Stage_Pass_Record_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// roleGirlId goes as a 64-bit varint and cloths as a string, the latter written whenever it is
	/// not null.
	/// </summary>
	private static void WriteC2GS_Beauty_Finals_Ready_Req(sg::C2GS_Beauty_Finals_Ready_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Beauty_Finals_Ready_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Beauty_Finals_Ready_Req), obj.GetType());
		if (obj.roleGirlId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.roleGirlId, dest); }
		if (obj.cloths != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.cloths, dest); }
	}

	/// <summary>
	/// Reads roleGirlId with ReadInt64 and cloths with ReadString.
	/// </summary>
	private static sg::C2GS_Beauty_Finals_Ready_Req ReadC2GS_Beauty_Finals_Ready_Req(sg::C2GS_Beauty_Finals_Ready_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.roleGirlId = reader.ReadInt64(); break;
				case 2: obj.cloths = reader.ReadString(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// companyId is 64-bit in this message and left out when 0.
	/// </summary>
	private static void WriteC2GS_Check_Company_Info_Req(sg::C2GS_Check_Company_Info_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Check_Company_Info_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Check_Company_Info_Req), obj.GetType());
		if (obj.companyId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.companyId, dest); }
	}

	/// <summary>
	/// Assigns companyId with ReadInt64.
	/// </summary>
	private static sg::C2GS_Check_Company_Info_Req ReadC2GS_Check_Company_Info_Req(sg::C2GS_Check_Company_Info_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.companyId = reader.ReadInt64(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// companyId in this message goes through the 32-bit writer, unlike the 64-bit companyId of the
	/// company info and join requests.
	/// </summary>
	private static void WriteC2GS_Company_Notice_Info_Req(sg::C2GS_Company_Notice_Info_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Company_Notice_Info_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Company_Notice_Info_Req), obj.GetType());
		if (obj.companyId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.companyId, dest); }
	}

	/// <summary>
	/// ReadInt32 matches the 32-bit write of companyId above.
	/// </summary>
	private static sg::C2GS_Company_Notice_Info_Req ReadC2GS_Company_Notice_Info_Req(sg::C2GS_Company_Notice_Info_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.companyId = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// The request carries no fields.
	/// </summary>
	private static void WriteC2GS_Player_Company_Info_Req(sg::C2GS_Player_Company_Info_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Player_Company_Info_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Player_Company_Info_Req), obj.GetType());
	}

	/// <summary>
	/// Skips every field.
	/// </summary>
	private static sg::C2GS_Player_Company_Info_Req ReadC2GS_Player_Company_Info_Req(sg::C2GS_Player_Company_Info_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Sends filterType and page at fields 1 and 2. page 2 alone encodes as 10 02.
	/// </summary>
	private static void WriteC2GS_Get_Company_List_Req(sg::C2GS_Get_Company_List_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Get_Company_List_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Get_Company_List_Req), obj.GetType());
		if (obj.filterType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.filterType, dest); }
		if (obj.page != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.page, dest); }
	}

	/// <summary>
	/// Reads both as 32-bit values. A missing page keeps obj's current value.
	/// </summary>
	private static sg::C2GS_Get_Company_List_Req ReadC2GS_Get_Company_List_Req(sg::C2GS_Get_Company_List_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.filterType = reader.ReadInt32(); break;
				case 2: obj.page = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// No payload: the body is empty.
	/// </summary>
	private static void WriteC2GS_Company_Rank_Req(sg::C2GS_Company_Rank_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Company_Rank_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Company_Rank_Req), obj.GetType());
	}

	/// <summary>
	/// Any field present is skipped.
	/// </summary>
	private static sg::C2GS_Company_Rank_Req ReadC2GS_Company_Rank_Req(sg::C2GS_Company_Rank_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// A single flag: true sends 08 01 and false sends nothing.
	/// </summary>
	private static void WriteC2GS_Company_Set_AllowJoin_Req(sg::C2GS_Company_Set_AllowJoin_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Company_Set_AllowJoin_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Company_Set_AllowJoin_Req), obj.GetType());
		if (obj.isAllowJoin) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.isAllowJoin, dest); }
	}

	/// <summary>
	/// Sets isAllowJoin only when field 1 is present.
	/// </summary>
	private static sg::C2GS_Company_Set_AllowJoin_Req ReadC2GS_Company_Set_AllowJoin_Req(sg::C2GS_Company_Set_AllowJoin_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.isAllowJoin = reader.ReadBoolean(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// signType is the only field, omitted when 0.
	/// </summary>
	private static void WriteC2GS_Company_Sign_Req(sg::C2GS_Company_Sign_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Company_Sign_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Company_Sign_Req), obj.GetType());
		if (obj.signType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.signType, dest); }
	}

	/// <summary>
	/// Reads signType with ReadInt32.
	/// </summary>
	private static sg::C2GS_Company_Sign_Req ReadC2GS_Company_Sign_Req(sg::C2GS_Company_Sign_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.signType = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// companyName is written whenever it is not null.
	/// </summary>
	private static void WriteC2GS_Create_Company_Req(sg::C2GS_Create_Company_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Create_Company_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Create_Company_Req), obj.GetType());
		if (obj.companyName != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.companyName, dest); }
	}

	/// <summary>
	/// Reads companyName as a string from field 1.
	/// </summary>
	private static sg::C2GS_Create_Company_Req ReadC2GS_Create_Company_Req(sg::C2GS_Create_Company_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.companyName = reader.ReadString(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Sends darkSeedId, itemId and itemNum as int32 varints. itemNum 10 alone encodes as 18 0A.
	/// </summary>
	private static void WriteC2GS_Dark_Seed_AddExp_Req(sg::C2GS_Dark_Seed_AddExp_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Dark_Seed_AddExp_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Dark_Seed_AddExp_Req), obj.GetType());
		if (obj.darkSeedId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.darkSeedId, dest); }
		if (obj.itemId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.itemId, dest); }
		if (obj.itemNum != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.itemNum, dest); }
	}

	/// <summary>
	/// The three cases read 32-bit values in any arrival order.
	/// </summary>
	private static sg::C2GS_Dark_Seed_AddExp_Req ReadC2GS_Dark_Seed_AddExp_Req(sg::C2GS_Dark_Seed_AddExp_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.darkSeedId = reader.ReadInt32(); break;
				case 2: obj.itemId = reader.ReadInt32(); break;
				case 3: obj.itemNum = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Writes nothing after the type check.
	/// </summary>
	private static void WriteC2GS_Dark_Seed_Info_Req(sg::C2GS_Dark_Seed_Info_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Dark_Seed_Info_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Dark_Seed_Info_Req), obj.GetType());
	}

	/// <summary>
	/// Skips all incoming fields.
	/// </summary>
	private static sg::C2GS_Dark_Seed_Info_Req ReadC2GS_Dark_Seed_Info_Req(sg::C2GS_Dark_Seed_Info_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Sends darkSeedId and rare at fields 1 and 2, each left out at 0.
	/// </summary>
	private static void WriteC2GS_Dark_Seed_Rare_Req(sg::C2GS_Dark_Seed_Rare_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Dark_Seed_Rare_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Dark_Seed_Rare_Req), obj.GetType());
		if (obj.darkSeedId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.darkSeedId, dest); }
		if (obj.rare != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.rare, dest); }
	}

	/// <summary>
	/// Reads both fields with ReadInt32.
	/// </summary>
	private static sg::C2GS_Dark_Seed_Rare_Req ReadC2GS_Dark_Seed_Rare_Req(sg::C2GS_Dark_Seed_Rare_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.darkSeedId = reader.ReadInt32(); break;
				case 2: obj.rare = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// roleId is a 64-bit varint at field 1.
	/// </summary>
	private static void WriteC2GS_Delete_Friend_Req(sg::C2GS_Delete_Friend_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Delete_Friend_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Delete_Friend_Req), obj.GetType());
		if (obj.roleId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.roleId, dest); }
	}

	/// <summary>
	/// Reads roleId with ReadInt64.
	/// </summary>
	private static sg::C2GS_Delete_Friend_Req ReadC2GS_Delete_Friend_Req(sg::C2GS_Delete_Friend_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.roleId = reader.ReadInt64(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Sends departmentId and departmentGrade as int32 varints.
	/// </summary>
	private static void WriteC2GS_Department_UpGrade_Req(sg::C2GS_Department_UpGrade_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Department_UpGrade_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Department_UpGrade_Req), obj.GetType());
		if (obj.departmentId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.departmentId, dest); }
		if (obj.departmentGrade != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.departmentGrade, dest); }
	}

	/// <summary>
	/// Both cases read 32-bit values, and duplicates overwrite.
	/// </summary>
	private static sg::C2GS_Department_UpGrade_Req ReadC2GS_Department_UpGrade_Req(sg::C2GS_Department_UpGrade_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.departmentId = reader.ReadInt32(); break;
				case 2: obj.departmentGrade = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// A field-less request.
	/// </summary>
	private static void WriteC2GS_Get_RedeemLst_Req(sg::C2GS_Get_RedeemLst_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Get_RedeemLst_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Get_RedeemLst_Req), obj.GetType());
	}

	/// <summary>
	/// Skips every field.
	/// </summary>
	private static sg::C2GS_Get_RedeemLst_Req ReadC2GS_Get_RedeemLst_Req(sg::C2GS_Get_RedeemLst_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Writes no fields after the guard.
	/// </summary>
	private static void WriteC2GS_Flower_Shop_Info_Req(sg::C2GS_Flower_Shop_Info_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Flower_Shop_Info_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Flower_Shop_Info_Req), obj.GetType());
	}

	/// <summary>
	/// Any field is skipped.
	/// </summary>
	private static sg::C2GS_Flower_Shop_Info_Req ReadC2GS_Flower_Shop_Info_Req(sg::C2GS_Flower_Shop_Info_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// apartmentId is the only field, omitted when 0.
	/// </summary>
	private static void WriteC2GS_Flowerpot_Clear_Req(sg::C2GS_Flowerpot_Clear_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Flowerpot_Clear_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Flowerpot_Clear_Req), obj.GetType());
		if (obj.apartmentId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.apartmentId, dest); }
	}

	/// <summary>
	/// Reads apartmentId from field 1.
	/// </summary>
	private static sg::C2GS_Flowerpot_Clear_Req ReadC2GS_Flowerpot_Clear_Req(sg::C2GS_Flowerpot_Clear_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.apartmentId = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// The body of this request is always empty.
	/// </summary>
	private static void WriteC2GS_Flowerpot_List_Req(sg::C2GS_Flowerpot_List_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Flowerpot_List_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Flowerpot_List_Req), obj.GetType());
	}

	/// <summary>
	/// Skips every incoming field.
	/// </summary>
	private static sg::C2GS_Flowerpot_List_Req ReadC2GS_Flowerpot_List_Req(sg::C2GS_Flowerpot_List_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Sends apartmentId at field 1.
	/// </summary>
	private static void WriteC2GS_Flowerpot_Pick_Req(sg::C2GS_Flowerpot_Pick_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Flowerpot_Pick_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Flowerpot_Pick_Req), obj.GetType());
		if (obj.apartmentId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.apartmentId, dest); }
	}

	/// <summary>
	/// Assigns apartmentId with ReadInt32.
	/// </summary>
	private static sg::C2GS_Flowerpot_Pick_Req ReadC2GS_Flowerpot_Pick_Req(sg::C2GS_Flowerpot_Pick_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.apartmentId = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Four int32 fields in order: apartmentId, itemId, packType and serialNumber. apartmentId 1
	/// and serialNumber 2 give 08 01 20 02.
	/// </summary>
	private static void WriteC2GS_Flowerpot_Plant_Req(sg::C2GS_Flowerpot_Plant_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Flowerpot_Plant_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Flowerpot_Plant_Req), obj.GetType());
		if (obj.apartmentId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.apartmentId, dest); }
		if (obj.itemId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.itemId, dest); }
		if (obj.packType != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.packType, dest); }
		if (obj.serialNumber != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.serialNumber, dest); }
	}

	/// <summary>
	/// Each case reads a 32-bit value. Fields absent from the body keep obj's values.
	/// </summary>
	private static sg::C2GS_Flowerpot_Plant_Req ReadC2GS_Flowerpot_Plant_Req(sg::C2GS_Flowerpot_Plant_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.apartmentId = reader.ReadInt32(); break;
				case 2: obj.itemId = reader.ReadInt32(); break;
				case 3: obj.packType = reader.ReadInt32(); break;
				case 4: obj.serialNumber = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// itemId is field 1 and apartmentId field 2, the reverse of the plant request where
	/// apartmentId is field 1. The numbers, not the names, fix the layout.
	/// </summary>
	private static void WriteC2GS_Flowerpot_Speed_Up_Req(sg::C2GS_Flowerpot_Speed_Up_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Flowerpot_Speed_Up_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Flowerpot_Speed_Up_Req), obj.GetType());
		if (obj.itemId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.itemId, dest); }
		if (obj.apartmentId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.apartmentId, dest); }
	}

	/// <summary>
	/// Field 1 goes to itemId and field 2 to apartmentId, matching this writer.
	/// </summary>
	private static sg::C2GS_Flowerpot_Speed_Up_Req ReadC2GS_Flowerpot_Speed_Up_Req(sg::C2GS_Flowerpot_Speed_Up_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.itemId = reader.ReadInt32(); break;
				case 2: obj.apartmentId = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Writes nothing after the exact-type guard.
	/// </summary>
	private static void WriteC2GS_Friend_AddMessage_List_Req(sg::C2GS_Friend_AddMessage_List_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Friend_AddMessage_List_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Friend_AddMessage_List_Req), obj.GetType());
	}

	/// <summary>
	/// Skips every field.
	/// </summary>
	private static sg::C2GS_Friend_AddMessage_List_Req ReadC2GS_Friend_AddMessage_List_Req(sg::C2GS_Friend_AddMessage_List_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// The request has no fields.
	/// </summary>
	private static void WriteC2GS_Friend_List_Req(sg::C2GS_Friend_List_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Friend_List_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Friend_List_Req), obj.GetType());
	}

	/// <summary>
	/// Any field present is skipped.
	/// </summary>
	private static sg::C2GS_Friend_List_Req ReadC2GS_Friend_List_Req(sg::C2GS_Friend_List_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Sends a 64-bit roleId and a 32-bit operateType.
	/// </summary>
	private static void WriteC2GS_Friend_Message_Operate_Req(sg::C2GS_Friend_Message_Operate_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Friend_Message_Operate_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Friend_Message_Operate_Req), obj.GetType());
		if (obj.roleId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.roleId, dest); }
		if (obj.operateType != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.operateType, dest); }
	}

	/// <summary>
	/// roleId is read with ReadInt64 and operateType with ReadInt32.
	/// </summary>
	private static sg::C2GS_Friend_Message_Operate_Req ReadC2GS_Friend_Message_Operate_Req(sg::C2GS_Friend_Message_Operate_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.roleId = reader.ReadInt64(); break;
				case 2: obj.operateType = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// fromType is the only field, omitted when 0.
	/// </summary>
	private static void WriteC2GS_Chest_Get_list_Req(sg::C2GS_Chest_Get_list_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Chest_Get_list_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Chest_Get_list_Req), obj.GetType());
		if (obj.fromType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.fromType, dest); }
	}

	/// <summary>
	/// Reads fromType from field 1.
	/// </summary>
	private static sg::C2GS_Chest_Get_list_Req ReadC2GS_Chest_Get_list_Req(sg::C2GS_Chest_Get_list_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.fromType = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Writes no fields.
	/// </summary>
	private static void WriteC2GS_Get_Company_Apply_Req(sg::C2GS_Get_Company_Apply_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Get_Company_Apply_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Get_Company_Apply_Req), obj.GetType());
	}

	/// <summary>
	/// Skips every field.
	/// </summary>
	private static sg::C2GS_Get_Company_Apply_Req ReadC2GS_Get_Company_Apply_Req(sg::C2GS_Get_Company_Apply_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// page at field 1, left out when 0.
	/// </summary>
	private static void WriteC2GS_Get_Company_Staff_Req(sg::C2GS_Get_Company_Staff_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Get_Company_Staff_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Get_Company_Staff_Req), obj.GetType());
		if (obj.page != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.page, dest); }
	}

	/// <summary>
	/// Reads page with ReadInt32.
	/// </summary>
	private static sg::C2GS_Get_Company_Staff_Req ReadC2GS_Get_Company_Staff_Req(sg::C2GS_Get_Company_Staff_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.page = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// girlId is 64-bit in this message.
	/// </summary>
	private static void WriteC2GS_Get_GirlDating_Spend_Req(sg::C2GS_Get_GirlDating_Spend_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Get_GirlDating_Spend_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Get_GirlDating_Spend_Req), obj.GetType());
		if (obj.girlId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.girlId, dest); }
	}

	/// <summary>
	/// Reads girlId with ReadInt64.
	/// </summary>
	private static sg::C2GS_Get_GirlDating_Spend_Req ReadC2GS_Get_GirlDating_Spend_Req(sg::C2GS_Get_GirlDating_Spend_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.girlId = reader.ReadInt64(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// No fields follow the type check.
	/// </summary>
	private static void WriteC2GS_Cg_Get_Req(sg::C2GS_Cg_Get_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Cg_Get_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Cg_Get_Req), obj.GetType());
	}

	/// <summary>
	/// Any incoming field is skipped.
	/// </summary>
	private static sg::C2GS_Cg_Get_Req ReadC2GS_Cg_Get_Req(sg::C2GS_Cg_Get_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Same layout as the spend lookup above: a 64-bit girlId at field 1.
	/// </summary>
	private static void WriteC2GS_GirlDating_Spend_Req(sg::C2GS_GirlDating_Spend_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_GirlDating_Spend_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_GirlDating_Spend_Req), obj.GetType());
		if (obj.girlId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.girlId, dest); }
	}

	/// <summary>
	/// Reads the 64-bit girlId.
	/// </summary>
	private static sg::C2GS_GirlDating_Spend_Req ReadC2GS_GirlDating_Spend_Req(sg::C2GS_GirlDating_Spend_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.girlId = reader.ReadInt64(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// A payload-free request.
	/// </summary>
	private static void WriteC2GS_Get_Apply_Company_List_Req(sg::C2GS_Get_Apply_Company_List_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Get_Apply_Company_List_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Get_Apply_Company_List_Req), obj.GetType());
	}

	/// <summary>
	/// Skips all fields.
	/// </summary>
	private static sg::C2GS_Get_Apply_Company_List_Req ReadC2GS_Get_Apply_Company_List_Req(sg::C2GS_Get_Apply_Company_List_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// exchangeType is the only field, omitted when 0.
	/// </summary>
	private static void WriteC2GS_Ingot_Exchange_Get_Exchange_Info_Req(sg::C2GS_Ingot_Exchange_Get_Exchange_Info_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Ingot_Exchange_Get_Exchange_Info_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Ingot_Exchange_Get_Exchange_Info_Req), obj.GetType());
		if (obj.exchangeType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.exchangeType, dest); }
	}

	/// <summary>
	/// Assigns exchangeType with ReadInt32.
	/// </summary>
	private static sg::C2GS_Ingot_Exchange_Get_Exchange_Info_Req ReadC2GS_Ingot_Exchange_Get_Exchange_Info_Req(sg::C2GS_Ingot_Exchange_Get_Exchange_Info_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.exchangeType = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Writes nothing after the guard.
	/// </summary>
	private static void WriteC2GS_Ingot_Exchange_Is_Exchange_Req(sg::C2GS_Ingot_Exchange_Is_Exchange_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Ingot_Exchange_Is_Exchange_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Ingot_Exchange_Is_Exchange_Req), obj.GetType());
	}

	/// <summary>
	/// Skips every field.
	/// </summary>
	private static sg::C2GS_Ingot_Exchange_Is_Exchange_Req ReadC2GS_Ingot_Exchange_Is_Exchange_Req(sg::C2GS_Ingot_Exchange_Is_Exchange_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// The isJoin flag comes first at field 1 and the 64-bit companyId at field 2. isJoin false
	/// with companyId 9 encodes as 10 09.
	/// </summary>
	private static void WriteC2GS_Join_Company_Req(sg::C2GS_Join_Company_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Join_Company_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Join_Company_Req), obj.GetType());
		if (obj.isJoin) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.isJoin, dest); }
		if (obj.companyId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.companyId, dest); }
	}

	/// <summary>
	/// isJoin is set only when field 1 is present; companyId is read with ReadInt64.
	/// </summary>
	private static sg::C2GS_Join_Company_Req ReadC2GS_Join_Company_Req(sg::C2GS_Join_Company_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.isJoin = reader.ReadBoolean(); break;
				case 2: obj.companyId = reader.ReadInt64(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// The request has no fields.
	/// </summary>
	private static void WriteC2GS_Login_Package_List_Req(sg::C2GS_Login_Package_List_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Login_Package_List_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Login_Package_List_Req), obj.GetType());
	}

	/// <summary>
	/// Skips whatever arrives.
	/// </summary>
	private static sg::C2GS_Login_Package_List_Req ReadC2GS_Login_Package_List_Req(sg::C2GS_Login_Package_List_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Writes the magicSlot list as repeated nested messages at field 1.
	/// </summary>
	private static void WriteC2GS_Save_Magic_Slot_Req(sg::C2GS_Save_Magic_Slot_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Save_Magic_Slot_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Save_Magic_Slot_Req), obj.GetType());
		// Each non-null slot becomes its own field-1 entry. Tag 0x0A is followed by a length
		// prefix that StartSubItem opens and EndSubItem completes once WriteMagic_Slot has written
		// the slot's fields, so slotId 1 and magicId 2 become 0A 04 08 01 10 02. Null entries are
		// skipped, so the reader receives fewer slots than the list holds.
		foreach (sg::Magic_Slot x in obj.magicSlot) { if (x == null) continue; ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken t = ProtoWriter.StartSubItem(x, dest); WriteMagic_Slot(x, dest); ProtoWriter.EndSubItem(t, dest); }
	}

	/// <summary>
	/// Rebuilds magicSlot by appending one decoded slot per field-1 entry.
	/// </summary>
	private static sg::C2GS_Save_Magic_Slot_Req ReadC2GS_Save_Magic_Slot_Req(sg::C2GS_Save_Magic_Slot_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				// Each entry is read inside its own sub-item, so ReadMagic_Slot stops at that
				// entry's length boundary. Passing null gives every slot a fresh object, and
				// entries are appended in arrival order to whatever the list already holds.
				case 1: { SubItemToken t = ProtoReader.StartSubItem(reader); obj.magicSlot.Add(ReadMagic_Slot(null, reader)); ProtoReader.EndSubItem(t, reader); break; }
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Sends magicId and combinesType at fields 1 and 2.
	/// </summary>
	private static void WriteC2GS_Combines_Magic_Req(sg::C2GS_Combines_Magic_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Combines_Magic_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Combines_Magic_Req), obj.GetType());
		if (obj.magicId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.magicId, dest); }
		if (obj.combinesType != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.combinesType, dest); }
	}

	/// <summary>
	/// Both fields are read as 32-bit values.
	/// </summary>
	private static sg::C2GS_Combines_Magic_Req ReadC2GS_Combines_Magic_Req(sg::C2GS_Combines_Magic_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.magicId = reader.ReadInt32(); break;
				case 2: obj.combinesType = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Writes no fields.
	/// </summary>
	private static void WriteC2GS_Model_Round_List_Req(sg::C2GS_Model_Round_List_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Model_Round_List_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Model_Round_List_Req), obj.GetType());
	}

	/// <summary>
	/// Skips every field.
	/// </summary>
	private static sg::C2GS_Model_Round_List_Req ReadC2GS_Model_Round_List_Req(sg::C2GS_Model_Round_List_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Sends themeId and themeLevelId as int32 varints. themeId 4 alone gives 08 04.
	/// </summary>
	private static void WriteC2GS_Model_Round_Enter_Req(sg::C2GS_Model_Round_Enter_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Model_Round_Enter_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Model_Round_Enter_Req), obj.GetType());
		if (obj.themeId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.themeId, dest); }
		if (obj.themeLevelId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.themeLevelId, dest); }
	}

	/// <summary>
	/// Assigns both fields with ReadInt32.
	/// </summary>
	private static sg::C2GS_Model_Round_Enter_Req ReadC2GS_Model_Round_Enter_Req(sg::C2GS_Model_Round_Enter_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.themeId = reader.ReadInt32(); break;
				case 2: obj.themeLevelId = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Sends an int32 modifyType and the content string, the string whenever it is not null.
	/// </summary>
	private static void WriteC2GS_Modify_Company_Info_Req(sg::C2GS_Modify_Company_Info_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Modify_Company_Info_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Modify_Company_Info_Req), obj.GetType());
		if (obj.modifyType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.modifyType, dest); }
		if (obj.content != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.content, dest); }
	}

	/// <summary>
	/// Case 2 reads a string; case 1 reads a 32-bit value.
	/// </summary>
	private static sg::C2GS_Modify_Company_Info_Req ReadC2GS_Modify_Company_Info_Req(sg::C2GS_Modify_Company_Info_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.modifyType = reader.ReadInt32(); break;
				case 2: obj.content = reader.ReadString(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// identityType is 32-bit at field 1 and roleId 64-bit at field 2.
	/// </summary>
	private static void WriteC2GS_Modify_Staff_Identity_Req(sg::C2GS_Modify_Staff_Identity_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Modify_Staff_Identity_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Modify_Staff_Identity_Req), obj.GetType());
		if (obj.identityType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.identityType, dest); }
		if (obj.roleId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.roleId, dest); }
	}

	/// <summary>
	/// Reads each field with the matching width.
	/// </summary>
	private static sg::C2GS_Modify_Staff_Identity_Req ReadC2GS_Modify_Staff_Identity_Req(sg::C2GS_Modify_Staff_Identity_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.identityType = reader.ReadInt32(); break;
				case 2: obj.roleId = reader.ReadInt64(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// roleName goes as a string at field 1 and isNearby as a flag at field 2, written only when
	/// true.
	/// </summary>
	private static void WriteC2GS_Nearby_Friend_List_Req(sg::C2GS_Nearby_Friend_List_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Nearby_Friend_List_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Nearby_Friend_List_Req), obj.GetType());
		if (obj.roleName != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.roleName, dest); }
		if (obj.isNearby) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.isNearby, dest); }
	}

	/// <summary>
	/// Reads the string and the flag, skipping other numbers.
	/// </summary>
	private static sg::C2GS_Nearby_Friend_List_Req ReadC2GS_Nearby_Friend_List_Req(sg::C2GS_Nearby_Friend_List_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.roleName = reader.ReadString(); break;
				case 2: obj.isNearby = reader.ReadBoolean(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Five int32 fields from openType to mapType. openCount 1 and mapType 2 give 10 01 28 02, the
	/// last tag being (5&lt;&lt;3)|0.
	/// </summary>
	private static void WriteC2GS_Chest_Open_Req(sg::C2GS_Chest_Open_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Chest_Open_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Chest_Open_Req), obj.GetType());
		if (obj.openType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.openType, dest); }
		if (obj.openCount != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.openCount, dest); }
		if (obj.cellId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.cellId, dest); }
		if (obj.buildingId != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.buildingId, dest); }
		if (obj.mapType != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.mapType, dest); }
	}

	/// <summary>
	/// All five cases use ReadInt32. Absent fields keep obj's values.
	/// </summary>
	private static sg::C2GS_Chest_Open_Req ReadC2GS_Chest_Open_Req(sg::C2GS_Chest_Open_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.openType = reader.ReadInt32(); break;
				case 2: obj.openCount = reader.ReadInt32(); break;
				case 3: obj.cellId = reader.ReadInt32(); break;
				case 4: obj.buildingId = reader.ReadInt32(); break;
				case 5: obj.mapType = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// The request has no payload.
	/// </summary>
	private static void WriteC2GS_Potting_Push_Req(sg::C2GS_Potting_Push_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Potting_Push_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Potting_Push_Req), obj.GetType());
	}

	/// <summary>
	/// Skips every field.
	/// </summary>
	private static sg::C2GS_Potting_Push_Req ReadC2GS_Potting_Push_Req(sg::C2GS_Potting_Push_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// girlId is 64-bit at field 1 and taskGirlId 32-bit at field 2.
	/// </summary>
	private static void WriteC2GS_Power_Love_Receive_Req(sg::C2GS_Power_Love_Receive_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Power_Love_Receive_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Power_Love_Receive_Req), obj.GetType());
		if (obj.girlId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.girlId, dest); }
		if (obj.taskGirlId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.taskGirlId, dest); }
	}

	/// <summary>
	/// Uses ReadInt64 for girlId and ReadInt32 for taskGirlId.
	/// </summary>
	private static sg::C2GS_Power_Love_Receive_Req ReadC2GS_Power_Love_Receive_Req(sg::C2GS_Power_Love_Receive_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.girlId = reader.ReadInt64(); break;
				case 2: obj.taskGirlId = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// day is the only field, omitted when 0.
	/// </summary>
	private static void WriteC2GS_Receive_Login_Package_Req(sg::C2GS_Receive_Login_Package_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Receive_Login_Package_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Receive_Login_Package_Req), obj.GetType());
		if (obj.day != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.day, dest); }
	}

	/// <summary>
	/// Reads day with ReadInt32.
	/// </summary>
	private static sg::C2GS_Receive_Login_Package_Req ReadC2GS_Receive_Login_Package_Req(sg::C2GS_Receive_Login_Package_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.day = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// liveness at field 1, left out at 0.
	/// </summary>
	private static void WriteC2GS_Receive_Liveness_Reward_Req(sg::C2GS_Receive_Liveness_Reward_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Receive_Liveness_Reward_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Receive_Liveness_Reward_Req), obj.GetType());
		if (obj.liveness != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.liveness, dest); }
	}

	/// <summary>
	/// Assigns liveness from field 1.
	/// </summary>
	private static sg::C2GS_Receive_Liveness_Reward_Req ReadC2GS_Receive_Liveness_Reward_Req(sg::C2GS_Receive_Liveness_Reward_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.liveness = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// girlId and roomId, both 32-bit here.
	/// </summary>
	private static void WriteC2GS_Room_Interactive_Req(sg::C2GS_Room_Interactive_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Room_Interactive_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Room_Interactive_Req), obj.GetType());
		if (obj.girlId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.girlId, dest); }
		if (obj.roomId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.roomId, dest); }
	}

	/// <summary>
	/// Reads both fields as 32-bit values.
	/// </summary>
	private static sg::C2GS_Room_Interactive_Req ReadC2GS_Room_Interactive_Req(sg::C2GS_Room_Interactive_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.girlId = reader.ReadInt32(); break;
				case 2: obj.roomId = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// companyName is written whenever it is not null.
	/// </summary>
	private static void WriteC2GS_Search_Company_Req(sg::C2GS_Search_Company_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Search_Company_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Search_Company_Req), obj.GetType());
		if (obj.companyName != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.companyName, dest); }
	}

	/// <summary>
	/// Reads companyName as a string.
	/// </summary>
	private static sg::C2GS_Search_Company_Req ReadC2GS_Search_Company_Req(sg::C2GS_Search_Company_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.companyName = reader.ReadString(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// rank is the only field, omitted when 0.
	/// </summary>
	private static void WriteC2GS_Rank_Promotion_Req(sg::C2GS_Rank_Promotion_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Rank_Promotion_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Rank_Promotion_Req), obj.GetType());
		if (obj.rank != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.rank, dest); }
	}

	/// <summary>
	/// Reads rank with ReadInt32.
	/// </summary>
	private static sg::C2GS_Rank_Promotion_Req ReadC2GS_Rank_Promotion_Req(sg::C2GS_Rank_Promotion_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.rank = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}


	/// <summary>
	/// roomId is 32-bit at field 1 and girlId 64-bit at field 2.
	/// </summary>
	private static void WriteC2GS_Room_InviteOrChangeGirl_Req(sg::C2GS_Room_InviteOrChangeGirl_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Room_InviteOrChangeGirl_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Room_InviteOrChangeGirl_Req), obj.GetType());
		if (obj.roomId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.roomId, dest); }
		if (obj.girlId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.girlId, dest); }
	}

	/// <summary>
	/// Uses ReadInt32 for roomId and ReadInt64 for girlId.
	/// </summary>
	private static sg::C2GS_Room_InviteOrChangeGirl_Req ReadC2GS_Room_InviteOrChangeGirl_Req(sg::C2GS_Room_InviteOrChangeGirl_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.roomId = reader.ReadInt32(); break;
				case 2: obj.girlId = reader.ReadInt64(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// blueprintId at field 1, left out when 0.
	/// </summary>
	private static void WriteC2GS_Combines_Item_Req(sg::C2GS_Combines_Item_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Combines_Item_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Combines_Item_Req), obj.GetType());
		if (obj.blueprintId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.blueprintId, dest); }
	}

	/// <summary>
	/// Reads blueprintId from field 1.
	/// </summary>
	private static sg::C2GS_Combines_Item_Req ReadC2GS_Combines_Item_Req(sg::C2GS_Combines_Item_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.blueprintId = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Writes errorCode followed by five optional fields.
	/// </summary>
	private static void WriteGS2C_Magazine_Issue_Reward_Res(sg::GS2C_Magazine_Issue_Reward_Res obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::GS2C_Magazine_Issue_Reward_Res)) ThrowUnexpectedSubtype(typeof(sg::GS2C_Magazine_Issue_Reward_Res), obj.GetType());
		// errorCode is written unconditionally, so a zero code still produces 08 00 and the body
		// is at least two bytes long. The five later fields follow the usual rule of leaving out
		// defaults.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.errorCode, dest);
		if (obj.isReceive) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.isReceive, dest); }
		if (obj.isMagazine) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.isMagazine, dest); }
		if (obj.girlId != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.girlId, dest); }
		if (obj.circulation != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.circulation, dest); }
		if (obj.rewardNum != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.rewardNum, dest); }
	}

	/// <summary>
	/// Field 1 restores errorCode and the rest follow the writer's types: two booleans, then three
	/// int32 values.
	/// </summary>
	private static sg::GS2C_Magazine_Issue_Reward_Res ReadGS2C_Magazine_Issue_Reward_Res(sg::GS2C_Magazine_Issue_Reward_Res obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.errorCode = reader.ReadInt32(); break;
				case 2: obj.isReceive = reader.ReadBoolean(); break;
				case 3: obj.isMagazine = reader.ReadBoolean(); break;
				case 4: obj.girlId = reader.ReadInt32(); break;
				case 5: obj.circulation = reader.ReadInt32(); break;
				case 6: obj.rewardNum = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// subjectId is written with no zero test, so every encoded request carries field 1.
	/// </summary>
	private static void WriteC2GS_Subject_Get_Buddy_Req(sg::C2GS_Subject_Get_Buddy_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Subject_Get_Buddy_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Subject_Get_Buddy_Req), obj.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.subjectId, dest);
	}

	/// <summary>
	/// Reads subjectId with ReadInt32.
	/// </summary>
	private static sg::C2GS_Subject_Get_Buddy_Req ReadC2GS_Subject_Get_Buddy_Req(sg::C2GS_Subject_Get_Buddy_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.subjectId = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// roleGirlId is written unconditionally, even when 0, while partnerRoleId is left out at 0;
	/// both are 64-bit.
	/// </summary>
	private static void WriteC2GS_Model_Round_Challenge_Req(sg::C2GS_Model_Round_Challenge_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Model_Round_Challenge_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Model_Round_Challenge_Req), obj.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.roleGirlId, dest);
		if (obj.partnerRoleId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.partnerRoleId, dest); }
	}

	/// <summary>
	/// Both cases read 64-bit values.
	/// </summary>
	private static sg::C2GS_Model_Round_Challenge_Req ReadC2GS_Model_Round_Challenge_Req(sg::C2GS_Model_Round_Challenge_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.roleGirlId = reader.ReadInt64(); break;
				case 2: obj.partnerRoleId = reader.ReadInt64(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Writes nothing after the exact-type guard.
	/// </summary>
	private static void WriteC2GS_Model_Round_Invite_List_Req(sg::C2GS_Model_Round_Invite_List_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Model_Round_Invite_List_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Model_Round_Invite_List_Req), obj.GetType());
	}

	/// <summary>
	/// Skips every field.
	/// </summary>
	private static sg::C2GS_Model_Round_Invite_List_Req ReadC2GS_Model_Round_Invite_List_Req(sg::C2GS_Model_Round_Invite_List_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// The request has no fields.
	/// </summary>
	private static void WriteC2GS_LoveGuide_BaseInfo_Req(sg::C2GS_LoveGuide_BaseInfo_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_LoveGuide_BaseInfo_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_LoveGuide_BaseInfo_Req), obj.GetType());
	}

	/// <summary>
	/// Any incoming field is skipped.
	/// </summary>
	private static sg::C2GS_LoveGuide_BaseInfo_Req ReadC2GS_LoveGuide_BaseInfo_Req(sg::C2GS_LoveGuide_BaseInfo_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// No payload is written.
	/// </summary>
	private static void WriteC2GS_Beauty_Enter_BillBoard_Info_Req(sg::C2GS_Beauty_Enter_BillBoard_Info_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Beauty_Enter_BillBoard_Info_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Beauty_Enter_BillBoard_Info_Req), obj.GetType());
	}

	/// <summary>
	/// Skips all fields.
	/// </summary>
	private static sg::C2GS_Beauty_Enter_BillBoard_Info_Req ReadC2GS_Beauty_Enter_BillBoard_Info_Req(sg::C2GS_Beauty_Enter_BillBoard_Info_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Sends boardId and bidMoney as int32 varints. bidMoney 500 gives tag 10 then F4 03.
	/// </summary>
	private static void WriteC2GS_Beauty_Buy_BillBoard_Req(sg::C2GS_Beauty_Buy_BillBoard_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Beauty_Buy_BillBoard_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Beauty_Buy_BillBoard_Req), obj.GetType());
		if (obj.boardId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.boardId, dest); }
		if (obj.bidMoney != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.bidMoney, dest); }
	}

	/// <summary>
	/// Both fields are read as 32-bit values.
	/// </summary>
	private static sg::C2GS_Beauty_Buy_BillBoard_Req ReadC2GS_Beauty_Buy_BillBoard_Req(sg::C2GS_Beauty_Buy_BillBoard_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.boardId = reader.ReadInt32(); break;
				case 2: obj.bidMoney = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// eventId is the only field, omitted when 0.
	/// </summary>
	private static void WriteC2GS_Completed_Rest_Event_Req(sg::C2GS_Completed_Rest_Event_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Completed_Rest_Event_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Completed_Rest_Event_Req), obj.GetType());
		if (obj.eventId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.eventId, dest); }
	}

	/// <summary>
	/// Reads eventId from field 1.
	/// </summary>
	private static sg::C2GS_Completed_Rest_Event_Req ReadC2GS_Completed_Rest_Event_Req(sg::C2GS_Completed_Rest_Event_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.eventId = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Sends apartmentId and roomId at fields 1 and 2.
	/// </summary>
	private static void WriteC2GS_Room_Buy_Req(sg::C2GS_Room_Buy_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Room_Buy_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Room_Buy_Req), obj.GetType());
		if (obj.apartmentId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.apartmentId, dest); }
		if (obj.roomId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.roomId, dest); }
	}

	/// <summary>
	/// Assigns both with ReadInt32.
	/// </summary>
	private static sg::C2GS_Room_Buy_Req ReadC2GS_Room_Buy_Req(sg::C2GS_Room_Buy_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.apartmentId = reader.ReadInt32(); break;
				case 2: obj.roomId = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// roomId at field 1, left out when 0.
	/// </summary>
	private static void WriteC2GS_Room_SaveRoomId_Req(sg::C2GS_Room_SaveRoomId_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Room_SaveRoomId_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Room_SaveRoomId_Req), obj.GetType());
		if (obj.roomId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.roomId, dest); }
	}

	/// <summary>
	/// Reads roomId with ReadInt32.
	/// </summary>
	private static sg::C2GS_Room_SaveRoomId_Req ReadC2GS_Room_SaveRoomId_Req(sg::C2GS_Room_SaveRoomId_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.roomId = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// orderId here is an int32 varint, not the string orderId of the payment requests.
	/// </summary>
	private static void WriteC2GS_Flower_Shop_CompleteOrder_Req(sg::C2GS_Flower_Shop_CompleteOrder_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Flower_Shop_CompleteOrder_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Flower_Shop_CompleteOrder_Req), obj.GetType());
		if (obj.orderId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.orderId, dest); }
	}

	/// <summary>
	/// ReadInt32 matches the numeric orderId of this message.
	/// </summary>
	private static sg::C2GS_Flower_Shop_CompleteOrder_Req ReadC2GS_Flower_Shop_CompleteOrder_Req(sg::C2GS_Flower_Shop_CompleteOrder_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.orderId = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Writes no fields.
	/// </summary>
	private static void WriteC2GS_Flower_Shop_GetReward_Req(sg::C2GS_Flower_Shop_GetReward_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Flower_Shop_GetReward_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Flower_Shop_GetReward_Req), obj.GetType());
	}

	/// <summary>
	/// Skips every field.
	/// </summary>
	private static sg::C2GS_Flower_Shop_GetReward_Req ReadC2GS_Flower_Shop_GetReward_Req(sg::C2GS_Flower_Shop_GetReward_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// The request has no payload.
	/// </summary>
	private static void WriteC2GS_Flower_Refresh_Order_Req(sg::C2GS_Flower_Refresh_Order_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Flower_Refresh_Order_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Flower_Refresh_Order_Req), obj.GetType());
	}

	/// <summary>
	/// Any field present is skipped.
	/// </summary>
	private static sg::C2GS_Flower_Refresh_Order_Req ReadC2GS_Flower_Refresh_Order_Req(sg::C2GS_Flower_Refresh_Order_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// girlId is 32-bit in this message, left out when 0.
	/// </summary>
	private static void WriteC2GS_Flower_Invitation_Girl_Req(sg::C2GS_Flower_Invitation_Girl_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Flower_Invitation_Girl_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Flower_Invitation_Girl_Req), obj.GetType());
		if (obj.girlId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.girlId, dest); }
	}

	/// <summary>
	/// Reads girlId with ReadInt32.
	/// </summary>
	private static sg::C2GS_Flower_Invitation_Girl_Req ReadC2GS_Flower_Invitation_Girl_Req(sg::C2GS_Flower_Invitation_Girl_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.girlId = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}
}
