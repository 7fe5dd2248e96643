/*
 * Converts the item mall goods reply, the job choice and job list replies, and their nested
 * records to and from the protobuf wire format, with one hand-written method per type built on
 * protobuf-net's ProtoWriter and ProtoReader. Each writer emits a field header and then its value,
 * in ascending field-number order, and leaves out some optional fields when they are null, empty
 * or zero. Each reader loops over field headers, dispatches on the field number, creates the
 * target object on the first field it meets, and skips numbers it does not know. Nested records
 * travel as length-delimited sub-items: the writer wraps the nested writer in
 * StartSubItem/EndSubItem, and the reader does the same around the nested reader, which it calls
 * with null. Every reader shown returns a non-null object, even for an empty message.
 */
using System;
public sealed partial class MySerialize8 : ProtoBuf.Meta.TypeModel
{

	/// <summary>
	/// Writes one goods entry as fields 1–16. Fields 1 (id) and 5 (amount) are written even when
	/// zero, and name is written whenever it is not null. The remaining strings are dropped when
	/// null or "", and the remaining ints when 0.
	/// </summary>
	static void WriteBuyGoodsInfo(rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo obj, ProtoBuf.ProtoWriter dest)
	{
		// Only the exact class is accepted. A subclass instance is passed to
		// ThrowUnexpectedSubtype, because this writer knows only the base layout and would drop
		// any extra members.
		if (obj.GetType() != typeof(rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo), obj.GetType());
		// The header for field 1 with wire type Variant encodes as (1 << 3) | 0 = 8, followed by
		// the varint value. An id of 0 still produces the two bytes 8, 0.
		int val0 = obj.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
		// Unlike the other strings, name is skipped only when it is null. An empty name is written
		// as field 2 with length 0, so the reader sets it to "" rather than leaving the member
		// unchanged.
		string val1 = obj.name;
		if (val1 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(val1, dest);
		}
		// Summary, icon, the time strings and the handsel strings are omitted when null or "".
		// After a round trip, either case leaves the reader's member at whatever the constructor
		// gave it.
		string val2 = obj.summary;
		if (val2 != null && val2 != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(val2, dest);
		}
		string val3 = obj.icon;
		if (val3 != null && val3 != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(val3, dest);
		}
		// Amount has no zero check, so it is always present on the wire. Compare rebateAmount
		// below, which is left out when 0.
		int val4 = obj.amount;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
		// A rebateAmount of 0 emits nothing. For example, rebateAmount = 0 and handselItemId = 7
		// produce a field 8 record with no field 6 record before it.
		int val5 = obj.rebateAmount;
		if (val5 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val5, dest);
		}
		string val6 = obj.buyTime;
		if (val6 != null && val6 != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(val6, dest);
		}
		int val7 = obj.handselItemId;
		if (val7 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val7, dest);
		}
		int val8 = obj.handselItemNumber;
		if (val8 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val8, dest);
		}
		string val9 = obj.handselItemName;
		if (val9 != null && val9 != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(val9, dest);
		}
		string val10 = obj.handselItemSummary;
		if (val10 != null && val10 != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(val10, dest);
		}
		string val11 = obj.handselItemIcon;
		if (val11 != null && val11 != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(val11, dest);
		}
		// Fields 13–16 carry begin and end times as strings. They are copied as given, and no
		// parsing or range check happens here.
		string val12 = obj.rebateBeginTime;
		if (val12 != null && val12 != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(val12, dest);
		}
		string val13 = obj.rebateEndTime;
		if (val13 != null && val13 != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(val13, dest);
		}
		string val14 = obj.handselBeginTime;
		if (val14 != null && val14 != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(val14, dest);
		}
		string val15 = obj.handselEndTime;
		if (val15 != null && val15 != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(val15, dest);
		}
	}
	/// <summary>
	/// The reader fills obj when one is passed in, and otherwise creates one. A field that appears
	/// twice overwrites the earlier value, so the last occurrence wins.
	/// </summary>
	static rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo ReadBuyGoodsInfo(rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo obj, ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. The header's field number selects the case.
		while ((num = source.ReadFieldHeader()) > 0)
		switch (num)
		{
		case 1:
			// The object is created lazily and registered with the reader through NoteObject
			// before any member is assigned. This same guard is repeated in every case because any
			// field may arrive first.
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo(), source);
			obj.id = source.ReadInt32();
			break;
		case 2:
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo(), source);
				rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo nameValue = obj;
				string tmpnameValue = source.ReadString();
				// A null result leaves the existing member untouched, so a value set earlier by
				// the caller or by the constructor survives.
				if (tmpnameValue != null) nameValue.name = tmpnameValue;
				break;
			}
		case 3:
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo(), source);
				rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo summaryValue = obj;
				string tmpsummaryValue = source.ReadString();
				if (tmpsummaryValue != null) summaryValue.summary = tmpsummaryValue;
				break;
			}
		case 4:
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo(), source);
				rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo iconValue = obj;
				string tmpiconValue = source.ReadString();
				if (tmpiconValue != null) iconValue.icon = tmpiconValue;
				break;
			}
		case 5:
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo(), source);
			obj.amount = source.ReadInt32();
			break;
		case 6:
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo(), source);
			obj.rebateAmount = source.ReadInt32();
			break;
		case 7:
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo(), source);
				rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo buyTimeValue = obj;
				string tmpbuyTimeValue = source.ReadString();
				if (tmpbuyTimeValue != null) buyTimeValue.buyTime = tmpbuyTimeValue;
				break;
			}
		case 8:
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo(), source);
			obj.handselItemId = source.ReadInt32();
			break;
		case 9:
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo(), source);
			obj.handselItemNumber = source.ReadInt32();
			break;
		case 10:
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo(), source);
				rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo handselItemNameValue = obj;
				string tmphandselItemNameValue = source.ReadString();
				if (tmphandselItemNameValue != null) handselItemNameValue.handselItemName = tmphandselItemNameValue;
				break;
			}
		case 11:
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo(), source);
				rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo handselItemSummaryValue = obj;
				string tmphandselItemSummaryValue = source.ReadString();
				if (tmphandselItemSummaryValue != null) handselItemSummaryValue.handselItemSummary = tmphandselItemSummaryValue;
				break;
			}
		case 12:
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo(), source);
				rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo handselItemIconValue = obj;
				string tmphandselItemIconValue = source.ReadString();
				if (tmphandselItemIconValue != null) handselItemIconValue.handselItemIcon = tmphandselItemIconValue;
				break;
			}
		case 13:
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo(), source);
				rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo rebateBeginTimeValue = obj;
				string tmprebateBeginTimeValue = source.ReadString();
				if (tmprebateBeginTimeValue != null) rebateBeginTimeValue.rebateBeginTime = tmprebateBeginTimeValue;
				break;
			}
		case 14:
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo(), source);
				rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo rebateEndTimeValue = obj;
				string tmprebateEndTimeValue = source.ReadString();
				if (tmprebateEndTimeValue != null) rebateEndTimeValue.rebateEndTime = tmprebateEndTimeValue;
				break;
			}
		case 15:
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo(), source);
				rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo handselBeginTimeValue = obj;
				string tmphandselBeginTimeValue = source.ReadString();
				if (tmphandselBeginTimeValue != null) handselBeginTimeValue.handselBeginTime = tmphandselBeginTimeValue;
				break;
			}
		case 16:
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo(), source);
				rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo handselEndTimeValue = obj;
				string tmphandselEndTimeValue = source.ReadString();
				if (tmphandselEndTimeValue != null) handselEndTimeValue.handselEndTime = tmphandselEndTimeValue;
				break;
			}
		// Unknown field numbers are skipped by wire type instead of failing. A message carrying a
		// field 17 still parses, and that field's content is discarded.
		default:
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo(), source);
			source.SkipField();
			break;
		}
		// A message with no fields at all, such as a zero-length sub-item, never enters the loop.
		// This line still creates and returns an object.
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo(), source);
		return obj;
	}

	/// <summary>
	/// Writes errorCode as field 1, always, and then each goods entry as its own field 2 record. A
	/// null list writes nothing for field 2.
	/// </summary>
	static void WriteGS2C_ItemMall_Get_Goods_Res(rennotia.GS2C_ItemMall_Get_Goods_Res obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_ItemMall_Get_Goods_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_ItemMall_Get_Goods_Res), obj.GetType());
		int val0 = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
		System.Collections.Generic.List<rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo> val1 = obj.goods;
		if (val1 != null)
		{
			// A list of 3 entries produces 3 separate field 2 records in list order. Each one has
			// header (2 << 3) | 2 = 18, and none of them is packed into a shared block.
			using (System.Collections.Generic.List<rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo>.Enumerator iter = val1.GetEnumerator()) while (iter.MoveNext())
			{
				rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo val2x = iter.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				// StartSubItem and EndSubItem frame the nested message with its length prefix.
				// Each EndSubItem must receive the token from its matching StartSubItem, and the
				// pairs must not interleave.
				ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoWriter.StartSubItem(val2x, dest);
				WriteBuyGoodsInfo(val2x, dest);
				ProtoBuf.ProtoWriter.EndSubItem(val2, dest);
			}
		}
	}
	/// <summary>
	/// Reads errorCode and the goods entries. Unknown fields are skipped as in the nested reader.
	/// </summary>
	static rennotia.GS2C_ItemMall_Get_Goods_Res ReadGS2C_ItemMall_Get_Goods_Res(rennotia.GS2C_ItemMall_Get_Goods_Res obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		switch (num)
		{
		case 1:
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_ItemMall_Get_Goods_Res(), source);
			obj.errorCode = source.ReadInt32();
			break;
		case 2:
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_ItemMall_Get_Goods_Res(), source);
				System.Collections.Generic.List<rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo> goodsValue = obj.goods;
				if (goodsValue == null) goodsValue = new System.Collections.Generic.List<rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo>();
				// The current field number is captured so that the do/while loop consumes a run of
				// back-to-back field 2 records in one pass. TryReadFieldHeader stops at the first
				// header with a different number, and a field 2 that arrives later re-enters this
				// case.
				int fieldNumber = source.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken goodsToken = ProtoBuf.ProtoReader.StartSubItem(source);
					// Passing null makes ReadBuyGoodsInfo create a fresh entry for each record.
					// The surrounding StartSubItem limits that reader to this record's length, so
					// its loop ends at the record boundary.
					rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo goodsItem = ReadBuyGoodsInfo(null, source);
					ProtoBuf.ProtoReader.EndSubItem(goodsToken, source);
					goodsValue.Add(goodsItem);
				} while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
		default:
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_ItemMall_Get_Goods_Res(), source);
			source.SkipField();
			break;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_ItemMall_Get_Goods_Res(), source);
		return obj;
	}

	/// <summary>
	/// Writes errorCode as field 1, always. refreshTime (field 2, 64-bit) and refreshMoney (field
	/// 3) are written only when non-zero, and each choice entry becomes a length-delimited field 4
	/// record.
	/// </summary>
	static void WriteGS2C_Job_Choice_Res(rennotia.GS2C_Job_Choice_Res obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Job_Choice_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Job_Choice_Res), obj.GetType());
		int val0 = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
		// refreshTime is a long and is written with WriteInt64. The reader must decode field 2
		// with ReadInt64 to keep values beyond the 32-bit range.
		long val1 = obj.refreshTime;
		if (val1 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(val1, dest);
		}
		int val2 = obj.refreshMoney;
		if (val2 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
		}
		// The choice entries are serialized by WriteJob_Items and read back by ReadJob_Items,
		// using the same framing as the goods list.
		System.Collections.Generic.List<rennotia.Job_Items> val3 = obj.choice;
		if (val3 != null)
		{
			using (System.Collections.Generic.List<rennotia.Job_Items>.Enumerator iter = val3.GetEnumerator()) while (iter.MoveNext())
			{
				rennotia.Job_Items val4x = iter.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken val4 = ProtoBuf.ProtoWriter.StartSubItem(val4x, dest);
				WriteJob_Items(val4x, dest);
				ProtoBuf.ProtoWriter.EndSubItem(val4, dest);
			}
		}
	}
	/// <summary>
	/// The same read loop pattern applies. Field 4 collects Job_Items entries, and a refreshTime or
	/// refreshMoney that is absent on the wire leaves the member unchanged.
	/// </summary>
	static rennotia.GS2C_Job_Choice_Res ReadGS2C_Job_Choice_Res(rennotia.GS2C_Job_Choice_Res obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		switch (num)
		{
		case 1:
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Job_Choice_Res(), source);
			obj.errorCode = source.ReadInt32();
			break;
		case 2:
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Job_Choice_Res(), source);
			obj.refreshTime = source.ReadInt64();
			break;
		case 3:
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Job_Choice_Res(), source);
			obj.refreshMoney = source.ReadInt32();
			break;
		// A run of consecutive field 4 records is read in one pass, and each record yields one
		// Job_Items created by its reader from null.
		case 4:
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Job_Choice_Res(), source);
				System.Collections.Generic.List<rennotia.Job_Items> choiceValue = obj.choice;
				if (choiceValue == null) choiceValue = new System.Collections.Generic.List<rennotia.Job_Items>();
				int fieldNumber = source.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken choiceToken = ProtoBuf.ProtoReader.StartSubItem(source);
					rennotia.Job_Items choiceItem = ReadJob_Items(null, source);
					ProtoBuf.ProtoReader.EndSubItem(choiceToken, source);
					choiceValue.Add(choiceItem);
				} while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
		default:
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Job_Choice_Res(), source);
			source.SkipField();
			break;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Job_Choice_Res(), source);
		return obj;
	}

	/// <summary>
	/// Writes errorCode as field 1 and then one field 2 sub-item per Job_Item, in list order. A
	/// null job list writes nothing for field 2.
	/// </summary>
	static void WriteGS2C_Job_Get_Palyer_Res(rennotia.GS2C_Job_Get_Palyer_Res obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Job_Get_Palyer_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Job_Get_Palyer_Res), obj.GetType());
		int val0 = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
		System.Collections.Generic.List<rennotia.Job_Item> val1 = obj.job;
		if (val1 != null)
		{
			using (System.Collections.Generic.List<rennotia.Job_Item>.Enumerator iter = val1.GetEnumerator()) while (iter.MoveNext())
			{
				rennotia.Job_Item val2x = iter.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoWriter.StartSubItem(val2x, dest);
				WriteJob_Item(val2x, dest);
				ProtoBuf.ProtoWriter.EndSubItem(val2, dest);
			}
		}
	}
	/// <summary>
	/// Reads errorCode and the job entries. Consecutive field 2 records are consumed together by
	/// TryReadFieldHeader, as in the other list readers.
	/// </summary>
	static rennotia.GS2C_Job_Get_Palyer_Res ReadGS2C_Job_Get_Palyer_Res(rennotia.GS2C_Job_Get_Palyer_Res obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		switch (num)
		{
		case 1:
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Job_Get_Palyer_Res(), source);
			obj.errorCode = source.ReadInt32();
			break;
		case 2:
			{
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Job_Get_Palyer_Res(), source);
				System.Collections.Generic.List<rennotia.Job_Item> jobValue = obj.job;
				if (jobValue == null) jobValue = new System.Collections.Generic.List<rennotia.Job_Item>();
				int fieldNumber = source.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken jobToken = ProtoBuf.ProtoReader.StartSubItem(source);
					// Each Job_Item is read inside its own sub-item bounds, starting from null, so
					// no entry shares an instance with another.
					rennotia.Job_Item jobItem = ReadJob_Item(null, source);
					ProtoBuf.ProtoReader.EndSubItem(jobToken, source);
					jobValue.Add(jobItem);
				} while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
		default:
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Job_Get_Palyer_Res(), source);
			source.SkipField();
			break;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Job_Get_Palyer_Res(), source);
		return obj;
	}

	/// <summary>
	/// All four fields are written unconditionally, even when zero. A zeroed Job_Item still costs 8
	/// bytes: four one-byte headers plus four one-byte zero varints.
	/// </summary>
	static void WriteJob_Item(rennotia.Job_Item obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.Job_Item)) ThrowUnexpectedSubtype(typeof(rennotia.Job_Item), obj.GetType());
		int val0 = obj.job_id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
		int val1 = obj.type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
		// endTime is a 32-bit int here, while invite_id below uses 64 bits. The reader mirrors
		// this with ReadInt32 for field 3 and ReadInt64 for field 4.
		int val2 = obj.endTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
		long val3 = obj.invite_id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(val3, dest);
	}
	/// <summary>
	/// Fields 1–4 map to job_id, type, endTime and invite_id. Any other number is skipped, and an
	/// empty sub-item still returns a new Job_Item.
	/// </summary>
	static rennotia.Job_Item ReadJob_Item(rennotia.Job_Item obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		switch (num)
		{
		case 1:
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Job_Item(), source);
			obj.job_id = source.ReadInt32();
			break;
		case 2:
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Job_Item(), source);
			obj.type = source.ReadInt32();
			break;
		case 3:
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Job_Item(), source);
			obj.endTime = source.ReadInt32();
			break;
		case 4:
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Job_Item(), source);
			obj.invite_id = source.ReadInt64();
			break;
		default:
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Job_Item(), source);
			source.SkipField();
			break;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Job_Item(), source);
		return obj;
	}

	/// <summary>
	/// Writes an invite entry as fields 1–6. id is a 64-bit value, and type, money and exp are
	/// always written. name and familyId are left out only when null, so an empty string is still
	/// sent as a zero-length field.
	/// </summary>
	static void WriteJob_Invite(rennotia.GS2C_Job_Invite_Res.Job_Invite obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Job_Invite_Res.Job_Invite)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Job_Invite_Res.Job_Invite), obj.GetType());
		long val0 = obj.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(val0, dest);
		string val1 = obj.name;
		if (val1 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(val1, dest);
		}
		// type, money and exp carry no zero check, so a value of 0 is written explicitly as header
		// plus one zero byte.
		int val2 = obj.type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
		int val3 = obj.money;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
		int val4 = obj.exp;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
		// familyId is a string on the wire, written with the String wire type and the header byte
		// (6 << 3) | 2 = 50.
		string val5 = obj.familyId;
		if (val5 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(val5, dest);
		}
	}
}
