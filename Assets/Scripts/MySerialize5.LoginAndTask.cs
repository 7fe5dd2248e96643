/*
 * Converts login, account, channel-check, task and code-redemption messages to and from the
 * protobuf wire format for a custom TypeModel. Every writer first compares the object's exact
 * runtime type with its declared class, then emits fields in ascending field number, usually
 * omitting zero, false and null values. Every reader loops until ReadFieldHeader returns 0,
 * creates its target lazily through CreateNoted when the first header arrives, assigns the field
 * numbers it knows and skips the others. Reading into an existing object merges into it, so fields
 * absent from the stream keep their earlier values. The methods share no state beyond the
 * ProtoWriter or ProtoReader handed to them.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using sg = global::rennotia;

public sealed partial class MySerialize5 : TypeModel
{
	/// <summary>Returns obj, or a new instance noted with the reader when obj is null.</summary>
	private static T CreateNoted<T>(T obj, ProtoReader reader) where T : class, new()
	{
		// The null test lets readers call this once per field at no extra cost. Only the first
		// call in a read allocates; every later call gets the same instance back and returns it
		// unchanged.
		if (obj == null)
		{
			// The new() constraint supplies a public parameterless constructor, so a fresh object
			// holds only whatever defaults that constructor leaves in its fields.
			obj = new T();
			// The instance is recorded with the reader straight after construction and before any
			// field is assigned. This keeps the registration tied to the moment the object comes
			// into being, not to the end of the read.
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>An enum on its own goes out as field 1 holding the varint of its int value.</summary>
	private static void WriteAccountType(sg::Login_Req.AccountType value, ProtoWriter dest)
	{
		// Field 1 with wire type Variant gives the single tag byte 0x08, from (1 << 3) | 0. The
		// header is written even when the value is 0, so this helper never produces an empty body.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// The enum goes out through its int value. Values 0 to 127 take one byte after the tag. A
		// negative member is sign-extended to 64 bits and costs ten bytes.
		ProtoWriter.WriteInt32((int)value, dest);
	}

	/// <summary>Reads the varint after its field header, which the caller has already read.</summary>
	private static sg::Login_Req.AccountType ReadAccountType(sg::Login_Req.AccountType value, ProtoReader source)
	{
		// Any int read from the stream is cast straight to the enum, including one with no named
		// member, because C# enum casts do no range check.
		return (sg::Login_Req.AccountType)source.ReadInt32();
	}

	private static void WriteC2GS_Subject_Study_Req(sg::C2GS_Subject_Study_Req obj, ProtoWriter dest)
	{
		// GetType() compares exact runtime classes, so an instance of a derived class fails this
		// test and is passed to ThrowUnexpectedSubtype before any byte is written.
		if (obj.GetType() != typeof(sg::C2GS_Subject_Study_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Subject_Study_Req), obj.GetType());
		// subjectId is written without a zero check. Even subjectId = 0 costs two bytes, 0x08
		// 0x00, while buddyId on the next line is left out when it is 0.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.subjectId, dest);
		// buddyId is a long written as a 64-bit varint. For example, 300 gives the tag 0x10 for
		// field 2 and then the bytes 0xAC 0x02: the low seven bits with the continuation bit set,
		// then 300 >> 7 = 2.
		if (obj.buddyId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.buddyId, dest); }
	}

	private static sg::C2GS_Subject_Study_Req ReadC2GS_Subject_Study_Req(sg::C2GS_Subject_Study_Req obj, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message, which ends the loop. Any
		// positive result is a field number, and the reader is then positioned at that field's
		// value.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// Allocating before the switch guarantees obj is non-null by the time any case assigns
			// to it, including when the caller passed null.
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.subjectId = reader.ReadInt32(); break;
				// Field 2 is read with ReadInt64 to match the long that the writer emits. A 32-bit
				// read would not match that width.
				case 2: obj.buddyId = reader.ReadInt64(); break;
				// SkipField consumes the value of an unrecognised field according to its wire
				// type. This keeps the reader aligned on the next header, so a stream carrying
				// extra fields still decodes and those fields are dropped.
				default: reader.SkipField(); break;
			}
		}
		// This second call covers a body with no fields. The loop body never ran, so a null obj is
		// replaced here by a fresh instance, and the method never returns null.
		return CreateNoted(obj, reader);
	}

	private static void WriteC2GS_System_Notice_Req(sg::C2GS_System_Notice_Req obj, ProtoWriter dest)
	{
		// Nothing is written after the type check, so an instance of this class always encodes to
		// an empty body, whatever values it holds.
		if (obj.GetType() != typeof(sg::C2GS_System_Notice_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_System_Notice_Req), obj.GetType());
	}

	private static sg::C2GS_System_Notice_Req ReadC2GS_System_Notice_Req(sg::C2GS_System_Notice_Req obj, ProtoReader reader)
	{
		// Every header is skipped, so the result is either the passed-in object unchanged or a new
		// default instance. Calling CreateNoted inside the loop still means a non-empty stream
		// allocates as soon as its first header is read.
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		// For an empty stream with a null obj, this call is where the instance comes from.
		return CreateNoted(obj, reader);
	}

	private static void WriteC2GS_TaskDaily_Accelerate_Req(sg::C2GS_TaskDaily_Accelerate_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_TaskDaily_Accelerate_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_TaskDaily_Accelerate_Req), obj.GetType());
	}

	private static sg::C2GS_TaskDaily_Accelerate_Req ReadC2GS_TaskDaily_Accelerate_Req(sg::C2GS_TaskDaily_Accelerate_Req obj, ProtoReader reader)
	{
		// Skipping works for any field because SkipField reads each value by the wire type in its
		// header. Even a length-delimited field of unknown content is passed over whole.
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteC2GS_TaskDaily_Complete_Req(sg::C2GS_TaskDaily_Complete_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_TaskDaily_Complete_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_TaskDaily_Complete_Req), obj.GetType());
	}

	private static sg::C2GS_TaskDaily_Complete_Req ReadC2GS_TaskDaily_Complete_Req(sg::C2GS_TaskDaily_Complete_Req obj, ProtoReader reader)
	{
		// No property is ever assigned here. Handing in an existing object returns that same
		// reference with every value as it was.
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteC2GS_TaskDaily_Flush_CanComplete_Req(sg::C2GS_TaskDaily_Flush_CanComplete_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_TaskDaily_Flush_CanComplete_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_TaskDaily_Flush_CanComplete_Req), obj.GetType());
	}

	private static sg::C2GS_TaskDaily_Flush_CanComplete_Req ReadC2GS_TaskDaily_Flush_CanComplete_Req(sg::C2GS_TaskDaily_Flush_CanComplete_Req obj, ProtoReader reader)
	{
		// The writer's empty body reads back as zero headers, so the loop does not run and the
		// final CreateNoted supplies the object.
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteC2GS_TaskDaily_GetList_Req(sg::C2GS_TaskDaily_GetList_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_TaskDaily_GetList_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_TaskDaily_GetList_Req), obj.GetType());
	}

	private static sg::C2GS_TaskDaily_GetList_Req ReadC2GS_TaskDaily_GetList_Req(sg::C2GS_TaskDaily_GetList_Req obj, ProtoReader reader)
	{
		// SkipField has to follow each ReadFieldHeader. Reading the next header first would treat
		// the previous field's payload bytes as a tag.
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteC2GS_TaskDaily_GetRandom_Req(sg::C2GS_TaskDaily_GetRandom_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_TaskDaily_GetRandom_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_TaskDaily_GetRandom_Req), obj.GetType());
	}

	private static sg::C2GS_TaskDaily_GetRandom_Req ReadC2GS_TaskDaily_GetRandom_Req(sg::C2GS_TaskDaily_GetRandom_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteC2GS_TaskDaily_GetRunning_Req(sg::C2GS_TaskDaily_GetRunning_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_TaskDaily_GetRunning_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_TaskDaily_GetRunning_Req), obj.GetType());
	}

	private static sg::C2GS_TaskDaily_GetRunning_Req ReadC2GS_TaskDaily_GetRunning_Req(sg::C2GS_TaskDaily_GetRunning_Req obj, ProtoReader reader)
	{
		// A loop that only skips still has to drain every header up to the end marker, so that the
		// reader stops exactly at the end of this message.
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteC2GS_TaskDaily_Quit_Req(sg::C2GS_TaskDaily_Quit_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_TaskDaily_Quit_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_TaskDaily_Quit_Req), obj.GetType());
	}

	private static sg::C2GS_TaskDaily_Quit_Req ReadC2GS_TaskDaily_Quit_Req(sg::C2GS_TaskDaily_Quit_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteC2GS_Task_Accept_Req(sg::C2GS_Task_Accept_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Task_Accept_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Task_Accept_Req), obj.GetType());
		// Each of the five fields is guarded by its default. A request with only taskId = 5 set
		// encodes to just 0x08 0x05, and one with nothing set encodes to zero bytes.
		if (obj.taskId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.taskId, dest); }
		if (obj.girlId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.girlId, dest); }
		// isTrigger is written only when true, as varint 1. On the wire, false is shown by the
		// field being absent.
		if (obj.isTrigger) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.isTrigger, dest); }
		if (obj.cellId != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.cellId, dest); }
		// mapType is an int field with the same zero-means-omit rule, so mapType = 0 and a mapType
		// never set produce identical bytes.
		if (obj.mapType != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.mapType, dest); }
	}

	private static sg::C2GS_Task_Accept_Req ReadC2GS_Task_Accept_Req(sg::C2GS_Task_Accept_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// As in every reader here, the instance is made before dispatch so the assignments
			// below always have a target.
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.taskId = reader.ReadInt32(); break;
				case 2: obj.girlId = reader.ReadInt32(); break;
				case 3: obj.isTrigger = reader.ReadBoolean(); break;
				case 4: obj.cellId = reader.ReadInt32(); break;
				// A field number that appears twice is simply assigned twice, so the last
				// occurrence wins. For example, mapType 2 followed by mapType 7 leaves 7.
				case 5: obj.mapType = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	private static void WriteC2GS_Task_Complete_Req(sg::C2GS_Task_Complete_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Task_Complete_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Task_Complete_Req), obj.GetType());
		if (obj.taskId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.taskId, dest); }
		// girlId shares field number 2 and the Int32 type with the accept request above, but the
		// two messages are read by separate methods, so their numbering need not stay in step.
		if (obj.girlId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.girlId, dest); }
	}

	private static sg::C2GS_Task_Complete_Req ReadC2GS_Task_Complete_Req(sg::C2GS_Task_Complete_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				// Fields missing from the stream are not reset. Decoding an empty body into an
				// object that already has girlId = 4 leaves girlId at 4.
				case 1: obj.taskId = reader.ReadInt32(); break;
				case 2: obj.girlId = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	private static void WriteC2GS_Task_Delete_Req(sg::C2GS_Task_Delete_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Task_Delete_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Task_Delete_Req), obj.GetType());
		// With taskId = 0 the body is empty. The reader then yields an object whose taskId is
		// whatever the constructor set, or the value the passed-in object already had.
		if (obj.taskId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.taskId, dest); }
	}

	private static sg::C2GS_Task_Delete_Req ReadC2GS_Task_Delete_Req(sg::C2GS_Task_Delete_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				// Only field 1 is known here; any other field number falls to SkipField.
				case 1: obj.taskId = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	private static void WriteC2GS_Task_GetAccept_Req(sg::C2GS_Task_GetAccept_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Task_GetAccept_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Task_GetAccept_Req), obj.GetType());
	}

	private static sg::C2GS_Task_GetAccept_Req ReadC2GS_Task_GetAccept_Req(sg::C2GS_Task_GetAccept_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteC2GS_Task_GetCompleted_Req(sg::C2GS_Task_GetCompleted_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Task_GetCompleted_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Task_GetCompleted_Req), obj.GetType());
	}

	private static sg::C2GS_Task_GetCompleted_Req ReadC2GS_Task_GetCompleted_Req(sg::C2GS_Task_GetCompleted_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteC2GS_Task_GetRunning_Req(sg::C2GS_Task_GetRunning_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Task_GetRunning_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Task_GetRunning_Req), obj.GetType());
	}

	private static sg::C2GS_Task_GetRunning_Req ReadC2GS_Task_GetRunning_Req(sg::C2GS_Task_GetRunning_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	/// <summary>
	/// Reads the same way as the other field-less messages: headers are drained and skipped, and
	/// the object is created at the first header or at the end.
	/// </summary>
	private static sg::C2GS_Vip_Get_List_Req ReadC2GS_Vip_Get_List_Req(sg::C2GS_Vip_Get_List_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteC2GS_Vip_Get_Player_Req(sg::C2GS_Vip_Get_Player_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Vip_Get_Player_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Vip_Get_Player_Req), obj.GetType());
	}

	private static sg::C2GS_Vip_Get_Player_Req ReadC2GS_Vip_Get_Player_Req(sg::C2GS_Vip_Get_Player_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteC2GS_Week_Magazine_Ranking_Req(sg::C2GS_Week_Magazine_Ranking_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2GS_Week_Magazine_Ranking_Req)) ThrowUnexpectedSubtype(typeof(sg::C2GS_Week_Magazine_Ranking_Req), obj.GetType());
	}

	private static sg::C2GS_Week_Magazine_Ranking_Req ReadC2GS_Week_Magazine_Ranking_Req(sg::C2GS_Week_Magazine_Ranking_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Account_Bind_Req(sg::C2LS_Account_Bind_Req obj, ProtoWriter dest)
	{
		// The exact-type test runs even though there is nothing to write, so a derived instance is
		// still rejected rather than silently encoded as empty.
		if (obj.GetType() != typeof(sg::C2LS_Account_Bind_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Account_Bind_Req), obj.GetType());
	}

	private static sg::C2LS_Account_Bind_Req ReadC2LS_Account_Bind_Req(sg::C2LS_Account_Bind_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Account_Code_Req(sg::C2LS_Account_Code_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_Account_Code_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Account_Code_Req), obj.GetType());
	}

	private static sg::C2LS_Account_Code_Req ReadC2LS_Account_Code_Req(sg::C2LS_Account_Code_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Account_Register_Bind_Req(sg::C2LS_Account_Register_Bind_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_Account_Register_Bind_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Account_Register_Bind_Req), obj.GetType());
	}

	private static sg::C2LS_Account_Register_Bind_Req ReadC2LS_Account_Register_Bind_Req(sg::C2LS_Account_Register_Bind_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Account_Register_Req(sg::C2LS_Account_Register_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_Account_Register_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Account_Register_Req), obj.GetType());
		// Only null is skipped. An empty string is still written as a tag plus zero length, so
		// account = "" encodes as 0x0A 0x00 and reads back as "", not null.
		if (obj.account != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.account, dest); }
		if (obj.password != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.password, dest); }
		if (obj.mail != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(obj.mail, dest); }
		if (obj.deviceId != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(obj.deviceId, dest); }
		if (obj.platform != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); ProtoWriter.WriteString(obj.platform, dest); }
		// Strings use the length-delimited String wire type, value 2, so field 6 gets the tag byte
		// (6 << 3) | 2 = 0x32.
		if (obj.version != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); ProtoWriter.WriteString(obj.version, dest); }
		// accountType here is a plain int field compared with 0. It is separate from the enum
		// handled by WriteAccountType and ReadAccountType.
		if (obj.accountType != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.accountType, dest); }
		if (obj.registerFlag != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.registerFlag, dest); }
		// isBind is a bool that is sent only when true; false and unset both leave field 9 out.
		if (obj.isBind) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.isBind, dest); }
		// Field 10's tag is (10 << 3) | 2 = 82, or 0x52, still one byte. Tags stay single-byte for
		// fields 1 to 15.
		if (obj.guestAccount != null) { ProtoWriter.WriteFieldHeader(10, WireType.String, dest); ProtoWriter.WriteString(obj.guestAccount, dest); }
	}

	private static sg::C2LS_Account_Register_Req ReadC2LS_Account_Register_Req(sg::C2LS_Account_Register_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// Each arriving header re-enters CreateNoted, but the object is allocated only on the
			// first of the ten possible fields.
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				// ReadString decodes the length-prefixed UTF-8 payload into a new string, so a
				// zero-length payload yields "".
				case 1: obj.account = reader.ReadString(); break;
				case 2: obj.password = reader.ReadString(); break;
				case 3: obj.mail = reader.ReadString(); break;
				case 4: obj.deviceId = reader.ReadString(); break;
				case 5: obj.platform = reader.ReadString(); break;
				case 6: obj.version = reader.ReadString(); break;
				// Fields 7 and 8 are read with ReadInt32 to match the WriteInt32 calls in the
				// writer.
				case 7: obj.accountType = reader.ReadInt32(); break;
				case 8: obj.registerFlag = reader.ReadInt32(); break;
				case 9: obj.isBind = reader.ReadBoolean(); break;
				case 10: obj.guestAccount = reader.ReadString(); break;
				default: reader.SkipField(); break;
			}
		}
		// An input with none of the ten fields gives an object with only constructor defaults, or
		// the caller's object untouched.
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Account_Unbind_Req(sg::C2LS_Account_Unbind_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_Account_Unbind_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Account_Unbind_Req), obj.GetType());
	}

	private static sg::C2LS_Account_Unbind_Req ReadC2LS_Account_Unbind_Req(sg::C2LS_Account_Unbind_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Channel_And_Version_Req(sg::C2LS_Channel_And_Version_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_Channel_And_Version_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Channel_And_Version_Req), obj.GetType());
		// channel and version are independent. Either can be sent alone, and the reader then
		// leaves the other at its prior value.
		if (obj.channel != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.channel, dest); }
		if (obj.version != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.version, dest); }
	}

	private static sg::C2LS_Channel_And_Version_Req ReadC2LS_Channel_And_Version_Req(sg::C2LS_Channel_And_Version_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.channel = reader.ReadString(); break;
				// Field numbers are the only link between writer and reader. Renumbering a field
				// on one side alone would make the other side skip it as unknown.
				case 2: obj.version = reader.ReadString(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Channel_Verify_91_Req(sg::C2LS_Channel_Verify_91_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_Channel_Verify_91_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Channel_Verify_91_Req), obj.GetType());
	}

	private static sg::C2LS_Channel_Verify_91_Req ReadC2LS_Channel_Verify_91_Req(sg::C2LS_Channel_Verify_91_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Channel_Verify_DL_Req(sg::C2LS_Channel_Verify_DL_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_Channel_Verify_DL_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Channel_Verify_DL_Req), obj.GetType());
		// Both strings follow the null-means-absent rule, so a request with neither set encodes to
		// an empty body.
		if (obj.umid != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.umid, dest); }
		if (obj.token != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.token, dest); }
	}

	private static sg::C2LS_Channel_Verify_DL_Req ReadC2LS_Channel_Verify_DL_Req(sg::C2LS_Channel_Verify_DL_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.umid = reader.ReadString(); break;
				case 2: obj.token = reader.ReadString(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Channel_Verify_HuaWei_Req(sg::C2LS_Channel_Verify_HuaWei_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_Channel_Verify_HuaWei_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Channel_Verify_HuaWei_Req), obj.GetType());
		if (obj.playerId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.playerId, dest); }
		if (obj.ts != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.ts, dest); }
		if (obj.gameAuthSign != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(obj.gameAuthSign, dest); }
		// All four values, including playerLevel and ts, are carried as strings rather than
		// numbers, so they round-trip as exact text with no numeric parsing.
		if (obj.playerLevel != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(obj.playerLevel, dest); }
	}

	private static sg::C2LS_Channel_Verify_HuaWei_Req ReadC2LS_Channel_Verify_HuaWei_Req(sg::C2LS_Channel_Verify_HuaWei_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.playerId = reader.ReadString(); break;
				case 2: obj.ts = reader.ReadString(); break;
				case 3: obj.gameAuthSign = reader.ReadString(); break;
				// Field 4 is read back with ReadString to mirror the writer, so no conversion to a
				// number happens here.
				case 4: obj.playerLevel = reader.ReadString(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Channel_Verify_JuanYi_Req(sg::C2LS_Channel_Verify_JuanYi_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_Channel_Verify_JuanYi_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Channel_Verify_JuanYi_Req), obj.GetType());
		if (obj.uid != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.uid, dest); }
		// The same field numbers, 1 and 2, are reused by several channel messages. They mean
		// different things because each message type has its own reader.
		if (obj.token != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.token, dest); }
	}

	private static sg::C2LS_Channel_Verify_JuanYi_Req ReadC2LS_Channel_Verify_JuanYi_Req(sg::C2LS_Channel_Verify_JuanYi_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.uid = reader.ReadString(); break;
				case 2: obj.token = reader.ReadString(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Channel_Verify_LY_Req(sg::C2LS_Channel_Verify_LY_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_Channel_Verify_LY_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Channel_Verify_LY_Req), obj.GetType());
		if (obj.username != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.username, dest); }
		if (obj.sign != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.sign, dest); }
		// Three string fields are written in order 1, 2, 3. Any of them left null is simply absent
		// from the body.
		if (obj.memkey != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(obj.memkey, dest); }
	}

	private static sg::C2LS_Channel_Verify_LY_Req ReadC2LS_Channel_Verify_LY_Req(sg::C2LS_Channel_Verify_LY_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.username = reader.ReadString(); break;
				case 2: obj.sign = reader.ReadString(); break;
				// Because unknown fields are skipped, a body that carries only field 3 still
				// yields an object with memkey set and the other two untouched.
				case 3: obj.memkey = reader.ReadString(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Channel_Verify_M4399_Req(sg::C2LS_Channel_Verify_M4399_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_Channel_Verify_M4399_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Channel_Verify_M4399_Req), obj.GetType());
	}

	private static sg::C2LS_Channel_Verify_M4399_Req ReadC2LS_Channel_Verify_M4399_Req(sg::C2LS_Channel_Verify_M4399_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		// Even a field-less message must consume its whole body here, so the enclosing reader can
		// continue with whatever follows.
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Channel_Verify_MeiZu_Req(sg::C2LS_Channel_Verify_MeiZu_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_Channel_Verify_MeiZu_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Channel_Verify_MeiZu_Req), obj.GetType());
	}

	private static sg::C2LS_Channel_Verify_MeiZu_Req ReadC2LS_Channel_Verify_MeiZu_Req(sg::C2LS_Channel_Verify_MeiZu_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Channel_Verify_Oppo_Req(sg::C2LS_Channel_Verify_Oppo_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_Channel_Verify_Oppo_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Channel_Verify_Oppo_Req), obj.GetType());
		if (obj.tokenId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.tokenId, dest); }
		// ssoid is written after tokenId, but the reader below accepts them in either order
		// because it dispatches on each header's number.
		if (obj.ssoid != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.ssoid, dest); }
	}

	private static sg::C2LS_Channel_Verify_Oppo_Req ReadC2LS_Channel_Verify_Oppo_Req(sg::C2LS_Channel_Verify_Oppo_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.tokenId = reader.ReadString(); break;
				case 2: obj.ssoid = reader.ReadString(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Channel_Verify_Qihoo_Req(sg::C2LS_Channel_Verify_Qihoo_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_Channel_Verify_Qihoo_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Channel_Verify_Qihoo_Req), obj.GetType());
		// A single optional string: a null accessToken gives an empty body, which reads back as a
		// default instance.
		if (obj.accessToken != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.accessToken, dest); }
	}

	private static sg::C2LS_Channel_Verify_Qihoo_Req ReadC2LS_Channel_Verify_Qihoo_Req(sg::C2LS_Channel_Verify_Qihoo_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.accessToken = reader.ReadString(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Channel_Verify_UC_Req(sg::C2LS_Channel_Verify_UC_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_Channel_Verify_UC_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Channel_Verify_UC_Req), obj.GetType());
		// The same single-string shape as the previous message, with field 1 holding sid.
		if (obj.sid != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.sid, dest); }
	}

	private static sg::C2LS_Channel_Verify_UC_Req ReadC2LS_Channel_Verify_UC_Req(sg::C2LS_Channel_Verify_UC_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.sid = reader.ReadString(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Channel_Verify_XiaoMi_Req(sg::C2LS_Channel_Verify_XiaoMi_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_Channel_Verify_XiaoMi_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Channel_Verify_XiaoMi_Req), obj.GetType());
		if (obj.uid != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.uid, dest); }
		// uid and session are independent optional strings in fields 1 and 2.
		if (obj.session != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.session, dest); }
	}

	private static sg::C2LS_Channel_Verify_XiaoMi_Req ReadC2LS_Channel_Verify_XiaoMi_Req(sg::C2LS_Channel_Verify_XiaoMi_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.uid = reader.ReadString(); break;
				case 2: obj.session = reader.ReadString(); break;
				default: reader.SkipField(); break;
			}
		}
		// As elsewhere, a non-null obj passed in is filled in place and returned as the same
		// reference.
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Channel_Verify_YYB_Req(sg::C2LS_Channel_Verify_YYB_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_Channel_Verify_YYB_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Channel_Verify_YYB_Req), obj.GetType());
	}

	private static sg::C2LS_Channel_Verify_YYB_Req ReadC2LS_Channel_Verify_YYB_Req(sg::C2LS_Channel_Verify_YYB_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Check_Server_Can_Enter_Req(sg::C2LS_Check_Server_Can_Enter_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_Check_Server_Can_Enter_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Check_Server_Can_Enter_Req), obj.GetType());
		// serverId = 0 is omitted, so asking about server 0 sends an empty body, which the reader
		// cannot tell apart from a request with no server set.
		if (obj.serverId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.serverId, dest); }
	}

	private static sg::C2LS_Check_Server_Can_Enter_Req ReadC2LS_Check_Server_Can_Enter_Req(sg::C2LS_Check_Server_Can_Enter_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.serverId = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Confirm_Server_Req(sg::C2LS_Confirm_Server_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_Confirm_Server_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Confirm_Server_Req), obj.GetType());
		// accountID is a long and serverID an int. The reader must use Int64 for field 1 and Int32
		// for field 2 to stay in step with these calls.
		if (obj.accountID != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(obj.accountID, dest); }
		if (obj.serverID != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.serverID, dest); }
	}

	private static sg::C2LS_Confirm_Server_Req ReadC2LS_Confirm_Server_Req(sg::C2LS_Confirm_Server_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.accountID = reader.ReadInt64(); break;
				// A varint too large for 32 bits in field 2 cannot be stored in serverID, which
				// the writer only ever fills from an int.
				case 2: obj.serverID = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Create_Account_Req(sg::C2LS_Create_Account_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_Create_Account_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Create_Account_Req), obj.GetType());
	}

	private static sg::C2LS_Create_Account_Req ReadC2LS_Create_Account_Req(sg::C2LS_Create_Account_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_CY_Check_Token_Req(sg::C2LS_CY_Check_Token_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_CY_Check_Token_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_CY_Check_Token_Req), obj.GetType());
	}

	private static sg::C2LS_CY_Check_Token_Req ReadC2LS_CY_Check_Token_Req(sg::C2LS_CY_Check_Token_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Facebook_Account_Bind_Req(sg::C2LS_Facebook_Account_Bind_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_Facebook_Account_Bind_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Facebook_Account_Bind_Req), obj.GetType());
	}

	private static sg::C2LS_Facebook_Account_Bind_Req ReadC2LS_Facebook_Account_Bind_Req(sg::C2LS_Facebook_Account_Bind_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Login_BBS_Req(sg::C2LS_Login_BBS_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_Login_BBS_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Login_BBS_Req), obj.GetType());
	}

	private static sg::C2LS_Login_BBS_Req ReadC2LS_Login_BBS_Req(sg::C2LS_Login_BBS_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Login_Challenge_Req(sg::C2LS_Login_Challenge_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_Login_Challenge_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Login_Challenge_Req), obj.GetType());
		if (obj.account != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.account, dest); }
		if (obj.password != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.password, dest); }
		if (obj.deviceUID != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(obj.deviceUID, dest); }
		// channelID is a string here, not a number, and follows the null-means-absent rule like
		// the three strings before it.
		if (obj.channelID != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(obj.channelID, dest); }
		// isFirstLogin is an int compared with 0, while the bool in field 6 is written only when
		// true. Both drop their default value from the wire.
		if (obj.isFirstLogin != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.isFirstLogin, dest); }
		if (obj.isFacebookLogin) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.isFacebookLogin, dest); }
	}

	private static sg::C2LS_Login_Challenge_Req ReadC2LS_Login_Challenge_Req(sg::C2LS_Login_Challenge_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.account = reader.ReadString(); break;
				case 2: obj.password = reader.ReadString(); break;
				case 3: obj.deviceUID = reader.ReadString(); break;
				case 4: obj.channelID = reader.ReadString(); break;
				case 5: obj.isFirstLogin = reader.ReadInt32(); break;
				case 6: obj.isFacebookLogin = reader.ReadBoolean(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Login_Get_Server_Req(sg::C2LS_Login_Get_Server_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_Login_Get_Server_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Login_Get_Server_Req), obj.GetType());
	}

	private static sg::C2LS_Login_Get_Server_Req ReadC2LS_Login_Get_Server_Req(sg::C2LS_Login_Get_Server_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Login_Proof_New_Req(sg::C2LS_Login_Proof_New_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_Login_Proof_New_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Login_Proof_New_Req), obj.GetType());
		// Byte arrays use the length-delimited String wire type. A null array is omitted, while a
		// zero-length array is still written as tag plus length 0.
		if (obj.a != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteBytes(obj.a, dest); }
		if (obj.m1 != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteBytes(obj.m1, dest); }
		if (obj.isFacebookLogin) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.isFacebookLogin, dest); }
	}

	private static sg::C2LS_Login_Proof_New_Req ReadC2LS_Login_Proof_New_Req(sg::C2LS_Login_Proof_New_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				// Passing null to AppendBytes makes each occurrence start a new array. A repeated
				// field 1 therefore keeps only its last payload instead of being concatenated.
				case 1: obj.a = ProtoReader.AppendBytes(null, reader); break;
				case 2: obj.m1 = ProtoReader.AppendBytes(null, reader); break;
				// Field 3 is decoded as a bool to match WriteBoolean in the writer.
				case 3: obj.isFacebookLogin = reader.ReadBoolean(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	private static void WriteC2LS_Login_Proof_Req(sg::C2LS_Login_Proof_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::C2LS_Login_Proof_Req)) ThrowUnexpectedSubtype(typeof(sg::C2LS_Login_Proof_Req), obj.GetType());
	}

	private static sg::C2LS_Login_Proof_Req ReadC2LS_Login_Proof_Req(sg::C2LS_Login_Proof_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteLogin_Req(sg::Login_Req obj, ProtoWriter dest)
	{
		// No field is written for this class. Its nested AccountType enum is encoded by itself
		// through WriteAccountType and ReadAccountType.
		if (obj.GetType() != typeof(sg::Login_Req)) ThrowUnexpectedSubtype(typeof(sg::Login_Req), obj.GetType());
	}

	private static sg::Login_Req ReadLogin_Req(sg::Login_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteCheck_Player_Name_Req(sg::Check_Player_Name_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::Check_Player_Name_Req)) ThrowUnexpectedSubtype(typeof(sg::Check_Player_Name_Req), obj.GetType());
	}

	private static sg::Check_Player_Name_Req ReadCheck_Player_Name_Req(sg::Check_Player_Name_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteCheck_Player_Name_Res(sg::Check_Player_Name_Res obj, ProtoWriter dest)
	{
		// Response types follow the same rules as requests: exact-type check first, then the
		// fields, here none.
		if (obj.GetType() != typeof(sg::Check_Player_Name_Res)) ThrowUnexpectedSubtype(typeof(sg::Check_Player_Name_Res), obj.GetType());
	}

	private static sg::Check_Player_Name_Res ReadCheck_Player_Name_Res(sg::Check_Player_Name_Res obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteCode_Active_Req(sg::Code_Active_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::Code_Active_Req)) ThrowUnexpectedSubtype(typeof(sg::Code_Active_Req), obj.GetType());
	}

	private static sg::Code_Active_Req ReadCode_Active_Req(sg::Code_Active_Req obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteCode_Active_Res(sg::Code_Active_Res obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::Code_Active_Res)) ThrowUnexpectedSubtype(typeof(sg::Code_Active_Res), obj.GetType());
		// errorCode is written without a zero check, so every encoded response carries at least
		// the two bytes 0x08 0x00, and a 0 is explicit on the wire.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.errorCode, dest);
	}

	private static sg::Code_Active_Res ReadCode_Active_Res(sg::Code_Active_Res obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (num)
			{
				// Field 1 restores errorCode. If it is absent, the value comes from the
				// constructor or the passed-in object.
				case 1: obj.errorCode = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	private static void WriteCode_Redeem_Req(sg::Code_Redeem_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::Code_Redeem_Req)) ThrowUnexpectedSubtype(typeof(sg::Code_Redeem_Req), obj.GetType());
		// A null code gives an empty body, while "" is still sent as field 1 with zero length.
		if (obj.code != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.code, dest); }
	}

	private static sg::Code_Redeem_Req ReadCode_Redeem_Req(sg::Code_Redeem_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.code = reader.ReadString(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	private static void WriteReward_Item(sg::Code_Redeem_Res.Reward_Item obj, ProtoWriter dest)
	{
		// The nested reward item is checked against its own exact type, and, as with the
		// field-less messages, nothing follows the check.
		if (obj.GetType() != typeof(sg::Code_Redeem_Res.Reward_Item)) ThrowUnexpectedSubtype(typeof(sg::Code_Redeem_Res.Reward_Item), obj.GetType());
	}

	private static sg::Code_Redeem_Res.Reward_Item ReadReward_Item(sg::Code_Redeem_Res.Reward_Item obj, ProtoReader reader)
	{
		// Every field of an incoming item is skipped, so a decoded item carries only its
		// constructor defaults.
		while (reader.ReadFieldHeader() > 0) { obj = CreateNoted(obj, reader); reader.SkipField(); }
		return CreateNoted(obj, reader);
	}

	private static void WriteCode_Redeem_Res(sg::Code_Redeem_Res obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::Code_Redeem_Res)) ThrowUnexpectedSubtype(typeof(sg::Code_Redeem_Res), obj.GetType());
		// As in the activation response, errorCode goes out even when it is 0, so this body is
		// never empty.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.errorCode, dest);
	}

	private static sg::Code_Redeem_Res ReadCode_Redeem_Res(sg::Code_Redeem_Res obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (num)
			{
				// Any field other than 1 is skipped, so a body carrying extra fields decodes to an
				// object holding only errorCode.
				case 1: obj.errorCode = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		return CreateNoted(obj, reader);
	}

	private static void WriteCreate_Player_Req(sg::Create_Player_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(sg::Create_Player_Req)) ThrowUnexpectedSubtype(typeof(sg::Create_Player_Req), obj.GetType());
		// roleName and admiralAvatar are optional strings in fields 1 and 4, sent whenever they
		// are not null, even if empty.
		if (obj.roleName != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.roleName, dest); }
		// admiralGender, campId and schoolId share the zero-means-omit rule, so a choice whose
		// value is 0 encodes the same as a field never set.
		if (obj.admiralGender != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.admiralGender, dest); }
		if (obj.campId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.campId, dest); }
		if (obj.admiralAvatar != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(obj.admiralAvatar, dest); }
		// schoolId, field 5, is the last one written; a fully populated request carries fields 1
		// to 5 in ascending order.
		if (obj.schoolId != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.schoolId, dest); }
	}

	private static sg::Create_Player_Req ReadCreate_Player_Req(sg::Create_Player_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			obj = CreateNoted(obj, reader);
			switch (field)
			{
				case 1: obj.roleName = reader.ReadString(); break;
				case 2: obj.admiralGender = reader.ReadInt32(); break;
				case 3: obj.campId = reader.ReadInt32(); break;
				// Fields 1 and 4 are both strings, read with ReadString to mirror the writer,
				// while the ints in between use ReadInt32.
				case 4: obj.admiralAvatar = reader.ReadString(); break;
				case 5: obj.schoolId = reader.ReadInt32(); break;
				default: reader.SkipField(); break;
			}
		}
		// With no fields present, the result is a new default player request or the caller's
		// object untouched.
		return CreateNoted(obj, reader);
	}
}
