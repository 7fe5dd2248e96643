/*
 * Converts several response message types to and from the protobuf wire format using
 * protobuf-net's ProtoWriter and ProtoReader. Each Write method rejects any subclass of its exact
 * type, then emits fields in ascending field-number order. Some fields are always emitted, even
 * when zero; others are emitted only when true, non-zero or non-null. Each Read method loops over
 * field headers until the message ends and creates its result lazily, so even empty input returns
 * an object. Nested messages are framed with StartSubItem/EndSubItem around calls to the matching
 * per-type Write or Read method, as with WriteRecordInfo and ReadRecordInfo.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class MySerialize7 : TypeModel
{
	/// <summary>
	/// The caller may pass an existing instance to fill or null. The return value is never null,
	/// because the object is created on the first field seen or after the loop.
	/// </summary>
	private static rennotia.GS2C_Beauty_Fouth_Stage_Res ReadGS2C_Beauty_Fouth_Stage_Res(rennotia.GS2C_Beauty_Fouth_Stage_Res value, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns the next field number, or 0 at the end of the current message or
		// sub-item, which ends the loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					// Every case repeats this lazy creation, so whichever field arrives first
					// creates the instance. NoteObject registers the new object with the reader
					// before any field is assigned to it.
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_Fouth_Stage_Res()), source);
					value.errorCode = source.ReadInt32();
					break;
				case 2:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_Fouth_Stage_Res()), source);
					value.contestNumber = source.ReadInt32();
					break;
				case 3:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_Fouth_Stage_Res()), source);
					value.rank = source.ReadInt32();
					break;
				case 4:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_Fouth_Stage_Res()), source);
					{ string text = source.ReadString(); if (text != null) value.girlName = text; }
					break;
				case 5:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_Fouth_Stage_Res()), source);
					value.girlId = source.ReadInt32();
					break;
				case 6:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_Fouth_Stage_Res()), source);
					value.score = source.ReadInt32();
					break;
				case 7:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_Fouth_Stage_Res()), source);
					value.rewardIngot = source.ReadInt32();
					break;
				case 8:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_Fouth_Stage_Res()), source);
					value.rewardMoney = source.ReadInt32();
					break;
				case 9:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_Fouth_Stage_Res()), source);
					{ var tmp = value.contestants; if (tmp == null) tmp = new List<rennotia.Beauty_Contestant>(); int field = source.FieldNumber; do
					{
						// Each contestant is a length-delimited sub-message. StartSubItem bounds
						// reading to its length, and EndSubItem closes that bound. The do/while
						// keeps going while TryReadFieldHeader finds the same field number, which
						// it consumes only on a match. For example, three back-to-back field-9
						// entries are read in one pass. A field-9 entry that comes after some
						// other field re-enters this case.
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Null is passed so each entry is read into a fresh object rather than
						// merged into an earlier one.
						tmp.Add(ReadBeauty_Contestant(null, source));
						ProtoReader.EndSubItem(token, source);
					} while (source.TryReadFieldHeader(field)); };
					break;
				default:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_Fouth_Stage_Res()), source);
					// Unknown field numbers are skipped by their wire type, so extra fields in the
					// input do not stop the read.
					source.SkipField();
					break;
			}
		}
		// Covers input with no fields at all, such as a zero-length sub-item, so callers still
		// receive an instance.
		if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_Fouth_Stage_Res()), source);
		return value;
	}

	/// <summary>
	/// Writes fields 1 to 6 in order. Field 6 is the repeated judger list and must come last,
	/// because the method returns early when that list is null.
	/// </summary>
	private static void WriteGS2C_Beauty_Go_TShow_Res(rennotia.GS2C_Beauty_Go_TShow_Res value, ProtoWriter dest)
	{
		// Only the exact type is accepted. A derived type makes ThrowUnexpectedSubtype throw
		// before anything is written.
		if (((object)value).GetType() != typeof(rennotia.GS2C_Beauty_Go_TShow_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Go_TShow_Res), ((object)value).GetType());
		}
		int errorCode = value.errorCode;
		// errorCode is always written, even when 0. Its tag byte is (1<<3)|0 = 8. A negative value
		// such as -1 is sign-extended as a varint and takes ten bytes.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		bool isUseExtra = value.isUseExtra;
		// A false boolean is omitted entirely, and a reader then leaves the field at its default.
		if (isUseExtra)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isUseExtra, dest);
		}
		int friendsNum = value.friendsNum;
		// A zero value is omitted, as with bribeDiamond below. Unlike errorCode, these fields cost
		// nothing when they are 0.
		if (friendsNum != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(friendsNum, dest);
		}
		int bribeDiamond = value.bribeDiamond;
		if (bribeDiamond != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(bribeDiamond, dest);
		}
		bool isAgain = value.isAgain;
		if (isAgain)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isAgain, dest);
		}
		// A null list ends the method after field 5. An empty list also writes nothing, because
		// the loop body never runs.
		if (value.judgerInfo == null)
		{
			return;
		}
		List<rennotia.Beauty_First_JudgerInfo> judgerInfo = value.judgerInfo;
		List<rennotia.Beauty_First_JudgerInfo>.Enumerator enumerator = judgerInfo.GetEnumerator();
		while (enumerator.MoveNext())
		{
			rennotia.Beauty_First_JudgerInfo judger = enumerator.Current;
			// Each judger gets its own header with wire type String, giving tag (6<<3)|2 = 50.
			// StartSubItem reserves the length prefix, and EndSubItem fills it in once
			// WriteBeauty_First_JudgerInfo has written the body.
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(judger, dest);
			WriteBeauty_First_JudgerInfo(judger, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Mirrors WriteGS2C_Beauty_Go_TShow_Res, but accepts fields in any order. A field that appears
	/// more than once takes its last value.
	/// </summary>
	private static rennotia.GS2C_Beauty_Go_TShow_Res ReadGS2C_Beauty_Go_TShow_Res(rennotia.GS2C_Beauty_Go_TShow_Res value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_Go_TShow_Res()), source);
					value.errorCode = source.ReadInt32();
					break;
				case 2:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_Go_TShow_Res()), source);
					// Reads a varint as a boolean, so a field omitted by the writer because it was
					// false is simply never seen here.
					value.isUseExtra = source.ReadBoolean();
					break;
				case 3:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_Go_TShow_Res()), source);
					value.friendsNum = source.ReadInt32();
					break;
				case 4:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_Go_TShow_Res()), source);
					value.bribeDiamond = source.ReadInt32();
					break;
				case 5:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_Go_TShow_Res()), source);
					value.isAgain = source.ReadBoolean();
					break;
				case 6:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_Go_TShow_Res()), source);
					{ var tmp = value.judgerInfo; if (tmp == null) tmp = new List<rennotia.Beauty_First_JudgerInfo>(); int field = source.FieldNumber; do
					{
						// Same repeated sub-message pattern as field 9 of the fourth-stage
						// response, here using ReadBeauty_First_JudgerInfo for each entry.
						SubItemToken token = ProtoReader.StartSubItem(source);
						tmp.Add(ReadBeauty_First_JudgerInfo(null, source));
						ProtoReader.EndSubItem(token, source);
					} while (source.TryReadFieldHeader(field)); };
					break;
				default:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_Go_TShow_Res()), source);
					source.SkipField();
					break;
			}
		}
		if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_Go_TShow_Res()), source);
		return value;
	}

	/// <summary>
	/// Fields 1 to 4 and 8 are written unconditionally. The three strings are skipped only when
	/// null, so an empty string is still written as a zero-length field.
	/// </summary>
	private static void WriteRecordInfo(rennotia.GS2C_Beauty_History_Record_Res.RecordInfo value, ProtoWriter dest)
	{
		if (((object)value).GetType() != typeof(rennotia.GS2C_Beauty_History_Record_Res.RecordInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_History_Record_Res.RecordInfo), ((object)value).GetType());
		}
		int girlId = value.girlId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(girlId, dest);
		int contestNumber = value.contestNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(contestNumber, dest);
		long contestStartTime = value.contestStartTime;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		// contestStartTime is 64-bit and uses WriteInt64 with a varint header. This must stay
		// paired with ReadInt64 in ReadRecordInfo.
		ProtoWriter.WriteInt64(contestStartTime, dest);
		int themeNumber = value.themeNumber;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(themeNumber, dest);
		string themeName = value.themeName;
		if (themeName != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(themeName, dest);
		}
		string roleName = value.roleName;
		if (roleName != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			ProtoWriter.WriteString(roleName, dest);
		}
		string girlName = value.girlName;
		if (girlName != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			ProtoWriter.WriteString(girlName, dest);
		}
		int rank = value.rank;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
		ProtoWriter.WriteInt32(rank, dest);
		// itemList is the last field, so returning on null skips nothing else.
		if (value.itemList == null)
		{
			return;
		}
		List<int> itemList = value.itemList;
		List<int>.Enumerator enumerator = itemList.GetEnumerator();
		while (enumerator.MoveNext())
		{
			int item = enumerator.Current;
			// Items are written unpacked, each with its own tag (9<<3)|0 = 72. For example, [5, 7]
			// becomes the bytes 72 5 72 7.
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(item, dest);
		}
	}

	/// <summary>
	/// Builds one record from a sub-item. The caller has already called StartSubItem, so
	/// ReadFieldHeader returns 0 at the record's end.
	/// </summary>
	private static rennotia.GS2C_Beauty_History_Record_Res.RecordInfo ReadRecordInfo(rennotia.GS2C_Beauty_History_Record_Res.RecordInfo value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_History_Record_Res.RecordInfo()), source);
					value.girlId = source.ReadInt32();
					break;
				case 2:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_History_Record_Res.RecordInfo()), source);
					value.contestNumber = source.ReadInt32();
					break;
				case 3:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_History_Record_Res.RecordInfo()), source);
					value.contestStartTime = source.ReadInt64();
					break;
				case 4:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_History_Record_Res.RecordInfo()), source);
					value.themeNumber = source.ReadInt32();
					break;
				case 5:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_History_Record_Res.RecordInfo()), source);
					{ string text = source.ReadString(); if (text != null) value.themeName = text; }
					break;
				case 6:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_History_Record_Res.RecordInfo()), source);
					{ string text = source.ReadString(); if (text != null) value.roleName = text; }
					break;
				case 7:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_History_Record_Res.RecordInfo()), source);
					{ string text = source.ReadString(); if (text != null) value.girlName = text; }
					break;
				case 8:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_History_Record_Res.RecordInfo()), source);
					value.rank = source.ReadInt32();
					break;
				case 9:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_History_Record_Res.RecordInfo()), source);
					{ var tmp = value.itemList; if (tmp == null) tmp = new List<int>(); if (source.WireType != WireType.String) { int field = source.FieldNumber; do
					{
						// Both list encodings are accepted. Unpacked values arrive one per field-9
						// header and loop through TryReadFieldHeader. A packed block arrives with
						// wire type String, for example tag 74, length 2, then 5 and 7, and
						// HasSubValue reads varints until that length is used up.
						tmp.Add(source.ReadInt32());
					} while (source.TryReadFieldHeader(field)); } else { SubItemToken token = ProtoReader.StartSubItem(source); while (ProtoReader.HasSubValue(WireType.Variant, source)) { tmp.Add(source.ReadInt32()); } ProtoReader.EndSubItem(token, source); } };
					break;
				default:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_History_Record_Res.RecordInfo()), source);
					source.SkipField();
					break;
			}
		}
		if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_History_Record_Res.RecordInfo()), source);
		return value;
	}

	/// <summary>
	/// Both lists use the same RecordInfo writer. Only the field number, 2 for myList and 3 for
	/// championList, tells the reader which list an entry belongs to.
	/// </summary>
	private static void WriteGS2C_Beauty_History_Record_Res(rennotia.GS2C_Beauty_History_Record_Res value, ProtoWriter dest)
	{
		if (((object)value).GetType() != typeof(rennotia.GS2C_Beauty_History_Record_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_History_Record_Res), ((object)value).GetType());
		}
		int errorCode = value.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		// A null myList skips only field 2, and championList is still written afterwards.
		if (value.myList != null)
		{
			List<rennotia.GS2C_Beauty_History_Record_Res.RecordInfo>.Enumerator myEnumerator = value.myList.GetEnumerator();
			try
			{
				while (myEnumerator.MoveNext())
				{
					rennotia.GS2C_Beauty_History_Record_Res.RecordInfo record = myEnumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(record, dest);
					WriteRecordInfo(record, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			finally
			{
				// The enumerator is disposed in finally, so this runs even when a write throws
				// partway through the list.
				myEnumerator.Dispose();
			}
		}
		if (value.championList == null)
		{
			return;
		}
		List<rennotia.GS2C_Beauty_History_Record_Res.RecordInfo>.Enumerator enumerator = value.championList.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				rennotia.GS2C_Beauty_History_Record_Res.RecordInfo record = enumerator.Current;
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(record, dest);
				WriteRecordInfo(record, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		finally
		{
			enumerator.Dispose();
		}
	}

	/// <summary>
	/// Entries for fields 2 and 3 may be interleaved. Each case is re-entered whenever its field
	/// number comes up again.
	/// </summary>
	private static rennotia.GS2C_Beauty_History_Record_Res ReadGS2C_Beauty_History_Record_Res(rennotia.GS2C_Beauty_History_Record_Res value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_History_Record_Res()), source);
					value.errorCode = source.ReadInt32();
					break;
				case 2:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_History_Record_Res()), source);
					{ var tmp = value.myList; if (tmp == null) tmp = new List<rennotia.GS2C_Beauty_History_Record_Res.RecordInfo>(); int field = source.FieldNumber; do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Both lists share ReadRecordInfo, and null is passed so every entry is a
						// new record.
						tmp.Add(ReadRecordInfo(null, source));
						ProtoReader.EndSubItem(token, source);
					} while (source.TryReadFieldHeader(field)); };
					break;
				case 3:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_History_Record_Res()), source);
					{ var tmp = value.championList; if (tmp == null) tmp = new List<rennotia.GS2C_Beauty_History_Record_Res.RecordInfo>(); int field = source.FieldNumber; do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						tmp.Add(ReadRecordInfo(null, source));
						ProtoReader.EndSubItem(token, source);
					} while (source.TryReadFieldHeader(field)); };
					break;
				default:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_History_Record_Res()), source);
					source.SkipField();
					break;
			}
		}
		if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_History_Record_Res()), source);
		return value;
	}

	/// <summary>
	/// Writes all five fields every time, including zeros, and has no repeated or nested fields.
	/// </summary>
	private static void WriteGS2C_Beauty_Second_Info_Res(rennotia.GS2C_Beauty_Second_Info_Res value, ProtoWriter dest)
	{
		if (((object)value).GetType() != typeof(rennotia.GS2C_Beauty_Second_Info_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Second_Info_Res), ((object)value).GetType());
		}
		int errorCode = value.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int contestNum = value.contestNum;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(contestNum, dest);
		int totalVoteNum = value.totalVoteNum;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(totalVoteNum, dest);
		int totalRankNum = value.totalRankNum;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(totalRankNum, dest);
		long startTime = value.startTime;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		// startTime is written as a 64-bit varint, matching ReadInt64 in the reader below.
		ProtoWriter.WriteInt64(startTime, dest);
	}

	/// <summary>
	/// Plain scalar reader with no strings or lists. Every recognised field overwrites the instance
	/// directly.
	/// </summary>
	private static rennotia.GS2C_Beauty_Second_Info_Res ReadGS2C_Beauty_Second_Info_Res(rennotia.GS2C_Beauty_Second_Info_Res value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_Second_Info_Res()), source);
					value.errorCode = source.ReadInt32();
					break;
				case 2:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_Second_Info_Res()), source);
					value.contestNum = source.ReadInt32();
					break;
				case 3:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_Second_Info_Res()), source);
					value.totalVoteNum = source.ReadInt32();
					break;
				case 4:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_Second_Info_Res()), source);
					value.totalRankNum = source.ReadInt32();
					break;
				case 5:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_Second_Info_Res()), source);
					value.startTime = source.ReadInt64();
					break;
				default:
					if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_Second_Info_Res()), source);
					source.SkipField();
					break;
			}
		}
		if (value == null) ProtoReader.NoteObject((value = new rennotia.GS2C_Beauty_Second_Info_Res()), source);
		return value;
	}

	/// <summary>
	/// Writes the nested rank message. roleRank and roleScore are always written, while isFriend,
	/// the item list and the strings are conditional.
	/// </summary>
	private static void Writerank(rennotia.GS2C_Beauty_Second_Rank_Res.rank value, ProtoWriter dest)
	{
		if (((object)value).GetType() != typeof(rennotia.GS2C_Beauty_Second_Rank_Res.rank))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Second_Rank_Res.rank), ((object)value).GetType());
		}
		long roleId = value.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// roleId is 64-bit, unlike girlId, which is written with WriteInt32.
		ProtoWriter.WriteInt64(roleId, dest);
		string roleName = value.roleName;
		if (roleName != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(roleName, dest);
		}
		int girlId = value.girlId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(girlId, dest);
		string girlName = value.girlName;
		if (girlName != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(girlName, dest);
		}
		int roleRank = value.roleRank;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(roleRank, dest);
		int roleScore = value.roleScore;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteInt32(roleScore, dest);
		bool isFriend = value.isFriend;
		// Omitted when false, like the other booleans in this file.
		if (isFriend)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isFriend, dest);
		}
		// A null list skips only this block, so companyName after it is still written. Each item
		// gets its own tag (8<<3)|0 = 64.
		if (value.itemList != null)
		{
			List<int> itemList = value.itemList;
			List<int>.Enumerator enumerator = itemList.GetEnumerator();
			while (enumerator.MoveNext())
			{
				int item = enumerator.Current;
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item, dest);
			}
		}
		string companyName = value.companyName;
		// companyName is left out when it is null or empty. The other strings in this file are
		// left out only when null.
		if (companyName != null && companyName != "")
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
			ProtoWriter.WriteString(companyName, dest);
		}
	}
}
