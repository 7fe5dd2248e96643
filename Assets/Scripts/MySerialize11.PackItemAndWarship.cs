/*
 * Encodes and decodes a set of item and warship request and response messages with protobuf-net's
 * ProtoWriter and ProtoReader, using one static Write or Read method per message type in the
 * rennotia namespace. Each writer first rejects subclasses, then emits fields in ascending field
 * number and leaves out zero, false or null values, except for the fields it writes
 * unconditionally. Each reader loops over field headers, fills the matching member, skips unknown
 * numbers, and creates and registers the instance lazily, so an empty message still yields a
 * default object. Nested Item_Pack values, single or repeated, are handed to WriteItem_Pack and
 * ReadItem_Pack between StartSubItem and EndSubItem calls.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize11 : TypeModel
{
	/// <summary>
	/// Decodes a give-item request into instance, or into a new object when instance is null; when
	/// an existing object is passed in, only the fields present in the stream are overwritten and
	/// the rest keep their values.
	/// </summary>
	private static rennotia.Pack_Give_Item_Req ReadPack_Give_Item_Req(rennotia.Pack_Give_Item_Req instance, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop; a positive value is the field number of the next value.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				// Every case creates and registers the instance before touching it, so the object
				// comes into being at the first field seen, whatever its number.
				if (instance == null)
				{
					instance = new rennotia.Pack_Give_Item_Req();
					ProtoReader.NoteObject(instance, source);
				}
				rennotia.Pack_Give_Item_Req pack_Give_Item_Req = instance;
				// The current itemPack is passed to ReadItem_Pack as the existing value; only a
				// non-null result is stored back, so a null result leaves the member unchanged.
				rennotia.Item_Pack itemPack = instance.itemPack;
				// StartSubItem reads the length prefix and limits the reader to this nested
				// message; EndSubItem with the same token must follow to return to the outer
				// message.
				SubItemToken token = ProtoReader.StartSubItem(source);
				rennotia.Item_Pack item_Pack = MySerialize11.ReadItem_Pack(itemPack, source);
				ProtoReader.EndSubItem(token, source);
				if (item_Pack != null)
				{
					pack_Give_Item_Req.itemPack = item_Pack;
				}
				break;
			case 2:
				if (instance == null)
				{
					instance = new rennotia.Pack_Give_Item_Req();
					ProtoReader.NoteObject(instance, source);
				}
				instance.girlId = source.ReadInt64();
				break;
			case 3:
				if (instance == null)
				{
					instance = new rennotia.Pack_Give_Item_Req();
					ProtoReader.NoteObject(instance, source);
				}
				instance.itemNum = source.ReadInt32();
				break;
			// Unknown field numbers are stepped over by SkipField using the header's wire type, so
			// a message carrying extra fields still decodes.
			default:
				if (instance == null)
				{
					instance = new rennotia.Pack_Give_Item_Req();
					ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				break;
			}
		}
		// Reached when the stream held no fields at all: an empty message returns a registered
		// default object rather than null.
		if (instance == null)
		{
			instance = new rennotia.Pack_Give_Item_Req();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// The exact-type check throws for any subclass, because this writer emits only the fields
	/// declared on Pack_Give_Item_Res.
	/// </summary>
	private static void WritePack_Give_Item_Res(rennotia.Pack_Give_Item_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.Pack_Give_Item_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Give_Item_Res), instance.GetType());
		}
		// errorCode is written even when 0, so a message from this writer always contains field 1;
		// the other fields are left out at their defaults and read back as 0 or false.
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int girlId = instance.girlId;
		// Example: girlId 0, itemId 7, isFirstGet false and itemNum 2 produce fields 1, 3 and 5
		// only.
		if (girlId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(girlId, dest);
		}
		int itemId = instance.itemId;
		if (itemId != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(itemId, dest);
		}
		bool isFirstGet = instance.isFirstGet;
		if (isFirstGet)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isFirstGet, dest);
		}
		int itemNum = instance.itemNum;
		if (itemNum != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(itemNum, dest);
		}
	}

	/// <summary>
	/// Mirrors WritePack_Give_Item_Res: each field number maps to the member the writer puts under
	/// it, and absent fields keep the value instance already had, which is the default for a new
	/// object.
	/// </summary>
	private static rennotia.Pack_Give_Item_Res ReadPack_Give_Item_Res(rennotia.Pack_Give_Item_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					instance = new rennotia.Pack_Give_Item_Res();
					ProtoReader.NoteObject(instance, source);
				}
				instance.errorCode = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					instance = new rennotia.Pack_Give_Item_Res();
					ProtoReader.NoteObject(instance, source);
				}
				instance.girlId = source.ReadInt32();
				break;
			case 3:
				if (instance == null)
				{
					instance = new rennotia.Pack_Give_Item_Res();
					ProtoReader.NoteObject(instance, source);
				}
				instance.itemId = source.ReadInt32();
				break;
			case 4:
				if (instance == null)
				{
					instance = new rennotia.Pack_Give_Item_Res();
					ProtoReader.NoteObject(instance, source);
				}
				instance.isFirstGet = source.ReadBoolean();
				break;
			case 5:
				if (instance == null)
				{
					instance = new rennotia.Pack_Give_Item_Res();
					ProtoReader.NoteObject(instance, source);
				}
				instance.itemNum = source.ReadInt32();
				break;
			default:
				if (instance == null)
				{
					instance = new rennotia.Pack_Give_Item_Res();
					ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				break;
			}
		}
		if (instance == null)
		{
			instance = new rennotia.Pack_Give_Item_Res();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Field 1 is the nested Item_Pack, written length-delimited (WireType.String) only when it is
	/// non-null; field 2 follows only when itemNum is non-zero.
	/// </summary>
	private static void WritePack_Sell_Item_Req(rennotia.Pack_Sell_Item_Req instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.Pack_Sell_Item_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Sell_Item_Req), instance.GetType());
		}
		rennotia.Item_Pack itemPack = instance.itemPack;
		if (itemPack != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			// StartSubItem opens a length-prefixed block that EndSubItem closes; WriteItem_Pack
			// must run between them so its bytes land inside that block.
			SubItemToken token = ProtoWriter.StartSubItem(itemPack, dest);
			MySerialize11.WriteItem_Pack(itemPack, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		int itemNum = instance.itemNum;
		if (itemNum != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(itemNum, dest);
		}
	}

	/// <summary>
	/// Counterpart of WritePack_Sell_Item_Req; an itemNum of 0 is omitted by that writer, so it
	/// stays at the instance's current value here.
	/// </summary>
	private static rennotia.Pack_Sell_Item_Req ReadPack_Sell_Item_Req(rennotia.Pack_Sell_Item_Req instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					instance = new rennotia.Pack_Sell_Item_Req();
					ProtoReader.NoteObject(instance, source);
				}
				// pack_Sell_Item_Req keeps the instance so the decoded Item_Pack can be stored on
				// it after the sub-item is closed.
				rennotia.Pack_Sell_Item_Req pack_Sell_Item_Req = instance;
				rennotia.Item_Pack itemPack = instance.itemPack;
				SubItemToken token = ProtoReader.StartSubItem(source);
				rennotia.Item_Pack item_Pack = MySerialize11.ReadItem_Pack(itemPack, source);
				ProtoReader.EndSubItem(token, source);
				if (item_Pack != null)
				{
					pack_Sell_Item_Req.itemPack = item_Pack;
				}
				break;
			case 2:
				if (instance == null)
				{
					instance = new rennotia.Pack_Sell_Item_Req();
					ProtoReader.NoteObject(instance, source);
				}
				instance.itemNum = source.ReadInt32();
				break;
			default:
				if (instance == null)
				{
					instance = new rennotia.Pack_Sell_Item_Req();
					ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				break;
			}
		}
		if (instance == null)
		{
			instance = new rennotia.Pack_Sell_Item_Req();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Example: errorCode 0, itemId 5 and itemNum 0 encode as bytes 08 00 10 05, where header 0x08
	/// is field 1 with varint type followed by value 0, and header 0x10 is field 2 followed by 5;
	/// field 3 is dropped.
	/// </summary>
	private static void WritePack_Sell_Item_Res(rennotia.Pack_Sell_Item_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.Pack_Sell_Item_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Sell_Item_Res), instance.GetType());
		}
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int itemId = instance.itemId;
		if (itemId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(itemId, dest);
		}
		int itemNum = instance.itemNum;
		if (itemNum != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(itemNum, dest);
		}
	}

	/// <summary>
	/// Fields may arrive in any order, and a repeated field number overwrites the earlier value
	/// because each case simply assigns.
	/// </summary>
	private static rennotia.Pack_Sell_Item_Res ReadPack_Sell_Item_Res(rennotia.Pack_Sell_Item_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					instance = new rennotia.Pack_Sell_Item_Res();
					ProtoReader.NoteObject(instance, source);
				}
				instance.errorCode = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					instance = new rennotia.Pack_Sell_Item_Res();
					ProtoReader.NoteObject(instance, source);
				}
				instance.itemId = source.ReadInt32();
				break;
			case 3:
				if (instance == null)
				{
					instance = new rennotia.Pack_Sell_Item_Res();
					ProtoReader.NoteObject(instance, source);
				}
				instance.itemNum = source.ReadInt32();
				break;
			default:
				if (instance == null)
				{
					instance = new rennotia.Pack_Sell_Item_Res();
					ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				break;
			}
		}
		if (instance == null)
		{
			instance = new rennotia.Pack_Sell_Item_Res();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes itemPack as field 1 when it is set, then generalId and yaobaoUseType as fields 2 and
	/// 3 when they are non-zero.
	/// </summary>
	private static void WritePack_Use_Item_Req(rennotia.Pack_Use_Item_Req instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.Pack_Use_Item_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Use_Item_Req), instance.GetType());
		}
		rennotia.Item_Pack itemPack = instance.itemPack;
		if (itemPack != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(itemPack, dest);
			MySerialize11.WriteItem_Pack(itemPack, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		int generalId = instance.generalId;
		if (generalId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(generalId, dest);
		}
		int yaobaoUseType = instance.yaobaoUseType;
		if (yaobaoUseType != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(yaobaoUseType, dest);
		}
	}

	/// <summary>
	/// Follows the same pattern as the other readers: field 1 goes through ReadItem_Pack with the
	/// current itemPack, and fields 2 and 3 are plain Int32 varints.
	/// </summary>
	private static rennotia.Pack_Use_Item_Req ReadPack_Use_Item_Req(rennotia.Pack_Use_Item_Req instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					instance = new rennotia.Pack_Use_Item_Req();
					ProtoReader.NoteObject(instance, source);
				}
				rennotia.Pack_Use_Item_Req pack_Use_Item_Req = instance;
				rennotia.Item_Pack itemPack = instance.itemPack;
				SubItemToken token = ProtoReader.StartSubItem(source);
				rennotia.Item_Pack item_Pack = MySerialize11.ReadItem_Pack(itemPack, source);
				ProtoReader.EndSubItem(token, source);
				if (item_Pack != null)
				{
					pack_Use_Item_Req.itemPack = item_Pack;
				}
				break;
			case 2:
				if (instance == null)
				{
					instance = new rennotia.Pack_Use_Item_Req();
					ProtoReader.NoteObject(instance, source);
				}
				instance.generalId = source.ReadInt32();
				break;
			case 3:
				if (instance == null)
				{
					instance = new rennotia.Pack_Use_Item_Req();
					ProtoReader.NoteObject(instance, source);
				}
				instance.yaobaoUseType = source.ReadInt32();
				break;
			default:
				if (instance == null)
				{
					instance = new rennotia.Pack_Use_Item_Req();
					ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				break;
			}
		}
		if (instance == null)
		{
			instance = new rennotia.Pack_Use_Item_Req();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Only errorCode is unconditional, so an itemId of 0 produces a message holding field 1 alone.
	/// </summary>
	private static void WritePack_Use_Item_Res(rennotia.Pack_Use_Item_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.Pack_Use_Item_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Use_Item_Res), instance.GetType());
		}
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int itemId = instance.itemId;
		if (itemId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(itemId, dest);
		}
	}

	/// <summary>
	/// Reads what WritePack_Use_Item_Res writes; a missing field 2 leaves itemId at its current
	/// value.
	/// </summary>
	private static rennotia.Pack_Use_Item_Res ReadPack_Use_Item_Res(rennotia.Pack_Use_Item_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					instance = new rennotia.Pack_Use_Item_Res();
					ProtoReader.NoteObject(instance, source);
				}
				instance.errorCode = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					instance = new rennotia.Pack_Use_Item_Res();
					ProtoReader.NoteObject(instance, source);
				}
				instance.itemId = source.ReadInt32();
				break;
			default:
				if (instance == null)
				{
					instance = new rennotia.Pack_Use_Item_Res();
					ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				break;
			}
		}
		if (instance == null)
		{
			instance = new rennotia.Pack_Use_Item_Res();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// roleWarshipId is written as field 1 even when 0; each element of itemPackList becomes its
	/// own field-2 entry with its own header and length prefix, and a null or empty list writes
	/// nothing for field 2.
	/// </summary>
	private static void WritePack_Warship_Change_Equipment_Req(rennotia.Pack_Warship_Change_Equipment_Req instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.Pack_Warship_Change_Equipment_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Warship_Change_Equipment_Req), instance.GetType());
		}
		long roleWarshipId = instance.roleWarshipId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(roleWarshipId, dest);
		List<rennotia.Item_Pack> itemPackList = instance.itemPackList;
		if (itemPackList != null)
		{
			List<rennotia.Item_Pack> list = itemPackList;
			// List order is wire order, which is the order in which the reader adds the items.
			foreach (rennotia.Item_Pack item in list)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				MySerialize11.WriteItem_Pack(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Field 2 arrives as a run of separate entries, which the case 2 loop reads as one batch.
	/// </summary>
	private static rennotia.Pack_Warship_Change_Equipment_Req ReadPack_Warship_Change_Equipment_Req(rennotia.Pack_Warship_Change_Equipment_Req instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					instance = new rennotia.Pack_Warship_Change_Equipment_Req();
					ProtoReader.NoteObject(instance, source);
				}
				instance.roleWarshipId = source.ReadInt64();
				break;
			case 2:
			{
				if (instance == null)
				{
					instance = new rennotia.Pack_Warship_Change_Equipment_Req();
					ProtoReader.NoteObject(instance, source);
				}
				// Decoded items are added to list, which starts as the instance's current
				// itemPackList or as a new List when that is null.
				List<rennotia.Item_Pack> list = instance.itemPackList;
				if (list == null)
				{
					list = new List<rennotia.Item_Pack>();
				}
				// The field number is saved so TryReadFieldHeader consumes the next header only if
				// it repeats that number; with three consecutive field-2 entries the do-while runs
				// three times, then leaves the non-matching header for the outer loop.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<rennotia.Item_Pack> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// null is passed so each entry decodes into a fresh Item_Pack instead of
					// merging into a previous element.
					rennotia.Item_Pack item_Pack = MySerialize11.ReadItem_Pack(null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item_Pack);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				if (instance == null)
				{
					instance = new rennotia.Pack_Warship_Change_Equipment_Req();
					ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				break;
			}
		}
		if (instance == null)
		{
			instance = new rennotia.Pack_Warship_Change_Equipment_Req();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes errorCode as field 1 unconditionally, roleWarshipId as field 2 when non-zero, then
	/// one field-3 entry per list element; here the list is field 3, while in the request it is
	/// field 2.
	/// </summary>
	private static void WritePack_Warship_Change_Equipment_Res(rennotia.Pack_Warship_Change_Equipment_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.Pack_Warship_Change_Equipment_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Warship_Change_Equipment_Res), instance.GetType());
		}
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		long roleWarshipId = instance.roleWarshipId;
		if (roleWarshipId != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt64(roleWarshipId, dest);
		}
		List<rennotia.Item_Pack> itemPackList = instance.itemPackList;
		if (itemPackList != null)
		{
			List<rennotia.Item_Pack> list = itemPackList;
			foreach (rennotia.Item_Pack item in list)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				MySerialize11.WriteItem_Pack(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Reads the response written by WritePack_Warship_Change_Equipment_Res; field 3 uses the same
	/// repeated-entry loop as the request reader's field 2.
	/// </summary>
	private static rennotia.Pack_Warship_Change_Equipment_Res ReadPack_Warship_Change_Equipment_Res(rennotia.Pack_Warship_Change_Equipment_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					instance = new rennotia.Pack_Warship_Change_Equipment_Res();
					ProtoReader.NoteObject(instance, source);
				}
				instance.errorCode = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					instance = new rennotia.Pack_Warship_Change_Equipment_Res();
					ProtoReader.NoteObject(instance, source);
				}
				instance.roleWarshipId = source.ReadInt64();
				break;
			case 3:
			{
				if (instance == null)
				{
					instance = new rennotia.Pack_Warship_Change_Equipment_Res();
					ProtoReader.NoteObject(instance, source);
				}
				List<rennotia.Item_Pack> list = instance.itemPackList;
				if (list == null)
				{
					list = new List<rennotia.Item_Pack>();
				}
				// Two field-3 entries with another field between them are handled by two separate
				// passes through this case, each adding to the list taken at that point.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<rennotia.Item_Pack> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					rennotia.Item_Pack item_Pack = MySerialize11.ReadItem_Pack(null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item_Pack);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				if (instance == null)
				{
					instance = new rennotia.Pack_Warship_Change_Equipment_Res();
					ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				break;
			}
		}
		if (instance == null)
		{
			instance = new rennotia.Pack_Warship_Change_Equipment_Res();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// The request carries only roleGirlId, written as field 1 even when 0, so a message from this
	/// writer is never empty.
	/// </summary>
	private static void WritePack_Warship_Get_Clothes_Req(rennotia.Pack_Warship_Get_Clothes_Req instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.Pack_Warship_Get_Clothes_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Warship_Get_Clothes_Req), instance.GetType());
		}
		long roleGirlId = instance.roleGirlId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(roleGirlId, dest);
	}

	/// <summary>
	/// Any field other than 1 is skipped, and a repeated field 1 leaves its last value in
	/// roleGirlId.
	/// </summary>
	private static rennotia.Pack_Warship_Get_Clothes_Req ReadPack_Warship_Get_Clothes_Req(rennotia.Pack_Warship_Get_Clothes_Req instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					instance = new rennotia.Pack_Warship_Get_Clothes_Req();
					ProtoReader.NoteObject(instance, source);
				}
				instance.roleGirlId = source.ReadInt64();
				break;
			default:
				if (instance == null)
				{
					instance = new rennotia.Pack_Warship_Get_Clothes_Req();
					ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				break;
			}
		}
		if (instance == null)
		{
			instance = new rennotia.Pack_Warship_Get_Clothes_Req();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Same layout as the change-equipment response: errorCode, then roleGirlId when non-zero, then
	/// one field-3 entry per Item_Pack.
	/// </summary>
	private static void WritePack_Warship_Get_Clothes_Res(rennotia.Pack_Warship_Get_Clothes_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.Pack_Warship_Get_Clothes_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Warship_Get_Clothes_Res), instance.GetType());
		}
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		long roleGirlId = instance.roleGirlId;
		if (roleGirlId != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt64(roleGirlId, dest);
		}
		List<rennotia.Item_Pack> itemPackList = instance.itemPackList;
		if (itemPackList != null)
		{
			List<rennotia.Item_Pack> list = itemPackList;
			foreach (rennotia.Item_Pack item in list)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				MySerialize11.WriteItem_Pack(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Reads what WritePack_Warship_Get_Clothes_Res writes, with field 3 read as a run of Item_Pack
	/// entries.
	/// </summary>
	private static rennotia.Pack_Warship_Get_Clothes_Res ReadPack_Warship_Get_Clothes_Res(rennotia.Pack_Warship_Get_Clothes_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					instance = new rennotia.Pack_Warship_Get_Clothes_Res();
					ProtoReader.NoteObject(instance, source);
				}
				instance.errorCode = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					instance = new rennotia.Pack_Warship_Get_Clothes_Res();
					ProtoReader.NoteObject(instance, source);
				}
				instance.roleGirlId = source.ReadInt64();
				break;
			case 3:
			{
				if (instance == null)
				{
					instance = new rennotia.Pack_Warship_Get_Clothes_Res();
					ProtoReader.NoteObject(instance, source);
				}
				List<rennotia.Item_Pack> list = instance.itemPackList;
				if (list == null)
				{
					list = new List<rennotia.Item_Pack>();
				}
				// Stops at the first header that is not field 3; a later field-3 entry re-enters
				// this case through the outer loop.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<rennotia.Item_Pack> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					rennotia.Item_Pack item_Pack = MySerialize11.ReadItem_Pack(null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item_Pack);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				if (instance == null)
				{
					instance = new rennotia.Pack_Warship_Get_Clothes_Res();
					ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				break;
			}
		}
		if (instance == null)
		{
			// An empty response stream yields an object whose errorCode is 0, because field 1 was
			// never read.
			instance = new rennotia.Pack_Warship_Get_Clothes_Res();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
}
