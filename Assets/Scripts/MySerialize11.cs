/*
 * Converts game request and response message objects to and from the protocol-buffers wire format
 * using protobuf-net's ProtoWriter and ProtoReader. Each message type gets a static Write method
 * and a static Read method, and they share no state beyond the writer or reader passed in. A Write
 * method first rejects derived types, then emits each field as a header followed by its value, in
 * ascending field-number order. A Read method loops over field headers, assigns the fields it
 * recognizes, skips the rest, and creates its target object the first time one is needed.
 * Responses that carry Item_Pack lists hand each element to WriteItem_Pack or ReadItem_Pack inside
 * a length-prefixed sub-item.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class MySerialize11 : TypeModel {
	private readonly Type[] knownTypes;

	/// <summary>
	/// Writes all three int32 values as varints under fields 1, 2 and 3, zeros included, so every
	/// field is present on the wire. For example, seaId 5, itemId 300 and itemNum 1 give the bytes
	/// 08 05 10 AC 02 18 01; 300 needs two varint bytes because it exceeds 127.
	/// </summary>
	private static void WriteItem_Store_Buy_Item_Req(global::rennotia.Item_Store_Buy_Item_Req obj, ProtoWriter writer) {
		// Only the exact type is accepted. An instance of a derived type makes
		// ThrowUnexpectedSubtype throw before any byte is written, so no partial message reaches
		// the writer.
		if((object)obj.GetType() != (object)typeof(global::rennotia.Item_Store_Buy_Item_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Store_Buy_Item_Req), obj.GetType());
		int num1 = obj.seaId;
		// The header carries the field number and wire type as (number << 3) | type, so field 1 as
		// Variant is the single byte 08. It must be written before the value, or the reader cannot
		// tell which field the value belongs to.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num1, writer);
		int num2 = obj.itemId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num2, writer);
		int num3 = obj.itemNum;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num3, writer);
	}
	/// <summary>
	/// obj may be null or an existing instance to merge into: fields present in the stream
	/// overwrite its members and absent ones keep their values. The loop stops when ReadFieldHeader
	/// returns 0, which happens at the end of the message or of the enclosing sub-item.
	/// </summary>
	private static global::rennotia.Item_Store_Buy_Item_Req ReadItem_Store_Buy_Item_Req(global::rennotia.Item_Store_Buy_Item_Req obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if(fieldNumber == 1)
			{
				// Each branch creates the instance lazily and registers it with the reader through
				// NoteObject before assigning the field. This way a caller-supplied instance is
				// reused and a new one is made only once.
				if ((object)obj == null)
				{
					global::rennotia.Item_Store_Buy_Item_Req typedObj = new global::rennotia.Item_Store_Buy_Item_Req();
					ProtoReader.NoteObject(typedObj, reader);
					obj = typedObj;
				}
				// The field is overwritten rather than accumulated, so if field 1 appears twice
				// the last value read wins.
				obj.seaId = reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 2)
			{
				if ((object)obj == null)
				{
					global::rennotia.Item_Store_Buy_Item_Req typedObj = new global::rennotia.Item_Store_Buy_Item_Req();
					ProtoReader.NoteObject(typedObj, reader);
					obj = typedObj;
				}
				obj.itemId = reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 3)
			{
				if ((object)obj == null)
				{
					global::rennotia.Item_Store_Buy_Item_Req typedObj = new global::rennotia.Item_Store_Buy_Item_Req();
					ProtoReader.NoteObject(typedObj, reader);
					obj = typedObj;
				}
				obj.itemNum = reader.ReadInt32();
				continue;
			}
			// An unrecognized field number, such as a field 4, still causes the instance to be
			// created. SkipField then consumes the payload according to its wire type, so parsing
			// continues with the next header.
			if ((object)obj == null)
			{
				global::rennotia.Item_Store_Buy_Item_Req typedObj = new global::rennotia.Item_Store_Buy_Item_Req();
				ProtoReader.NoteObject(typedObj, reader);
				obj = typedObj;
			}
			reader.SkipField();
		}
		// Reached when the message held no fields at all, for example a zero-length sub-item. The
		// method therefore returns a non-null instance even for an empty message.
		if ((object)obj == null)
		{
			global::rennotia.Item_Store_Buy_Item_Req typedObj = new global::rennotia.Item_Store_Buy_Item_Req();
			ProtoReader.NoteObject(typedObj, reader);
			obj = typedObj;
		}
		return obj;
	}
	/// <summary>
	/// errorCode is always written. Each list element becomes its own field-2 entry rather than one
	/// packed block. A null list and an empty list both produce no field-2 entries, so a reader
	/// cannot tell them apart.
	/// </summary>
	private static void WriteItem_Store_Buy_Item_Res(global::rennotia.Item_Store_Buy_Item_Res obj, ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::rennotia.Item_Store_Buy_Item_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Store_Buy_Item_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		List<global::rennotia.Item_Pack> itemPacks = obj.ItemPackList;
		if (itemPacks != null)
		{
			foreach (global::rennotia.Item_Pack item in itemPacks)
			{
				// WireType.String is protobuf's length-delimited type, so the tag byte for field 2
				// is 12, and a length must precede the element bytes.
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				// StartSubItem opens a length-prefixed region and returns a token, and EndSubItem
				// closes it and records the element's length. The two calls must stay paired
				// around WriteItem_Pack, or the outer message's framing becomes corrupt.
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				WriteItem_Pack(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}
	/// <summary>
	/// Reads errorCode from field 1 and Item_Pack elements from field 2. Elements are read one
	/// after another from consecutive field-2 headers.
	/// </summary>
	private static global::rennotia.Item_Store_Buy_Item_Res ReadItem_Store_Buy_Item_Res(global::rennotia.Item_Store_Buy_Item_Res obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if(fieldNumber == 1)
			{
				if ((object)obj == null)
				{
					global::rennotia.Item_Store_Buy_Item_Res typedObj = new global::rennotia.Item_Store_Buy_Item_Res();
					ProtoReader.NoteObject(typedObj, reader);
					obj = typedObj;
				}
				obj.errorCode = reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 2)
			{
				if ((object)obj == null)
				{
					global::rennotia.Item_Store_Buy_Item_Res typedObj = new global::rennotia.Item_Store_Buy_Item_Res();
					ProtoReader.NoteObject(typedObj, reader);
					obj = typedObj;
				}
				// The instance's current list is used, so elements already present, whether from a
				// passed-in instance or an earlier run of field-2 entries, are kept and new ones
				// are appended after them.
				List<global::rennotia.Item_Pack> itemPacks = obj.ItemPackList; 
				if(itemPacks == null) itemPacks = new List<global::rennotia.Item_Pack>();
				// The current field number is captured so the do/while can keep reading while the
				// next header repeats it. TryReadFieldHeader consumes a header only when it
				// matches and otherwise leaves it for the outer ReadFieldHeader. For example,
				// three back-to-back field-2 entries are read in one pass, and a field-2 entry
				// after a field-1 entry re-enters this branch.
				int lastFieldNumber = reader.FieldNumber;
				do {
					List<global::rennotia.Item_Pack> val = itemPacks;
					// StartSubItem reads the element's length prefix and confines ReadItem_Pack to
					// those bytes. As a result, ReadItem_Pack's own header loop ends at the
					// element boundary.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Null is passed so that each element is built as a new Item_Pack instead of
					// merging into a previous one.
					global::rennotia.Item_Pack item = ReadItem_Pack(null, reader);
					// Restores the outer message's read bounds after the element. It must run
					// before the next TryReadFieldHeader, which has to see headers of this message
					// and not of the element.
					ProtoReader.EndSubItem(token, reader);
					val.Add(item);
					} while (reader.TryReadFieldHeader(lastFieldNumber));
				continue;
			}
			if ((object)obj == null)
			{
				global::rennotia.Item_Store_Buy_Item_Res typedObj = new global::rennotia.Item_Store_Buy_Item_Res();
				ProtoReader.NoteObject(typedObj, reader);
				obj = typedObj;
			}
			reader.SkipField();
		}
		if ((object)obj == null)
		{
			global::rennotia.Item_Store_Buy_Item_Res typedObj = new global::rennotia.Item_Store_Buy_Item_Res();
			ProtoReader.NoteObject(typedObj, reader);
			obj = typedObj;
		}
		return obj;
	}
	/// <summary>
	/// seaId is written even when zero, so a zero value costs two bytes, 08 00.
	/// </summary>
	private static void WriteItem_Store_Get_All_Req(global::rennotia.Item_Store_Get_All_Req obj, ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::rennotia.Item_Store_Get_All_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Store_Get_All_Req), obj.GetType());
		int num = obj.seaId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
	}
	/// <summary>
	/// Reads only field 1. Any other field number is skipped, and an empty message yields an
	/// instance whose members are untouched by this method.
	/// </summary>
	private static global::rennotia.Item_Store_Get_All_Req ReadItem_Store_Get_All_Req(global::rennotia.Item_Store_Get_All_Req obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if(fieldNumber == 1)
			{
				if ((object)obj == null)
				{
					global::rennotia.Item_Store_Get_All_Req typedObj = new global::rennotia.Item_Store_Get_All_Req();
					ProtoReader.NoteObject(typedObj, reader);
					obj = typedObj;
				}
				obj.seaId = reader.ReadInt32();
				continue;
			}
			if ((object)obj == null)
			{
				global::rennotia.Item_Store_Get_All_Req typedObj = new global::rennotia.Item_Store_Get_All_Req();
				ProtoReader.NoteObject(typedObj, reader);
				obj = typedObj;
			}
			reader.SkipField();
		}
		if ((object)obj == null)
		{
			global::rennotia.Item_Store_Get_All_Req typedObj = new global::rennotia.Item_Store_Get_All_Req();
			ProtoReader.NoteObject(typedObj, reader);
			obj = typedObj;
		}
		return obj;
	}
	/// <summary>
	/// Uses the same wire layout as the buy-item response: field 1 holds errorCode and repeated
	/// field 2 holds Item_Pack elements. Here the list is read from the member named itemPackList.
	/// </summary>
	private static void WriteItem_Store_Get_All_Res(global::rennotia.Item_Store_Get_All_Res obj, ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::rennotia.Item_Store_Get_All_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Store_Get_All_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		List<global::rennotia.Item_Pack> itemPacks = obj.itemPackList;
		if (itemPacks != null)
		{
			foreach (global::rennotia.Item_Pack item in itemPacks)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				WriteItem_Pack(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}
	/// <summary>
	/// Mirrors the buy-item response reader and fills the itemPackList member instead.
	/// </summary>
	private static global::rennotia.Item_Store_Get_All_Res ReadItem_Store_Get_All_Res(global::rennotia.Item_Store_Get_All_Res obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if(fieldNumber == 1)
			{
				if ((object)obj == null)
				{
					global::rennotia.Item_Store_Get_All_Res typedObj = new global::rennotia.Item_Store_Get_All_Res();
					ProtoReader.NoteObject(typedObj, reader);
					obj = typedObj;
				}
				obj.errorCode = reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 2)
			{
				if ((object)obj == null)
				{
					global::rennotia.Item_Store_Get_All_Res typedObj = new global::rennotia.Item_Store_Get_All_Res();
					ProtoReader.NoteObject(typedObj, reader);
					obj = typedObj;
				}
				// As in the buy-item reader, elements are appended to the list already held by the
				// instance.
				List<global::rennotia.Item_Pack> itemPacks = obj.itemPackList; 
				if(itemPacks == null) itemPacks = new List<global::rennotia.Item_Pack>();
				int lastFieldNumber = reader.FieldNumber;
				do {
					List<global::rennotia.Item_Pack> val = itemPacks;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each element gets a new Item_Pack because null is passed as the target.
					global::rennotia.Item_Pack item = ReadItem_Pack(null, reader);
					ProtoReader.EndSubItem(token, reader);
					val.Add(item);
					} while (reader.TryReadFieldHeader(lastFieldNumber));
				continue;
			}
			if ((object)obj == null)
			{
				global::rennotia.Item_Store_Get_All_Res typedObj = new global::rennotia.Item_Store_Get_All_Res();
				ProtoReader.NoteObject(typedObj, reader);
				obj = typedObj;
			}
			reader.SkipField();
		}
		if ((object)obj == null)
		{
			global::rennotia.Item_Store_Get_All_Res typedObj = new global::rennotia.Item_Store_Get_All_Res();
			ProtoReader.NoteObject(typedObj, reader);
			obj = typedObj;
		}
		return obj;
	}
	/// <summary>
	/// roleId is a 64-bit value written as a varint under field 1. Small ids stay short, so roleId
	/// 1 encodes as 08 01, while values near the 64-bit limit take up to ten varint bytes.
	/// </summary>
	private static void WriteLoad_Game_Req(global::rennotia.Load_Game_Req obj, ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::rennotia.Load_Game_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Load_Game_Req), obj.GetType());
		long num = obj.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// WriteInt64 is required here; writing the value as int32 would drop its upper 32 bits.
		ProtoWriter.WriteInt64(num, writer);
	}
	private static global::rennotia.Load_Game_Req ReadLoad_Game_Req(global::rennotia.Load_Game_Req obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if(fieldNumber == 1)
			{
				if ((object)obj == null)
				{
					global::rennotia.Load_Game_Req typedObj = new global::rennotia.Load_Game_Req();
					ProtoReader.NoteObject(typedObj, reader);
					obj = typedObj;
				}
				// ReadInt64 reads the full varint, so 64-bit ids round-trip unchanged through the
				// writer above.
				obj.roleId = reader.ReadInt64();
				continue;
			}
			if ((object)obj == null)
			{
				global::rennotia.Load_Game_Req typedObj = new global::rennotia.Load_Game_Req();
				ProtoReader.NoteObject(typedObj, reader);
				obj = typedObj;
			}
			reader.SkipField();
		}
		if ((object)obj == null)
		{
			global::rennotia.Load_Game_Req typedObj = new global::rennotia.Load_Game_Req();
			ProtoReader.NoteObject(typedObj, reader);
			obj = typedObj;
		}
		return obj;
	}
	/// <summary>
	/// A single-field response: errorCode is written under field 1 with no default check, so 0 is
	/// also sent.
	/// </summary>
	private static void WriteLoad_Game_Res(global::rennotia.Load_Game_Res obj, ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::rennotia.Load_Game_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Load_Game_Res), obj.GetType());
		int num = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
	}
	/// <summary>
	/// Reads errorCode and skips any other field. An empty message returns a new instance without
	/// assigning errorCode.
	/// </summary>
	private static global::rennotia.Load_Game_Res ReadLoad_Game_Res(global::rennotia.Load_Game_Res obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if(fieldNumber == 1)
			{
				if ((object)obj == null)
				{
					global::rennotia.Load_Game_Res typedObj = new global::rennotia.Load_Game_Res();
					ProtoReader.NoteObject(typedObj, reader);
					obj = typedObj;
				}
				obj.errorCode = reader.ReadInt32();
				continue;
			}
			if ((object)obj == null)
			{
				global::rennotia.Load_Game_Res typedObj = new global::rennotia.Load_Game_Res();
				ProtoReader.NoteObject(typedObj, reader);
				obj = typedObj;
			}
			reader.SkipField();
		}
		if ((object)obj == null)
		{
			global::rennotia.Load_Game_Res typedObj = new global::rennotia.Load_Game_Res();
			ProtoReader.NoteObject(typedObj, reader);
			obj = typedObj;
		}
		return obj;
	}
	/// <summary>
	/// Same single errorCode layout. As a signed int32 varint, a negative code is sign-extended to
	/// 64 bits on the wire, so -1 takes ten bytes after the header instead of one.
	/// </summary>
	private static void WriteLS2C_Account_Bind_Res(global::rennotia.LS2C_Account_Bind_Res obj, ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::rennotia.LS2C_Account_Bind_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Account_Bind_Res), obj.GetType());
		int num = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
	}
	/// <summary>
	/// Reads field 1 into errorCode. As in the other readers, a duplicate field 1 leaves the last
	/// value.
	/// </summary>
	private static global::rennotia.LS2C_Account_Bind_Res ReadLS2C_Account_Bind_Res(global::rennotia.LS2C_Account_Bind_Res obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if(fieldNumber == 1)
			{
				if ((object)obj == null)
				{
					global::rennotia.LS2C_Account_Bind_Res typedObj = new global::rennotia.LS2C_Account_Bind_Res();
					ProtoReader.NoteObject(typedObj, reader);
					obj = typedObj;
				}
				obj.errorCode = reader.ReadInt32();
				continue;
			}
			if ((object)obj == null)
			{
				global::rennotia.LS2C_Account_Bind_Res typedObj = new global::rennotia.LS2C_Account_Bind_Res();
				ProtoReader.NoteObject(typedObj, reader);
				obj = typedObj;
			}
			reader.SkipField();
		}
		if ((object)obj == null)
		{
			global::rennotia.LS2C_Account_Bind_Res typedObj = new global::rennotia.LS2C_Account_Bind_Res();
			ProtoReader.NoteObject(typedObj, reader);
			obj = typedObj;
		}
		return obj;
	}
	/// <summary>
	/// Writes errorCode as field 1 unconditionally.
	/// </summary>
	private static void WriteLS2C_Account_Code_Res(global::rennotia.LS2C_Account_Code_Res obj, ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::rennotia.LS2C_Account_Code_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Account_Code_Res), obj.GetType());
		int num = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
	}
	/// <summary>
	/// Follows the standard read loop for a one-field response. Unknown fields are skipped, not
	/// rejected.
	/// </summary>
	private static global::rennotia.LS2C_Account_Code_Res ReadLS2C_Account_Code_Res(global::rennotia.LS2C_Account_Code_Res obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if(fieldNumber == 1)
			{
				if ((object)obj == null)
				{
					global::rennotia.LS2C_Account_Code_Res typedObj = new global::rennotia.LS2C_Account_Code_Res();
					ProtoReader.NoteObject(typedObj, reader);
					obj = typedObj;
				}
				obj.errorCode = reader.ReadInt32();
				continue;
			}
			if ((object)obj == null)
			{
				global::rennotia.LS2C_Account_Code_Res typedObj = new global::rennotia.LS2C_Account_Code_Res();
				ProtoReader.NoteObject(typedObj, reader);
				obj = typedObj;
			}
			reader.SkipField();
		}
		if ((object)obj == null)
		{
			global::rennotia.LS2C_Account_Code_Res typedObj = new global::rennotia.LS2C_Account_Code_Res();
			ProtoReader.NoteObject(typedObj, reader);
			obj = typedObj;
		}
		return obj;
	}
	/// <summary>
	/// Writes errorCode as field 1 unconditionally.
	/// </summary>
	private static void WriteLS2C_Account_Register_Bind_Res(global::rennotia.LS2C_Account_Register_Bind_Res obj, ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::rennotia.LS2C_Account_Register_Bind_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Account_Register_Bind_Res), obj.GetType());
		int num = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
	}
	/// <summary>
	/// Follows the same one-field read loop. It always returns an instance, creating one if the
	/// stream is empty.
	/// </summary>
	private static global::rennotia.LS2C_Account_Register_Bind_Res ReadLS2C_Account_Register_Bind_Res(global::rennotia.LS2C_Account_Register_Bind_Res obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if(fieldNumber == 1)
			{
				if ((object)obj == null)
				{
					global::rennotia.LS2C_Account_Register_Bind_Res typedObj = new global::rennotia.LS2C_Account_Register_Bind_Res();
					ProtoReader.NoteObject(typedObj, reader);
					obj = typedObj;
				}
				obj.errorCode = reader.ReadInt32();
				continue;
			}
			if ((object)obj == null)
			{
				global::rennotia.LS2C_Account_Register_Bind_Res typedObj = new global::rennotia.LS2C_Account_Register_Bind_Res();
				ProtoReader.NoteObject(typedObj, reader);
				obj = typedObj;
			}
			reader.SkipField();
		}
		if ((object)obj == null)
		{
			global::rennotia.LS2C_Account_Register_Bind_Res typedObj = new global::rennotia.LS2C_Account_Register_Bind_Res();
			ProtoReader.NoteObject(typedObj, reader);
			obj = typedObj;
		}
		return obj;
	}
	/// <summary>
	/// Writes errorCode under field 1 and playerID under field 2. Both are sent even when zero, so
	/// a reader always finds both fields in output from this writer.
	/// </summary>
	private static void WriteLS2C_Account_Register_Res(global::rennotia.LS2C_Account_Register_Res obj, ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::rennotia.LS2C_Account_Register_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Account_Register_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int num2 = obj.playerID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num2, writer);
	}
	/// <summary>
	/// Either field may arrive first. Field numbers, not positions, decide which member is set.
	/// </summary>
	private static global::rennotia.LS2C_Account_Register_Res ReadLS2C_Account_Register_Res(global::rennotia.LS2C_Account_Register_Res obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if(fieldNumber == 1)
			{
				if ((object)obj == null)
				{
					global::rennotia.LS2C_Account_Register_Res typedObj = new global::rennotia.LS2C_Account_Register_Res();
					ProtoReader.NoteObject(typedObj, reader);
					obj = typedObj;
				}
				obj.errorCode = reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 2)
			{
				if ((object)obj == null)
				{
					global::rennotia.LS2C_Account_Register_Res typedObj = new global::rennotia.LS2C_Account_Register_Res();
					ProtoReader.NoteObject(typedObj, reader);
					obj = typedObj;
				}
				// playerID is read as int32, matching the writer above. A value written as a
				// larger type would be truncated here.
				obj.playerID = reader.ReadInt32();
				continue;
			}
			if ((object)obj == null)
			{
				global::rennotia.LS2C_Account_Register_Res typedObj = new global::rennotia.LS2C_Account_Register_Res();
				ProtoReader.NoteObject(typedObj, reader);
				obj = typedObj;
			}
			reader.SkipField();
		}
		if ((object)obj == null)
		{
			global::rennotia.LS2C_Account_Register_Res typedObj = new global::rennotia.LS2C_Account_Register_Res();
			ProtoReader.NoteObject(typedObj, reader);
			obj = typedObj;
		}
		return obj;
	}
	/// <summary>
	/// Writes errorCode as field 1 unconditionally.
	/// </summary>
	private static void WriteLS2C_Account_Unbind_Res(global::rennotia.LS2C_Account_Unbind_Res obj, ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::rennotia.LS2C_Account_Unbind_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Account_Unbind_Res), obj.GetType());
		int num = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
	}
	/// <summary>
	/// Follows the same one-field read loop as the other errorCode-only responses.
	/// </summary>
	private static global::rennotia.LS2C_Account_Unbind_Res ReadLS2C_Account_Unbind_Res(global::rennotia.LS2C_Account_Unbind_Res obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if(fieldNumber == 1)
			{
				if ((object)obj == null)
				{
					global::rennotia.LS2C_Account_Unbind_Res typedObj = new global::rennotia.LS2C_Account_Unbind_Res();
					ProtoReader.NoteObject(typedObj, reader);
					obj = typedObj;
				}
				obj.errorCode = reader.ReadInt32();
				continue;
			}
			if ((object)obj == null)
			{
				global::rennotia.LS2C_Account_Unbind_Res typedObj = new global::rennotia.LS2C_Account_Unbind_Res();
				ProtoReader.NoteObject(typedObj, reader);
				obj = typedObj;
			}
			reader.SkipField();
		}
		if ((object)obj == null)
		{
			global::rennotia.LS2C_Account_Unbind_Res typedObj = new global::rennotia.LS2C_Account_Unbind_Res();
			ProtoReader.NoteObject(typedObj, reader);
			obj = typedObj;
		}
		return obj;
	}
	/// <summary>
	/// Unlike the other writers, this one omits default values. Booleans are written only when
	/// true, and the string only when it is non-null and non-empty. A false flag or an empty string
	/// therefore never reaches the wire, and a reader keeps whatever value its instance already
	/// held.
	/// </summary>
	private static void WriteLS2C_Channel_And_Version_Res(global::rennotia.LS2C_Channel_And_Version_Res obj, ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::rennotia.LS2C_Channel_And_Version_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Channel_And_Version_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		bool v2 = obj.isAvailable;
		// With isAvailable true, the bytes are 10 01; when it is false, field 2 is absent.
		if (v2)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(v2, writer);
		}
		bool v3 = obj.isEnforceUpgrade;
		if (v3)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(v3, writer);
		}
		string versionDownload = obj.versionDownload;
		if (versionDownload != null)
		{
			// Both null and "" are omitted, so a reader cannot tell these two cases apart.
			if (versionDownload != "")
			{
				// Field 4 is length-delimited: tag 22, then the byte length of the UTF-8 text,
				// then the text.
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				ProtoWriter.WriteString(versionDownload, writer);
			}
		}
	}
	/// <summary>
	/// Fields 2 to 4 are written only for non-default values. An absent field leaves the matching
	/// member unchanged, whether it belongs to a passed-in instance or a new one.
	/// </summary>
	private static global::rennotia.LS2C_Channel_And_Version_Res ReadLS2C_Channel_And_Version_Res(global::rennotia.LS2C_Channel_And_Version_Res obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if(fieldNumber == 1)
			{
				if ((object)obj == null)
				{
					global::rennotia.LS2C_Channel_And_Version_Res typedObj = new global::rennotia.LS2C_Channel_And_Version_Res();
					ProtoReader.NoteObject(typedObj, reader);
					obj = typedObj;
				}
				obj.errorCode = reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 2)
			{
				if ((object)obj == null)
				{
					global::rennotia.LS2C_Channel_And_Version_Res typedObj = new global::rennotia.LS2C_Channel_And_Version_Res();
					ProtoReader.NoteObject(typedObj, reader);
					obj = typedObj;
				}
				// A value is assigned only when field 2 is present, which the writer above does
				// only for true.
				obj.isAvailable = reader.ReadBoolean();
				continue;
			}
			if(fieldNumber == 3)
			{
				if ((object)obj == null)
				{
					global::rennotia.LS2C_Channel_And_Version_Res typedObj = new global::rennotia.LS2C_Channel_And_Version_Res();
					ProtoReader.NoteObject(typedObj, reader);
					obj = typedObj;
				}
				obj.isEnforceUpgrade = reader.ReadBoolean();
				continue;
			}
			if(fieldNumber == 4)
			{
				if ((object)obj == null)
				{
					global::rennotia.LS2C_Channel_And_Version_Res typedObj = new global::rennotia.LS2C_Channel_And_Version_Res();
					ProtoReader.NoteObject(typedObj, reader);
					obj = typedObj;
				}
				global::rennotia.LS2C_Channel_And_Version_Res l_Channel_And_Version_Res = obj;
				// Only a non-null result replaces versionDownload, so the member is never
				// overwritten with null.
				string text = reader.ReadString();
				if (text != null)
				{
					l_Channel_And_Version_Res.versionDownload = text;
				}
				continue;
			}
			if ((object)obj == null)
			{
				global::rennotia.LS2C_Channel_And_Version_Res typedObj = new global::rennotia.LS2C_Channel_And_Version_Res();
				ProtoReader.NoteObject(typedObj, reader);
				obj = typedObj;
			}
			reader.SkipField();
		}
		if ((object)obj == null)
		{
			global::rennotia.LS2C_Channel_And_Version_Res typedObj = new global::rennotia.LS2C_Channel_And_Version_Res();
			ProtoReader.NoteObject(typedObj, reader);
			obj = typedObj;
		}
		return obj;
	}
	/// <summary>
	/// Writes errorCode as field 1 unconditionally.
	/// </summary>
	private static void WriteLS2C_Channel_Verify_91_Res(global::rennotia.LS2C_Channel_Verify_91_Res obj, ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::rennotia.LS2C_Channel_Verify_91_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Channel_Verify_91_Res), obj.GetType());
		int num = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
	}
	/// <summary>
	/// Follows the same one-field read loop. Unknown fields are skipped and an empty message still
	/// yields an instance.
	/// </summary>
	private static global::rennotia.LS2C_Channel_Verify_91_Res ReadLS2C_Channel_Verify_91_Res(global::rennotia.LS2C_Channel_Verify_91_Res obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if(fieldNumber == 1)
			{
				if ((object)obj == null)
				{
					global::rennotia.LS2C_Channel_Verify_91_Res typedObj = new global::rennotia.LS2C_Channel_Verify_91_Res();
					ProtoReader.NoteObject(typedObj, reader);
					obj = typedObj;
				}
				obj.errorCode = reader.ReadInt32();
				continue;
			}
			if ((object)obj == null)
			{
				global::rennotia.LS2C_Channel_Verify_91_Res typedObj = new global::rennotia.LS2C_Channel_Verify_91_Res();
				ProtoReader.NoteObject(typedObj, reader);
				obj = typedObj;
			}
			reader.SkipField();
		}
		if ((object)obj == null)
		{
			global::rennotia.LS2C_Channel_Verify_91_Res typedObj = new global::rennotia.LS2C_Channel_Verify_91_Res();
			ProtoReader.NoteObject(typedObj, reader);
			obj = typedObj;
		}
		return obj;
	}
	/// <summary>
	/// Writes errorCode as field 1 unconditionally.
	/// </summary>
	private static void WriteLS2C_Channel_Verify_DL_Res(global::rennotia.LS2C_Channel_Verify_DL_Res obj, ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::rennotia.LS2C_Channel_Verify_DL_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Channel_Verify_DL_Res), obj.GetType());
		int num = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
	}
	/// <summary>
	/// Follows the same one-field read loop as the other errorCode-only responses.
	/// </summary>
	private static global::rennotia.LS2C_Channel_Verify_DL_Res ReadLS2C_Channel_Verify_DL_Res(global::rennotia.LS2C_Channel_Verify_DL_Res obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if(fieldNumber == 1)
			{
				if ((object)obj == null)
				{
					global::rennotia.LS2C_Channel_Verify_DL_Res typedObj = new global::rennotia.LS2C_Channel_Verify_DL_Res();
					ProtoReader.NoteObject(typedObj, reader);
					obj = typedObj;
				}
				obj.errorCode = reader.ReadInt32();
				continue;
			}
			if ((object)obj == null)
			{
				global::rennotia.LS2C_Channel_Verify_DL_Res typedObj = new global::rennotia.LS2C_Channel_Verify_DL_Res();
				ProtoReader.NoteObject(typedObj, reader);
				obj = typedObj;
			}
			reader.SkipField();
		}
		if ((object)obj == null)
		{
			global::rennotia.LS2C_Channel_Verify_DL_Res typedObj = new global::rennotia.LS2C_Channel_Verify_DL_Res();
			ProtoReader.NoteObject(typedObj, reader);
			obj = typedObj;
		}
		return obj;
	}
	/// <summary>
	/// Writes errorCode as field 1 unconditionally, after the same exact-type check as every other
	/// writer here.
	/// </summary>
	private static void WriteLS2C_Channel_Verify_HuaWei_Res(global::rennotia.LS2C_Channel_Verify_HuaWei_Res obj, ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::rennotia.LS2C_Channel_Verify_HuaWei_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Channel_Verify_HuaWei_Res), obj.GetType());
		int num = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
	}
}
