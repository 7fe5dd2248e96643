/*
 * Converts a group of game message objects to and from the protobuf wire format through a
 * protobuf-net TypeModel. GetKeyImpl maps a runtime Type to its index in knownTypes, and Serialize
 * switches on that index to reach the matching static writer. Each WriteX method checks the exact
 * type, then emits a field header and value for each member in ascending field-number order,
 * leaving some members off when they are null, empty or zero. Each ReadX method loops over
 * incoming field headers, creates its object on first need, and assigns members by field number. A
 * writer and its reader share field numbers and wire types, and the case numbers in Serialize
 * share the order of knownTypes, so a change on one side has to be made on the other too.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;
using rennotia;

public sealed partial class MySerialize8 : TypeModel {
	/// <summary>
	/// Writes the 14 members of a Magazine_Info as fields 1 to 14 in ascending order. Ints and
	/// longs go out as varints, strings as length-delimited UTF-8, and posTime as a fixed 4-byte
	/// float. Only the message body is written here: any outer tag and length come from whoever
	/// invoked the writer.
	/// </summary>
	private static void WriteMagazine_Info(Magazine_Info obj, ProtoWriter writer){
		// Only the exact type is accepted; a derived instance throws rather than being written
		// with only the base fields.
		if((object)obj.GetType() != (object)typeof(Magazine_Info)) ThrowUnexpectedSubtype(typeof(Magazine_Info), obj.GetType());
		// themeId has no default check, so even 0 costs two bytes: header 0x08, that is field 1
		// shifted left 3 with wire type 0, followed by the value byte 0x00.
		int themeId = obj.themeId;
		// Field numbers and wire types here must match the cases in ReadMagazine_Info and the
		// peer's schema, or values land in the wrong member or fail to parse.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(themeId, writer);
		// roleName, girlName and girlCloths are skipped only when null; an empty string is still
		// written as a zero-length field 2, 4 or 5.
		string __tmp_roleName = obj.roleName;
		if (__tmp_roleName != null)
		{
			// A length-delimited field is its header, then the byte length as a varint, then the
			// bytes. So a roleName of "ab" becomes 0x12 (field 2 << 3 | 2), 0x02 and the two UTF-8
			// bytes.
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(__tmp_roleName, writer);
		}
		int girlId = obj.girlId;
		// girlId is written unconditionally. Field 3 is therefore always present from this writer,
		// unlike partnerGirlid further down, which is dropped at 0.
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(girlId, writer);
		string __tmp_girlName = obj.girlName;
		if (__tmp_girlName != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(__tmp_girlName, writer);
		}
		string __tmp_girlCloths = obj.girlCloths;
		if (__tmp_girlCloths != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(__tmp_girlCloths, writer);
		}
		string __tmp_partnerGirlname = obj.partnerGirlname;
		// Fields 6, 8, 9 and 12 are left off the wire when the string is null or empty, so a
		// reader sees an empty partner or company name the same as an absent one and keeps
		// whatever value its object already held.
		if (__tmp_partnerGirlname != "")
		if (__tmp_partnerGirlname != null)
		{
			// As a worked case, a partnerGirlname of "" or null adds no bytes at all, while "ab"
			// adds 0x32 (field 6 << 3 | 2), 0x02 and the two bytes.
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(__tmp_partnerGirlname, writer);
		}
		int __tmp_partnerGirlid = obj.partnerGirlid;
		// Zero is treated as the default and is not written, so a partnerGirlid of 0 never reaches
		// the wire and the reader leaves its own value in place.
		if (__tmp_partnerGirlid != default(int))
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(__tmp_partnerGirlid, writer);
		}
		string __tmp_partnerGirlcloths = obj.partnerGirlcloths;
		if (__tmp_partnerGirlcloths != "")
		if (__tmp_partnerGirlcloths != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			ProtoWriter.WriteString(__tmp_partnerGirlcloths, writer);
		}
		string __tmp_partnerName = obj.partnerName;
		if (__tmp_partnerName != "")
		if (__tmp_partnerName != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
			ProtoWriter.WriteString(__tmp_partnerName, writer);
		}
		int posId = obj.posId;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
		// posId is always sent, and its header byte is 0x50 (field 10 << 3 | 0).
		ProtoWriter.WriteInt32(posId, writer);
		// posTime is a float sent as Fixed32, so it always takes 4 bytes after its header,
		// whatever the value.
		float posTime = obj.posTime;
		ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
		// WriteSingle stores the four IEEE 754 bytes of the float little-endian under header 0x5D
		// (field 11 << 3 | 5). ReadSingle reverses this, so the value comes back bit for bit
		// rather than being rounded.
		ProtoWriter.WriteSingle(posTime, writer);
		string __tmp_companyName = obj.companyName;
		if (__tmp_companyName != "")
		if (__tmp_companyName != null)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
			ProtoWriter.WriteString(__tmp_companyName, writer);
		}
		// createTime and roleId are 64-bit and are written as varints even when 0, because these
		// fields have no default check.
		long createTime = obj.createTime;
		ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
		ProtoWriter.WriteInt64(createTime, writer);
		// A varint carries 7 bits per byte. A roleId of 300 therefore takes two bytes, 0xAC 0x02,
		// and any negative value takes ten.
		long roleId = obj.roleId;
		ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
		ProtoWriter.WriteInt64(roleId, writer);
	}
	/// <summary>
	/// Reads fields until the header reader returns 0 or less. Fields can arrive in any order, and
	/// a later copy of the same field number overwrites the earlier one.
	/// </summary>
	private static Magazine_Info ReadMagazine_Info(Magazine_Info obj, ProtoReader reader){
		int num;
		// The switch is the loop's only statement, so each header read here is handled by exactly
		// one case before the next header is read.
		while ((num = reader.ReadFieldHeader()) > 0)
		switch (num)
		{
			case 1:
				// The object is created lazily on the first field and registered with NoteObject,
				// so a passed-in instance is filled in place rather than replaced.
				if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Magazine_Info(), reader);
				// Each case has to consume the value that follows its header. Without the
				// ReadInt32 call, the value bytes would be taken as the next field header and
				// parsing would go off track.
				obj.themeId = reader.ReadInt32();
				break;
			case 2:
				if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Magazine_Info(), reader);
				var __tmp_roleName2 = reader.ReadString();
				// A null string read leaves the existing member unchanged instead of clearing it.
				if (__tmp_roleName2 != null)
				obj.roleName = __tmp_roleName2;
				break;
			case 3:
				if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Magazine_Info(), reader);
				obj.girlId = reader.ReadInt32();
				break;
			case 4:
				if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Magazine_Info(), reader);
				var __tmp_girlName2 = reader.ReadString();
				if (__tmp_girlName2 != null)
				obj.girlName = __tmp_girlName2;
				break;
			case 5:
				if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Magazine_Info(), reader);
				var __tmp_girlCloths2 = reader.ReadString();
				if (__tmp_girlCloths2 != null)
				obj.girlCloths = __tmp_girlCloths2;
				break;
			case 6:
				if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Magazine_Info(), reader);
				var __tmp_partnerGirlname2 = reader.ReadString();
				if (__tmp_partnerGirlname2 != null)
				obj.partnerGirlname = __tmp_partnerGirlname2;
				break;
			case 7:
				if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Magazine_Info(), reader);
				// Field 7 is absent whenever the sender's partnerGirlid was 0. In that case this
				// assignment never runs, and the member keeps what the object held before the
				// read.
				obj.partnerGirlid = reader.ReadInt32();
				break;
			case 8:
				if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Magazine_Info(), reader);
				var __tmp_partnerGirlcloths2 = reader.ReadString();
				if (__tmp_partnerGirlcloths2 != null)
				obj.partnerGirlcloths = __tmp_partnerGirlcloths2;
				break;
			case 9:
				if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Magazine_Info(), reader);
				var __tmp_partnerName2 = reader.ReadString();
				if (__tmp_partnerName2 != null)
				obj.partnerName = __tmp_partnerName2;
				break;
			case 10:
				if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Magazine_Info(), reader);
				obj.posId = reader.ReadInt32();
				break;
			case 11:
				if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Magazine_Info(), reader);
				// ReadSingle takes exactly the four bytes announced by the Fixed32 header that
				// WriteMagazine_Info emits for field 11.
				obj.posTime = reader.ReadSingle();
				break;
			case 12:
				if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Magazine_Info(), reader);
				var __tmp_companyName2 = reader.ReadString();
				if (__tmp_companyName2 != null)
				obj.companyName = __tmp_companyName2;
				break;
			case 13:
				if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Magazine_Info(), reader);
				// createTime and roleId are read as signed 64-bit varints, matching WriteInt64 on
				// the writing side. A negative value therefore survives as its ten-byte form.
				obj.createTime = reader.ReadInt64();
				break;
			case 14:
				if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Magazine_Info(), reader);
				obj.roleId = reader.ReadInt64();
				break;
			// Unknown field numbers are skipped, so messages carrying newer fields still parse.
			default:
				// The default case also creates and notes the object. A message holding only
				// unknown fields still ends with a registered instance, with every known member
				// unset.
				if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Magazine_Info(), reader);
				reader.SkipField();
				break;
		}
		// With no fields at all, for example an empty message, a fresh default instance is still
		// created and returned, never null.
		if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Magazine_Info(), reader);
		// When a non-null obj was passed in, this is that same instance, now carrying the fields
		// just read merged over its earlier values.
		return obj;
	}
	/// <summary>
	/// Both fields are always written, including 0, so a slot with magicId 0 stays distinct from a
	/// missing value on the reader's side.
	/// </summary>
	private static void WriteMagic_Slot(Magic_Slot obj, ProtoWriter writer){
		// Applies the same exact-type rule as WriteMagazine_Info: anything other than Magic_Slot
		// itself, including a subclass, throws before any byte is written.
		if((object)obj.GetType() != (object)typeof(Magic_Slot)) ThrowUnexpectedSubtype(typeof(Magic_Slot), obj.GetType());
		int slotId = obj.slotId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(slotId, writer);
		int magicId = obj.magicId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(magicId, writer);
	}
	/// <summary>
	/// Mirrors WriteMagic_Slot, with field 1 filling slotId and field 2 filling magicId. Because
	/// that writer always sends both, a message from it sets both members, even when they are 0.
	/// </summary>
	private static Magic_Slot ReadMagic_Slot(Magic_Slot obj, ProtoReader reader){
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		switch (num)
		{
			case 1:
				if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Magic_Slot(), reader);
				obj.slotId = reader.ReadInt32();
				break;
			case 2:
				if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Magic_Slot(), reader);
				obj.magicId = reader.ReadInt32();
				break;
			default:
				if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Magic_Slot(), reader);
				reader.SkipField();
				break;
		}
		if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Magic_Slot(), reader);
		return obj;
	}
	/// <summary>
	/// orderStatus is always written; orderId and orderSlot are dropped when 0. A reader that gets
	/// status 1 alone keeps its own orderId and orderSlot.
	/// </summary>
	private static void WriteShop_Order_Info(Shop_Order_Info obj, ProtoWriter writer){
		if((object)obj.GetType() != (object)typeof(Shop_Order_Info)) ThrowUnexpectedSubtype(typeof(Shop_Order_Info), obj.GetType());
		int orderStatus = obj.orderStatus;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(orderStatus, writer);
		int __tmp_orderId = obj.orderId;
		// Worked case: orderStatus 1, orderId 0 and orderSlot 7 write 0x08 0x01 0x18 0x07, and
		// field 2 takes no bytes.
		if (__tmp_orderId != default(int))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(__tmp_orderId, writer);
		}
		int __tmp_orderSlot = obj.orderSlot;
		if (__tmp_orderSlot != default(int))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(__tmp_orderSlot, writer);
		}
	}
	/// <summary>
	/// Missing fields 2 and 3 leave orderId and orderSlot at whatever the passed-in or new object
	/// holds.
	/// </summary>
	private static Shop_Order_Info ReadShop_Order_Info(Shop_Order_Info obj, ProtoReader reader){
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		switch (num)
		{
			case 1:
				if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Shop_Order_Info(), reader);
				obj.orderStatus = reader.ReadInt32();
				break;
			case 2:
				if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Shop_Order_Info(), reader);
				obj.orderId = reader.ReadInt32();
				break;
			case 3:
				if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Shop_Order_Info(), reader);
				obj.orderSlot = reader.ReadInt32();
				break;
			default:
				if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Shop_Order_Info(), reader);
				reader.SkipField();
				break;
		}
		// As in the other readers, an input with no fields still returns a new instance. Here that
		// means orderStatus is left unset too.
		if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Shop_Order_Info(), reader);
		return obj;
	}
	/// <summary>
	/// Both the id and the grade are always written, even when 0.
	/// </summary>
	private static void WriteDepartment_Info(Department_Info obj, ProtoWriter writer){
		if((object)obj.GetType() != (object)typeof(Department_Info)) ThrowUnexpectedSubtype(typeof(Department_Info), obj.GetType());
		int departmentId = obj.departmentId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(departmentId, writer);
		int departmentGrade = obj.departmentGrade;
		// departmentGrade 0 is encoded as 0x10 0x00, header field 2 with wire type 0 followed by
		// the value.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(departmentGrade, writer);
	}
	/// <summary>
	/// Mirrors WriteDepartment_Info. A message that lacks field 1 or field 2 leaves the matching
	/// member as it already was on the target object.
	/// </summary>
	private static Department_Info ReadDepartment_Info(Department_Info obj, ProtoReader reader){
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		switch (num)
		{
			case 1:
				if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Department_Info(), reader);
				obj.departmentId = reader.ReadInt32();
				break;
			case 2:
				if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Department_Info(), reader);
				obj.departmentGrade = reader.ReadInt32();
				break;
			default:
				if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Department_Info(), reader);
				reader.SkipField();
				break;
		}
		if ((object)(obj) == null) ProtoReader.NoteObject(obj = new Department_Info(), reader);
		return obj;
	}
	/// <summary>
	/// The key is the position in knownTypes, and Serialize switches on that same position. A type
	/// that is not registered gives -1.
	/// </summary>
	protected override int GetKeyImpl(Type type) {
		// Array.IndexOf uses Type equality, and the search is a linear scan. A subclass of a
		// registered type is not found, so it yields -1 rather than its base type's key.
		return System.Array.IndexOf(knownTypes, type);
    }
	/// <summary>
	/// Each case number must equal the type's index in knownTypes. Inserting or reordering a type
	/// there without changing these cases sends a value to the wrong writer, and the cast then
	/// throws InvalidCastException.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoWriter writer) {
		// Key 101, for example, is Magazine_Info's index in knownTypes, and it sends value to
		// WriteMagazine_Info, which writes only the body fields. Keys for nested classes are
		// looked up and dispatched in the same way as those for top-level messages.
		switch (key) {
			// Nested message types, such as Flowerpot inside GS2C_Flowerpot_List_Res, have their
			// own keys and writers, apart from the outer message.
			case 0:
				WriteFlowerpot((rennotia.GS2C_Flowerpot_List_Res.Flowerpot)value, writer);
				break;
			case 1:
				WriteGS2C_Flowerpot_List_Res((rennotia.GS2C_Flowerpot_List_Res)value, writer);
				break;
			case 2:
				WriteGS2C_Flowerpot_Pick_Res((rennotia.GS2C_Flowerpot_Pick_Res)value, writer);
				break;
			case 3:
				WriteGS2C_Flowerpot_Plant_Res((rennotia.GS2C_Flowerpot_Plant_Res)value, writer);
				break;
			case 4:
				WriteGS2C_Flowerpot_Speed_Up_Res((rennotia.GS2C_Flowerpot_Speed_Up_Res)value, writer);
				break;
			case 5:
				WriteGS2C_Flower_Invitation_Girl_Res((rennotia.GS2C_Flower_Invitation_Girl_Res)value, writer);
				break;
			case 6:
				WriteGS2C_Flower_Refresh_Order_Res((rennotia.GS2C_Flower_Refresh_Order_Res)value, writer);
				break;
			case 7:
				WriteGS2C_Flower_Shop_CompleteOrder_Res((rennotia.GS2C_Flower_Shop_CompleteOrder_Res)value, writer);
				break;
			case 8:
				WriteGS2C_Flower_Shop_GetReward_Res((rennotia.GS2C_Flower_Shop_GetReward_Res)value, writer);
				break;
			case 9:
				WriteGS2C_Flower_Shop_Info_Res((rennotia.GS2C_Flower_Shop_Info_Res)value, writer);
				break;
			case 10:
				WriteGS2C_Friend_AddMessage_List_Res((rennotia.GS2C_Friend_AddMessage_List_Res)value, writer);
				break;
			case 11:
				WriteGS2C_Friend_Chat_Notify_Res((rennotia.GS2C_Friend_Chat_Notify_Res)value, writer);
				break;
			case 12:
				WriteGS2C_Friend_Chat_Res((rennotia.GS2C_Friend_Chat_Res)value, writer);
				break;
			case 13:
				WriteGS2C_Friend_Give_Energy_Res((rennotia.GS2C_Friend_Give_Energy_Res)value, writer);
				break;
			case 14:
				WriteFriend_Res((rennotia.Friend_Res)value, writer);
				break;
			case 15:
				WriteGS2C_Friend_List_Res((rennotia.GS2C_Friend_List_Res)value, writer);
				break;
			case 16:
				WriteGS2C_Friend_Message_Operate_Res((rennotia.GS2C_Friend_Message_Operate_Res)value, writer);
				break;
			case 17:
				WriteGS2C_Get_Apply_Company_List_Res((rennotia.GS2C_Get_Apply_Company_List_Res)value, writer);
				break;
			case 18:
				WriteGet_Chat_Detail((rennotia.Get_Chat_Detail)value, writer);
				break;
			case 19:
				WriteGS2C_Get_Chat_List_Res((rennotia.GS2C_Get_Chat_List_Res)value, writer);
				break;
			case 20:
				// Key 20 is a nested class placed right before its outer type at 21. This follows
				// the same layout as keys 0 and 1, and is repeated at 23 and 24 and at 27 and 28.
				WritePlayer_Apply_Info((rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info)value, writer);
				break;
			case 21:
				WriteGS2C_Get_Company_Apply_Res((rennotia.GS2C_Get_Company_Apply_Res)value, writer);
				break;
			case 22:
				WriteGS2C_Get_Company_List_Res((rennotia.GS2C_Get_Company_List_Res)value, writer);
				break;
			case 23:
				WriteStaff_Info((rennotia.GS2C_Get_Company_Staff_Res.Staff_Info)value, writer);
				break;
			case 24:
				WriteGS2C_Get_Company_Staff_Res((rennotia.GS2C_Get_Company_Staff_Res)value, writer);
				break;
			case 25:
				WriteGS2C_Get_Email_Attachment_Res((rennotia.GS2C_Get_Email_Attachment_Res)value, writer);
				break;
			case 26:
				WriteGS2C_Get_GirlDating_Spend_Res((rennotia.GS2C_Get_GirlDating_Spend_Res)value, writer);
				break;
			case 27:
				WritePush((rennotia.GS2C_Get_Push_Res.Push)value, writer);
				break;
			case 28:
				WriteGS2C_Get_Push_Res((rennotia.GS2C_Get_Push_Res)value, writer);
				break;
			case 29:
				WriteRedeemInfo((rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo)value, writer);
				break;
			case 30:
				// Two nested classes come right before their outer type at 31: RedeemInfo at 29
				// and PackInfo at 30.
				WritePackInfo((rennotia.GS2C_Get_RedeemLst_Res.PackInfo)value, writer);
				break;
			case 31:
				WriteGS2C_Get_RedeemLst_Res((rennotia.GS2C_Get_RedeemLst_Res)value, writer);
				break;
			case 32:
				WriteGet_Skill((rennotia.GS2C_Get_Skill_Res.Get_Skill)value, writer);
				break;
			case 33:
				WriteGS2C_Get_Skill_Res((rennotia.GS2C_Get_Skill_Res)value, writer);
				break;
			case 34:
				WriteGS2C_Gift_First_Pay_Res((rennotia.GS2C_Gift_First_Pay_Res)value, writer);
				break;
			case 35:
				WriteGS2C_GirlDating_Spend_Res((rennotia.GS2C_GirlDating_Spend_Res)value, writer);
				break;
			case 36:
				WriteGS2C_Girl_Dating_Dial_Res((rennotia.GS2C_Girl_Dating_Dial_Res)value, writer);
				break;
			case 37:
				WriteDating_Place((rennotia.GS2C_Girl_Dating_List_Res.Dating_Place)value, writer);
				break;
			case 38:
				WriteGS2C_Girl_Dating_List_Res((rennotia.GS2C_Girl_Dating_List_Res)value, writer);
				break;
			case 39:
				WriteGS2C_Girl_Dating_Start_Res((rennotia.GS2C_Girl_Dating_Start_Res)value, writer);
				break;
			case 40:
				WriteGS2C_Girl_Intimacy_Add_Res((rennotia.GS2C_Girl_Intimacy_Add_Res)value, writer);
				break;
			case 41:
				WriteGS2C_Girl_Intimacy_Level_Up_Res((rennotia.GS2C_Girl_Intimacy_Level_Up_Res)value, writer);
				break;
			case 42:
				WriteGS2C_Girl_Task_Res((rennotia.GS2C_Girl_Task_Res)value, writer);
				break;
			case 43:
				WriteGS2C_GM_Send_Email_Res((rennotia.GS2C_GM_Send_Email_Res)value, writer);
				break;
			case 44:
				WriteGS2C_Grant_GetMoney_Res((rennotia.GS2C_Grant_GetMoney_Res)value, writer);
				break;
			case 45:
				WriteGS2C_Grant_GetOil_Res((rennotia.GS2C_Grant_GetOil_Res)value, writer);
				break;
			case 46:
				WriteGS2C_Grant_ReceiveMoney_Res((rennotia.GS2C_Grant_ReceiveMoney_Res)value, writer);
				break;
			case 47:
				WriteGS2C_Grant_ReceiveOil_Res((rennotia.GS2C_Grant_ReceiveOil_Res)value, writer);
				break;
			case 48:
				WriteGS2C_Grant_Send_Res((rennotia.GS2C_Grant_Send_Res)value, writer);
				break;
			case 49:
				WriteGS2C_GuideIds_Res((rennotia.GS2C_GuideIds_Res)value, writer);
				break;
			case 50:
				WriteGS2C_Heartbeat_Res((rennotia.GS2C_Heartbeat_Res)value, writer);
				break;
			case 51:
				WriteGS2C_Industry_Choice_Res((rennotia.GS2C_Industry_Choice_Res)value, writer);
				break;
			case 52:
				WritePort_Detail((rennotia.Port_Detail)value, writer);
				break;
			case 53:
				WriteGS2C_Information_Res((rennotia.GS2C_Information_Res)value, writer);
				break;
			case 54:
				WriteGS2C_Ingot_Exchange_Exchange_Res((rennotia.GS2C_Ingot_Exchange_Exchange_Res)value, writer);
				break;
			case 55:
				WriteGS2C_Ingot_Exchange_Get_Exchange_Info_Res((rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res)value, writer);
				break;
			case 56:
				WriteGS2C_Ingot_Exchange_Is_Exchange_Res((rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res)value, writer);
				break;
			case 57:
				WriteGS2C_ItemMall_Buy_Res((rennotia.GS2C_ItemMall_Buy_Res)value, writer);
				break;
			case 58:
				WriteBuyGoodsInfo((rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo)value, writer);
				break;
			case 59:
				WriteGS2C_ItemMall_Get_Goods_Res((rennotia.GS2C_ItemMall_Get_Goods_Res)value, writer);
				break;
			case 60:
				WriteGS2C_Job_Choice_Res((rennotia.GS2C_Job_Choice_Res)value, writer);
				break;
			case 61:
				WriteGS2C_Job_Get_Palyer_Res((rennotia.GS2C_Job_Get_Palyer_Res)value, writer);
				break;
			case 62:
				WriteJob_Item((rennotia.Job_Item)value, writer);
				break;
			case 63:
				WriteJob_Invite((rennotia.GS2C_Job_Invite_Res.Job_Invite)value, writer);
				break;
			case 64:
				WriteGS2C_Job_Invite_Res((rennotia.GS2C_Job_Invite_Res)value, writer);
				break;
			case 65:
				WriteGS2C_Job_Refresh_Res((rennotia.GS2C_Job_Refresh_Res)value, writer);
				break;
			case 66:
				WriteGS2C_Job_Res((rennotia.GS2C_Job_Res)value, writer);
				break;
			case 67:
				WriteGS2C_Job_Salary_Res((rennotia.GS2C_Job_Salary_Res)value, writer);
				break;
			case 68:
				WriteGS2C_Job_speed_Res((rennotia.GS2C_Job_speed_Res)value, writer);
				break;
			case 69:
				WriteGS2C_Job_Stop_Res((rennotia.GS2C_Job_Stop_Res)value, writer);
				break;
			case 70:
				WriteGS2C_Join_Company_Res((rennotia.GS2C_Join_Company_Res)value, writer);
				break;
			case 71:
				WritePackage_Items((rennotia.Package_Items)value, writer);
				break;
			case 72:
				WriteGS2C_Login_Package_List_Res((rennotia.GS2C_Login_Package_List_Res)value, writer);
				break;
			case 73:
				WriteGS2C_LoveGuide_BaseInfo_Res((rennotia.GS2C_LoveGuide_BaseInfo_Res)value, writer);
				break;
			case 74:
				WriteGS2C_LoveGuide_GuideUpdate_Res((rennotia.GS2C_LoveGuide_GuideUpdate_Res)value, writer);
				break;
			case 75:
				WriteGS2C_Magazine_Shop_Buy_Res((rennotia.GS2C_Magazine_Shop_Buy_Res)value, writer);
				break;
			case 76:
				WriteGoodsInfo((rennotia.GS2C_Magazine_Shop_Res.GoodsInfo)value, writer);
				break;
			case 77:
				WriteGS2C_Magazine_Shop_Res((rennotia.GS2C_Magazine_Shop_Res)value, writer);
				break;
			case 78:
				WriteMagic_Attritube((rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube)value, writer);
				break;
			case 79:
				WriteGS2C_Magic_Attribute_Info_Res((rennotia.GS2C_Magic_Attribute_Info_Res)value, writer);
				break;
			case 80:
				WriteOwn_Magic((rennotia.GS2C_Magic_Info_Res.Own_Magic)value, writer);
				break;
			case 81:
				WriteGS2C_Magic_Info_Res((rennotia.GS2C_Magic_Info_Res)value, writer);
				break;
			case 82:
				WriteDoctrineAdditionAttibute((rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute)value, writer);
				break;
			case 83:
				WriteGS2C_Manager_Item_Add_Res((rennotia.GS2C_Manager_Item_Add_Res)value, writer);
				break;
			case 84:
				WriteGS2C_Manager_Item_Delete_Res((rennotia.GS2C_Manager_Item_Delete_Res)value, writer);
				break;
			case 85:
				WriteGS2C_Manager_Kick_Out_Res((rennotia.GS2C_Manager_Kick_Out_Res)value, writer);
				break;
			case 86:
				WriteGS2C_Manager_Player_Modify_Value_Res((rennotia.GS2C_Manager_Player_Modify_Value_Res)value, writer);
				break;
			case 87:
				WriteReward_Item((rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item)value, writer);
				break;
			case 88:
				WriteWarShip_Info((rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info)value, writer);
				break;
			case 89:
				// Keys 87 to 91 are five nested classes of GS2C_Manager_Task_Complete_Res, listed
				// just before the outer type's own key at 92.
				WriteWarShip_Basic_Info((rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info)value, writer);
				break;
			case 90:
				WriteWarShip_Equipment((rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment)value, writer);
				break;
			case 91:
				WriteWarShip_General((rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General)value, writer);
				break;
			case 92:
				WriteGS2C_Manager_Task_Complete_Res((rennotia.GS2C_Manager_Task_Complete_Res)value, writer);
				break;
			case 93:
				WriteModelInfo((rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo)value, writer);
				break;
			case 94:
				WriteGS2C_Model_Daily_Ranking_Res((rennotia.GS2C_Model_Daily_Ranking_Res)value, writer);
				break;
			case 95:
				WriteGS2C_Model_Round_Challenge_Res((rennotia.GS2C_Model_Round_Challenge_Res)value, writer);
				break;
			case 96:
				// Keys 96 to 104 are types placed directly in rennotia rather than nested classes.
				// Of these, 101 to 104 lead to the four writers defined in this class.
				WriteFlower_Shop_Info((rennotia.Flower_Shop_Info)value, writer);
				break;
			case 97:
				WriteCompany_Info((rennotia.Company_Info)value, writer);
				break;
			case 98:
				WriteJob_Industrys((rennotia.Job_Industrys)value, writer);
				break;
			case 99:
				WriteJob_Items((rennotia.Job_Items)value, writer);
				break;
			case 100:
				WriteLoveGuide_State((rennotia.LoveGuide_State)value, writer);
				break;
			case 101:
				WriteMagazine_Info((rennotia.Magazine_Info)value, writer);
				break;
			case 102:
				WriteMagic_Slot((rennotia.Magic_Slot)value, writer);
				break;
			case 103:
				WriteShop_Order_Info((rennotia.Shop_Order_Info)value, writer);
				break;
			// A key with no case here writes nothing.
			case 104:
				WriteDepartment_Info((rennotia.Department_Info)value, writer);
				break;
		}
	}
}
