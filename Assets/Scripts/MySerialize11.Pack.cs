/*
 * Converts game request and response messages to and from the protobuf wire format by hand, as
 * static Write/Read pairs on a protobuf-net TypeModel. Each writer checks the object's exact type,
 * then emits fields in ascending field-number order, wrapping nested messages in length-delimited
 * sub-items. Each reader loops over field headers until the reader reports none are left. It
 * creates the target object on first need, registers it with NoteObject, and skips unrecognised
 * fields. Messages that contain Item_Pack entries hand those to WriteItem_Pack and ReadItem_Pack,
 * and rewardInfo entries go to WriterewardInfo and ReadrewardInfo, so an entry is always bracketed
 * by StartSubItem/EndSubItem in its parent.
 */
using System;
using System.Collections.Generic;
using Object = System.Object;
public sealed partial class MySerialize11 : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes all three int fields unconditionally, so zeros are still sent: an all-zero entry
	/// costs six bytes (three one-byte tags plus three one-byte zero varints).
	/// </summary>
	private static void WriterewardInfo(rennotia.Open_ItemPackage_Res.rewardInfo obj, ProtoBuf.ProtoWriter writer) {
		// Only the exact type is accepted; a derived instance raises instead of being written with
		// only these three fields.
		if(obj.GetType() != typeof(rennotia.Open_ItemPackage_Res.rewardInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Open_ItemPackage_Res.rewardInfo), obj.GetType());
		int val4 = obj.type;
		// The tag for field 1 with the Variant wire type is the single byte (1 << 3) | 0 = 8.
		// Negative ints become ten-byte varints under standard protobuf encoding.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(val4, writer);
		int val5 = obj.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(val5, writer);
		int val3 = obj.num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
	}
	/// <summary>
	/// Fills obj if one is passed, otherwise builds a new instance; callers in this class pass null
	/// so each list entry gets its own object.
	/// </summary>
	private static rennotia.Open_ItemPackage_Res.rewardInfo ReadrewardInfo(rennotia.Open_ItemPackage_Res.rewardInfo obj, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		// ReadFieldHeader returns 0 when the current message or sub-item has no more fields, which
		// ends the loop.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: {
					// Creation is repeated in every branch so that whichever field arrives first,
					// the instance exists and is noted with the reader before any field is
					// assigned.
					if(obj == null) {
						rennotia.Open_ItemPackage_Res.rewardInfo newObj = new rennotia.Open_ItemPackage_Res.rewardInfo();
						ProtoBuf.ProtoReader.NoteObject(newObj, reader);
						obj = newObj;
					}
					obj.type = reader.ReadInt32();
					// continue returns to the header loop; only unmatched field numbers fall
					// through to the skip below.
					continue;
				}
				case 2: {
					if(obj == null) {
						rennotia.Open_ItemPackage_Res.rewardInfo newObj = new rennotia.Open_ItemPackage_Res.rewardInfo();
						ProtoBuf.ProtoReader.NoteObject(newObj, reader);
						obj = newObj;
					}
					obj.id = reader.ReadInt32();
					continue;
				}
				case 3: {
					if(obj == null) {
						rennotia.Open_ItemPackage_Res.rewardInfo newObj = new rennotia.Open_ItemPackage_Res.rewardInfo();
						ProtoBuf.ProtoReader.NoteObject(newObj, reader);
						obj = newObj;
					}
					obj.num = reader.ReadInt32();
					continue;
				}
			}
			// An unknown field number, for example 5, still forces an instance to exist so the
			// method never returns null once any field was seen.
			if(obj == null) {
				rennotia.Open_ItemPackage_Res.rewardInfo newObj = new rennotia.Open_ItemPackage_Res.rewardInfo();
				ProtoBuf.ProtoReader.NoteObject(newObj, reader);
				obj = newObj;
			}
			// Consumes the unknown field according to its wire type so the next header read starts
			// at the right byte.
			reader.SkipField();
		}
		// A zero-length message reaches here with obj still null and yields a default instance, so
		// absent fields keep their constructor values.
		if(obj == null) {
			rennotia.Open_ItemPackage_Res.rewardInfo newObj = new rennotia.Open_ItemPackage_Res.rewardInfo();
			ProtoBuf.ProtoReader.NoteObject(newObj, reader);
			obj = newObj;
		}
		return obj;
	}
	/// <summary>
	/// errorCode is always written, rewardList once per element, and giftId and giftcount only when
	/// non-zero.
	/// </summary>
	private static void WriteOpen_ItemPackage_Res(rennotia.Open_ItemPackage_Res obj, ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(rennotia.Open_ItemPackage_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Open_ItemPackage_Res), obj.GetType());
		int val4 = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(val4, writer);
		// A null list and an empty list both produce no bytes for field 2, so a reader cannot tell
		// them apart.
		List<rennotia.Open_ItemPackage_Res.rewardInfo> tmp7 = obj.rewardList;
		if(tmp7 != null) {
			List<rennotia.Open_ItemPackage_Res.rewardInfo> list23 = tmp7;
			foreach (rennotia.Open_ItemPackage_Res.rewardInfo eachItem17 in list23) {
				// Field 2 with the String (length-delimited) wire type gives the tag byte (2 << 3)
				// | 2 = 18. Each element repeats this tag rather than sharing one packed block.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				// The token from StartSubItem must go to the matching EndSubItem after the
				// element's fields are written. That pairing closes the length-delimited block,
				// and nesting must not interleave.
				ProtoBuf.SubItemToken token18 = ProtoBuf.ProtoWriter.StartSubItem(eachItem17, writer);
				WriterewardInfo(eachItem17, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token18, writer);
			}
		}
		int val5 = obj.giftId;
		// Zero is treated as the default and omitted: giftId 0 writes nothing, and the reader then
		// leaves giftId at its initial value.
		if(val5 != (int)(0)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(val5, writer);
		}
		int val3 = obj.giftcount;
		if(val3 != (int)(0)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
		}
	}
	/// <summary>
	/// Field numbers map 1 to errorCode, 2 to reward entries, 3 to giftId and 4 to giftcount; any
	/// other number is skipped.
	/// </summary>
	private static rennotia.Open_ItemPackage_Res ReadOpen_ItemPackage_Res(rennotia.Open_ItemPackage_Res obj, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: {
					if(obj == null) {
						rennotia.Open_ItemPackage_Res newObj = new rennotia.Open_ItemPackage_Res();
						ProtoBuf.ProtoReader.NoteObject(newObj, reader);
						obj = newObj;
					}
					obj.errorCode = reader.ReadInt32();
					continue;
				}
				case 2: {
					if(obj == null) {
						rennotia.Open_ItemPackage_Res newObj = new rennotia.Open_ItemPackage_Res();
						ProtoBuf.ProtoReader.NoteObject(newObj, reader);
						obj = newObj;
					}
					// Starts from the list already on obj, or from a fresh list when obj has none,
					// and appends every consecutive field-2 entry to it.
					List<rennotia.Open_ItemPackage_Res.rewardInfo> tmp7 = obj.rewardList;
					if(tmp7 == null) tmp7 = new List<rennotia.Open_ItemPackage_Res.rewardInfo>();
					// Captures the current field number so the inner loop keeps reading only while
					// the next header repeats field 2.
					int tmp15 = reader.FieldNumber;
					do {
						List<rennotia.Open_ItemPackage_Res.rewardInfo> z18 = tmp7;
						// StartSubItem limits the nested read to the entry's length prefix, so
						// ReadrewardInfo's header loop stops at the entry's end.
						ProtoBuf.SubItemToken token19 = ProtoBuf.ProtoReader.StartSubItem(reader);
						rennotia.Open_ItemPackage_Res.rewardInfo tmp21 = ReadrewardInfo(null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token19, reader);
						z18.Add(tmp21);
					} while (reader.TryReadFieldHeader(tmp15));
					continue;
				}
				case 3: {
					if(obj == null) {
						rennotia.Open_ItemPackage_Res newObj = new rennotia.Open_ItemPackage_Res();
						ProtoBuf.ProtoReader.NoteObject(newObj, reader);
						obj = newObj;
					}
					obj.giftId = reader.ReadInt32();
					continue;
				}
				case 4: {
					if(obj == null) {
						rennotia.Open_ItemPackage_Res newObj = new rennotia.Open_ItemPackage_Res();
						ProtoBuf.ProtoReader.NoteObject(newObj, reader);
						obj = newObj;
					}
					obj.giftcount = reader.ReadInt32();
					continue;
				}
			}
			if(obj == null) {
				rennotia.Open_ItemPackage_Res newObj = new rennotia.Open_ItemPackage_Res();
				ProtoBuf.ProtoReader.NoteObject(newObj, reader);
				obj = newObj;
			}
			// Same fallthrough as in ReadrewardInfo: ensure an instance, then discard the unknown
			// field.
			reader.SkipField();
		}
		if(obj == null) {
			rennotia.Open_ItemPackage_Res newObj = new rennotia.Open_ItemPackage_Res();
			ProtoBuf.ProtoReader.NoteObject(newObj, reader);
			obj = newObj;
		}
		return obj;
	}
	/// <summary>
	/// Both fields are written even when zero, so a reader always receives packType and
	/// targetSerialNumber.
	/// </summary>
	private static void WritePack_Add_Pack_Req(rennotia.Pack_Add_Pack_Req obj, ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(rennotia.Pack_Add_Pack_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Add_Pack_Req), obj.GetType());
		int val3 = obj.packType;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
		int val5 = obj.targetSerialNumber;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(val5, writer);
	}
	/// <summary>
	/// Field 1 sets packType and field 2 sets targetSerialNumber; anything else is skipped after
	/// ensuring the instance exists.
	/// </summary>
	private static rennotia.Pack_Add_Pack_Req ReadPack_Add_Pack_Req(rennotia.Pack_Add_Pack_Req obj, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: {
					if(obj == null) {
						rennotia.Pack_Add_Pack_Req newObj = new rennotia.Pack_Add_Pack_Req();
						ProtoBuf.ProtoReader.NoteObject(newObj, reader);
						obj = newObj;
					}
					obj.packType = reader.ReadInt32();
					continue;
				}
				case 2: {
					if(obj == null) {
						rennotia.Pack_Add_Pack_Req newObj = new rennotia.Pack_Add_Pack_Req();
						ProtoBuf.ProtoReader.NoteObject(newObj, reader);
						obj = newObj;
					}
					obj.targetSerialNumber = reader.ReadInt32();
					continue;
				}
			}
			if(obj == null) {
				rennotia.Pack_Add_Pack_Req newObj = new rennotia.Pack_Add_Pack_Req();
				ProtoBuf.ProtoReader.NoteObject(newObj, reader);
				obj = newObj;
			}
			reader.SkipField();
		}
		if(obj == null) {
			rennotia.Pack_Add_Pack_Req newObj = new rennotia.Pack_Add_Pack_Req();
			ProtoBuf.ProtoReader.NoteObject(newObj, reader);
			obj = newObj;
		}
		return obj;
	}
	/// <summary>
	/// Writes errorCode, then each Item_Pack in itemPackList as its own field-2 sub-message; a null
	/// list contributes nothing.
	/// </summary>
	private static void WritePack_Add_Pack_Res(rennotia.Pack_Add_Pack_Res obj, ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(rennotia.Pack_Add_Pack_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Add_Pack_Res), obj.GetType());
		int val3 = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
		List<rennotia.Item_Pack> tmp5 = obj.itemPackList;
		if(tmp5 != null) {
			List<rennotia.Item_Pack> list20 = tmp5;
			foreach (rennotia.Item_Pack eachItem14 in list20) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token15 = ProtoBuf.ProtoWriter.StartSubItem(eachItem14, writer);
				// Element bytes come from WriteItem_Pack, placed between this message's
				// StartSubItem and EndSubItem calls.
				WriteItem_Pack(eachItem14, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token15, writer);
			}
		}
	}
	/// <summary>
	/// Field 2 may appear many times. Each run of consecutive entries is gathered by the inner
	/// do/while, and each entry is read into a new Item_Pack.
	/// </summary>
	private static rennotia.Pack_Add_Pack_Res ReadPack_Add_Pack_Res(rennotia.Pack_Add_Pack_Res obj, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: {
					if(obj == null) {
						rennotia.Pack_Add_Pack_Res newObj = new rennotia.Pack_Add_Pack_Res();
						ProtoBuf.ProtoReader.NoteObject(newObj, reader);
						obj = newObj;
					}
					obj.errorCode = reader.ReadInt32();
					continue;
				}
				case 2: {
					if(obj == null) {
						rennotia.Pack_Add_Pack_Res newObj = new rennotia.Pack_Add_Pack_Res();
						ProtoBuf.ProtoReader.NoteObject(newObj, reader);
						obj = newObj;
					}
					List<rennotia.Item_Pack> tmp5 = obj.itemPackList;
					if(tmp5 == null) tmp5 = new List<rennotia.Item_Pack>();
					int tmp13 = reader.FieldNumber;
					do {
						List<rennotia.Item_Pack> z14 = tmp5;
						ProtoBuf.SubItemToken token15 = ProtoBuf.ProtoReader.StartSubItem(reader);
						// Passing null makes every list entry a separate object rather than
						// merging into an existing one.
						rennotia.Item_Pack tmp17 = ReadItem_Pack(null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token15, reader);
						z14.Add(tmp17);
					} while (reader.TryReadFieldHeader(tmp13));
					continue;
				}
			}
			if(obj == null) {
				rennotia.Pack_Add_Pack_Res newObj = new rennotia.Pack_Add_Pack_Res();
				ProtoBuf.ProtoReader.NoteObject(newObj, reader);
				obj = newObj;
			}
			reader.SkipField();
		}
		if(obj == null) {
			rennotia.Pack_Add_Pack_Res newObj = new rennotia.Pack_Add_Pack_Res();
			ProtoBuf.ProtoReader.NoteObject(newObj, reader);
			obj = newObj;
		}
		return obj;
	}
	/// <summary>
	/// Writes only packType, always, even when it is zero.
	/// </summary>
	private static void WritePack_Arrange_Pack_Req(rennotia.Pack_Arrange_Pack_Req obj, ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(rennotia.Pack_Arrange_Pack_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Arrange_Pack_Req), obj.GetType());
		int val3 = obj.packType;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
	}
	/// <summary>
	/// Reads packType from field 1; since nothing else is defined, every other field is skipped.
	/// </summary>
	private static rennotia.Pack_Arrange_Pack_Req ReadPack_Arrange_Pack_Req(rennotia.Pack_Arrange_Pack_Req obj, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: {
					if(obj == null) {
						rennotia.Pack_Arrange_Pack_Req newObj = new rennotia.Pack_Arrange_Pack_Req();
						ProtoBuf.ProtoReader.NoteObject(newObj, reader);
						obj = newObj;
					}
					obj.packType = reader.ReadInt32();
					continue;
				}
			}
			if(obj == null) {
				rennotia.Pack_Arrange_Pack_Req newObj = new rennotia.Pack_Arrange_Pack_Req();
				ProtoBuf.ProtoReader.NoteObject(newObj, reader);
				obj = newObj;
			}
			reader.SkipField();
		}
		if(obj == null) {
			rennotia.Pack_Arrange_Pack_Req newObj = new rennotia.Pack_Arrange_Pack_Req();
			ProtoBuf.ProtoReader.NoteObject(newObj, reader);
			obj = newObj;
		}
		return obj;
	}
	/// <summary>
	/// Same layout as the add-pack response, except the repeated Item_Pack entries are taken from
	/// the member itemPack.
	/// </summary>
	private static void WritePack_Arrange_Pack_Res(rennotia.Pack_Arrange_Pack_Res obj, ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(rennotia.Pack_Arrange_Pack_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Arrange_Pack_Res), obj.GetType());
		int val3 = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
		// A null itemPack skips field 2 entirely while errorCode above is still written.
		List<rennotia.Item_Pack> tmp5 = obj.itemPack;
		if(tmp5 != null) {
			List<rennotia.Item_Pack> list20 = tmp5;
			foreach (rennotia.Item_Pack eachItem14 in list20) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token15 = ProtoBuf.ProtoWriter.StartSubItem(eachItem14, writer);
				WriteItem_Pack(eachItem14, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token15, writer);
			}
		}
	}
	/// <summary>
	/// Mirrors the writer: field 1 is errorCode and repeated field 2 entries are Item_Pack
	/// sub-messages.
	/// </summary>
	private static rennotia.Pack_Arrange_Pack_Res ReadPack_Arrange_Pack_Res(rennotia.Pack_Arrange_Pack_Res obj, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: {
					if(obj == null) {
						rennotia.Pack_Arrange_Pack_Res newObj = new rennotia.Pack_Arrange_Pack_Res();
						ProtoBuf.ProtoReader.NoteObject(newObj, reader);
						obj = newObj;
					}
					obj.errorCode = reader.ReadInt32();
					continue;
				}
				case 2: {
					if(obj == null) {
						rennotia.Pack_Arrange_Pack_Res newObj = new rennotia.Pack_Arrange_Pack_Res();
						ProtoBuf.ProtoReader.NoteObject(newObj, reader);
						obj = newObj;
					}
					List<rennotia.Item_Pack> tmp5 = obj.itemPack;
					if(tmp5 == null) tmp5 = new List<rennotia.Item_Pack>();
					int tmp13 = reader.FieldNumber;
					do {
						List<rennotia.Item_Pack> z14 = tmp5;
						ProtoBuf.SubItemToken token15 = ProtoBuf.ProtoReader.StartSubItem(reader);
						rennotia.Item_Pack tmp17 = ReadItem_Pack(null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token15, reader);
						z14.Add(tmp17);
					} while (reader.TryReadFieldHeader(tmp13));
					continue;
				}
			}
			if(obj == null) {
				rennotia.Pack_Arrange_Pack_Res newObj = new rennotia.Pack_Arrange_Pack_Res();
				ProtoBuf.ProtoReader.NoteObject(newObj, reader);
				obj = newObj;
			}
			reader.SkipField();
		}
		if(obj == null) {
			rennotia.Pack_Arrange_Pack_Res newObj = new rennotia.Pack_Arrange_Pack_Res();
			ProtoBuf.ProtoReader.NoteObject(newObj, reader);
			obj = newObj;
		}
		return obj;
	}
	/// <summary>
	/// Carries one optional nested Item_Pack as field 1 and nothing else.
	/// </summary>
	private static void WritePack_From_Temp_To_Other_Req(rennotia.Pack_From_Temp_To_Other_Req obj, ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(rennotia.Pack_From_Temp_To_Other_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_From_Temp_To_Other_Req), obj.GetType());
		rennotia.Item_Pack tmp4 = obj.itemPack;
		// With no itemPack, the method returns before any header, so the encoded message is empty
		// and reads back as a default instance.
		if(tmp4 == null) return;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
		ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(tmp4, writer);
		WriteItem_Pack(tmp4, writer);
		ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
	}
	/// <summary>
	/// A single embedded message is merged into any existing itemPack instead of replacing it
	/// wholesale.
	/// </summary>
	private static rennotia.Pack_From_Temp_To_Other_Req ReadPack_From_Temp_To_Other_Req(rennotia.Pack_From_Temp_To_Other_Req obj, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: {
					if(obj == null) {
						rennotia.Pack_From_Temp_To_Other_Req newObj = new rennotia.Pack_From_Temp_To_Other_Req();
						ProtoBuf.ProtoReader.NoteObject(newObj, reader);
						obj = newObj;
					}
					rennotia.Pack_From_Temp_To_Other_Req tmp5 = obj;
					// The current itemPack, possibly null, is handed to ReadItem_Pack as the
					// object to fill.
					rennotia.Item_Pack tmp8 = obj.itemPack;
					ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoReader.StartSubItem(reader);
					rennotia.Item_Pack tmp10 = ReadItem_Pack(tmp8, reader);
					ProtoBuf.ProtoReader.EndSubItem(token6, reader);
					// Only a non-null result is assigned, so a returned null cannot erase an
					// existing itemPack.
					if(tmp10 != null) tmp5.itemPack = tmp10;
					continue;
				}
			}
			if(obj == null) {
				rennotia.Pack_From_Temp_To_Other_Req newObj = new rennotia.Pack_From_Temp_To_Other_Req();
				ProtoBuf.ProtoReader.NoteObject(newObj, reader);
				obj = newObj;
			}
			reader.SkipField();
		}
		if(obj == null) {
			rennotia.Pack_From_Temp_To_Other_Req newObj = new rennotia.Pack_From_Temp_To_Other_Req();
			ProtoBuf.ProtoReader.NoteObject(newObj, reader);
			obj = newObj;
		}
		return obj;
	}
	/// <summary>
	/// Same shape as the other pack responses: errorCode always, then one field-2 sub-message per
	/// Item_Pack in itemPackList.
	/// </summary>
	private static void WritePack_From_Temp_To_Other_Res(rennotia.Pack_From_Temp_To_Other_Res obj, ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(rennotia.Pack_From_Temp_To_Other_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_From_Temp_To_Other_Res), obj.GetType());
		int val3 = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
		List<rennotia.Item_Pack> tmp5 = obj.itemPackList;
		if(tmp5 != null) {
			List<rennotia.Item_Pack> list20 = tmp5;
			foreach (rennotia.Item_Pack eachItem14 in list20) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token15 = ProtoBuf.ProtoWriter.StartSubItem(eachItem14, writer);
				WriteItem_Pack(eachItem14, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token15, writer);
			}
		}
	}
	/// <summary>
	/// Field 1 sets errorCode; field 2 entries are appended one Item_Pack at a time until a
	/// different header appears.
	/// </summary>
	private static rennotia.Pack_From_Temp_To_Other_Res ReadPack_From_Temp_To_Other_Res(rennotia.Pack_From_Temp_To_Other_Res obj, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: {
					if(obj == null) {
						rennotia.Pack_From_Temp_To_Other_Res newObj = new rennotia.Pack_From_Temp_To_Other_Res();
						ProtoBuf.ProtoReader.NoteObject(newObj, reader);
						obj = newObj;
					}
					obj.errorCode = reader.ReadInt32();
					continue;
				}
				case 2: {
					if(obj == null) {
						rennotia.Pack_From_Temp_To_Other_Res newObj = new rennotia.Pack_From_Temp_To_Other_Res();
						ProtoBuf.ProtoReader.NoteObject(newObj, reader);
						obj = newObj;
					}
					List<rennotia.Item_Pack> tmp5 = obj.itemPackList;
					if(tmp5 == null) tmp5 = new List<rennotia.Item_Pack>();
					int tmp13 = reader.FieldNumber;
					do {
						List<rennotia.Item_Pack> z14 = tmp5;
						ProtoBuf.SubItemToken token15 = ProtoBuf.ProtoReader.StartSubItem(reader);
						rennotia.Item_Pack tmp17 = ReadItem_Pack(null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token15, reader);
						z14.Add(tmp17);
					} while (reader.TryReadFieldHeader(tmp13));
					continue;
				}
			}
			if(obj == null) {
				rennotia.Pack_From_Temp_To_Other_Res newObj = new rennotia.Pack_From_Temp_To_Other_Res();
				ProtoBuf.ProtoReader.NoteObject(newObj, reader);
				obj = newObj;
			}
			reader.SkipField();
		}
		if(obj == null) {
			rennotia.Pack_From_Temp_To_Other_Res newObj = new rennotia.Pack_From_Temp_To_Other_Res();
			ProtoBuf.ProtoReader.NoteObject(newObj, reader);
			obj = newObj;
		}
		return obj;
	}
	/// <summary>
	/// Writes packType as field 1 regardless of its value.
	/// </summary>
	private static void WritePack_Get_All_Pack_Req(rennotia.Pack_Get_All_Pack_Req obj, ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(rennotia.Pack_Get_All_Pack_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Get_All_Pack_Req), obj.GetType());
		int val3 = obj.packType;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
	}
	/// <summary>
	/// Reads only field 1 into packType; an empty message yields an instance with packType
	/// unchanged from construction.
	/// </summary>
	private static rennotia.Pack_Get_All_Pack_Req ReadPack_Get_All_Pack_Req(rennotia.Pack_Get_All_Pack_Req obj, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: {
					if(obj == null) {
						rennotia.Pack_Get_All_Pack_Req newObj = new rennotia.Pack_Get_All_Pack_Req();
						ProtoBuf.ProtoReader.NoteObject(newObj, reader);
						obj = newObj;
					}
					obj.packType = reader.ReadInt32();
					continue;
				}
			}
			if(obj == null) {
				rennotia.Pack_Get_All_Pack_Req newObj = new rennotia.Pack_Get_All_Pack_Req();
				ProtoBuf.ProtoReader.NoteObject(newObj, reader);
				obj = newObj;
			}
			reader.SkipField();
		}
		if(obj == null) {
			rennotia.Pack_Get_All_Pack_Req newObj = new rennotia.Pack_Get_All_Pack_Req();
			ProtoBuf.ProtoReader.NoteObject(newObj, reader);
			obj = newObj;
		}
		return obj;
	}
	/// <summary>
	/// errorCode is always emitted, followed by each Item_Pack of itemPackList as its own
	/// length-delimited field 2.
	/// </summary>
	private static void WritePack_Get_All_Pack_Res(rennotia.Pack_Get_All_Pack_Res obj, ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(rennotia.Pack_Get_All_Pack_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Get_All_Pack_Res), obj.GetType());
		int val3 = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
		List<rennotia.Item_Pack> tmp5 = obj.itemPackList;
		if(tmp5 != null) {
			List<rennotia.Item_Pack> list20 = tmp5;
			foreach (rennotia.Item_Pack eachItem14 in list20) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token15 = ProtoBuf.ProtoWriter.StartSubItem(eachItem14, writer);
				WriteItem_Pack(eachItem14, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token15, writer);
			}
		}
	}
	/// <summary>
	/// Consecutive field-2 headers are consumed in the inner loop. The outer switch re-enters case
	/// 2 if more entries appear after another field.
	/// </summary>
	private static rennotia.Pack_Get_All_Pack_Res ReadPack_Get_All_Pack_Res(rennotia.Pack_Get_All_Pack_Res obj, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: {
					if(obj == null) {
						rennotia.Pack_Get_All_Pack_Res newObj = new rennotia.Pack_Get_All_Pack_Res();
						ProtoBuf.ProtoReader.NoteObject(newObj, reader);
						obj = newObj;
					}
					obj.errorCode = reader.ReadInt32();
					continue;
				}
				case 2: {
					if(obj == null) {
						rennotia.Pack_Get_All_Pack_Res newObj = new rennotia.Pack_Get_All_Pack_Res();
						ProtoBuf.ProtoReader.NoteObject(newObj, reader);
						obj = newObj;
					}
					List<rennotia.Item_Pack> tmp5 = obj.itemPackList;
					if(tmp5 == null) tmp5 = new List<rennotia.Item_Pack>();
					int tmp13 = reader.FieldNumber;
					do {
						List<rennotia.Item_Pack> z14 = tmp5;
						ProtoBuf.SubItemToken token15 = ProtoBuf.ProtoReader.StartSubItem(reader);
						rennotia.Item_Pack tmp17 = ReadItem_Pack(null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token15, reader);
						z14.Add(tmp17);
					} while (reader.TryReadFieldHeader(tmp13));
					continue;
				}
			}
			if(obj == null) {
				rennotia.Pack_Get_All_Pack_Res newObj = new rennotia.Pack_Get_All_Pack_Res();
				ProtoBuf.ProtoReader.NoteObject(newObj, reader);
				obj = newObj;
			}
			reader.SkipField();
		}
		if(obj == null) {
			rennotia.Pack_Get_All_Pack_Res newObj = new rennotia.Pack_Get_All_Pack_Res();
			ProtoBuf.ProtoReader.NoteObject(newObj, reader);
			obj = newObj;
		}
		return obj;
	}
	/// <summary>
	/// Unlike the other writers here, every field is conditional: itemPack when non-null, and
	/// girlId and itemNum when non-zero. An all-default request therefore encodes to zero bytes.
	/// </summary>
	private static void WritePack_Give_Item_Req(rennotia.Pack_Give_Item_Req obj, ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(rennotia.Pack_Give_Item_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Give_Item_Req), obj.GetType());
		rennotia.Item_Pack tmp22 = obj.itemPack;
		if(tmp22 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token21 = ProtoBuf.ProtoWriter.StartSubItem(tmp22, writer);
			WriteItem_Pack(tmp22, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token21, writer);
		}
		// girlId is a long, so it goes out through WriteInt64 as a varint. A value above
		// int.MaxValue, such as 3000000000, still fits here.
		long val26 = obj.girlId;
		if(val26 != (long)(0)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(val26, writer);
		}
		int val29 = obj.itemNum;
		// itemNum 0 is omitted, so a reader sees 0 only through its default value.
		if(val29 != (int)(0)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(val29, writer);
		}
	}
}
