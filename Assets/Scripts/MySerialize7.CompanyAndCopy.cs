/*
 * Maps a set of company and copy message types to and from the protobuf wire format by hand, as
 * part of a protobuf-net TypeModel. Each Write method checks the exact runtime type and then emits
 * fields in ascending field-number order. It omits most optional fields when they hold their
 * default value. Each Read method loops over field headers until the current message or
 * sub-message ends, and it creates the target object lazily. Nested messages are framed with
 * StartSubItem/EndSubItem on both sides, so a parent method delegates to the child's Write or Read
 * method between those calls. The nested pairs are rankInfo inside GS2C_Company_Rank_Res and
 * Copy_Fall inside GS2C_Copy_Fall_Res.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class MySerialize7 : TypeModel
{
	/// <summary>
	/// Decodes a GS2C_Company_Notice_Info_Res, filling the caller's instance if one is given or
	/// creating one otherwise; field 1 is the error code and field 2 a repeated nested notice
	/// entry, and unknown fields are discarded. The result is never null, because the object is
	/// created at the end even when the stream has no fields.
	/// </summary>
	private static rennotia.GS2C_Company_Notice_Info_Res ReadGS2C_Company_Notice_Info_Res(rennotia.GS2C_Company_Notice_Info_Res instance, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which
		// ends the loop; any positive value is a field number.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				// The object is created on the first field of any kind, and NoteObject registers
				// it with the reader before any member is assigned, so the reader can track it by
				// reference.
				if (instance == null)
				{
					rennotia.GS2C_Company_Notice_Info_Res created = new rennotia.GS2C_Company_Notice_Info_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.errorCode = source.ReadInt32();
				continue;
			}
			if (num == 2)
			{
				if (instance == null)
				{
					rennotia.GS2C_Company_Notice_Info_Res created = new rennotia.GS2C_Company_Notice_Info_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				List<rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info> list = instance.infoLst;
				if (list == null)
				{
					list = new List<rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info>();
				}
				// Remembers the current field number so the do-while loop consumes a run of
				// consecutive field-2 entries in one pass. TryReadFieldHeader only advances when
				// the next header carries the same tag. A field-2 entry that appears later, after
				// another field, re-enters this branch through the outer loop.
				int tag = source.FieldNumber;
				do
				{
					// Each entry is length-delimited; StartSubItem reads the length prefix and
					// bounds the reader so the nested read stops at the entry's end, and
					// EndSubItem restores the outer bound.
					SubItemToken token = ProtoReader.StartSubItem(source);
					rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info item = ReadCompany_Important_Notice_Info(null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(tag));
				continue;
			}
			else
			{
				if (instance == null)
				{
					rennotia.GS2C_Company_Notice_Info_Res created = new rennotia.GS2C_Company_Notice_Info_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// Skips the unknown field according to its wire type, keeping the reader aligned
				// on the next header instead of failing on newer or unexpected fields.
				source.SkipField();
			}
		}
		// Reached when the message is empty, for example a zero-length sub-item, so the caller
		// still gets a registered default object.
		if (instance == null)
		{
			rennotia.GS2C_Company_Notice_Info_Res created = new rennotia.GS2C_Company_Notice_Info_Res();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Encodes a GS2C_Company_Notice_Res. Field 1 (noticeType) is always written. Field 2 is
	/// written only when nonzero, and fields 3 and 4 only when their string is neither null nor
	/// empty.
	/// </summary>
	private static void WriteGS2C_Company_Notice_Res(rennotia.GS2C_Company_Notice_Res instance, ProtoWriter dest)
	{
		// This writer knows only this type's members, so a derived instance is rejected by
		// throwing rather than being written without its extra data.
		if (instance.GetType() != typeof(rennotia.GS2C_Company_Notice_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Company_Notice_Res), instance.GetType());
		}
		// Written even when zero: noticeType 0 becomes the two bytes 0x08 0x00 (field 1, varint).
		// A negative value takes ten varint bytes, because Int32 is sign-extended on the wire.
		int num = instance.noticeType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = instance.identifyId;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		string text = instance.roleName;
		// An empty name is treated like null and omitted, so after a round trip the reader leaves
		// roleName at whatever value the target object already had.
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		string text2 = instance.companyName;
		if (text2 != null && text2 != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(text2, dest);
		}
	}

	/// <summary>
	/// Decodes a GS2C_Company_Notice_Res field by field. Fields missing from the stream keep their
	/// current value, so passing an existing instance merges the stream into it instead of
	/// resetting it.
	/// </summary>
	private static rennotia.GS2C_Company_Notice_Res ReadGS2C_Company_Notice_Res(rennotia.GS2C_Company_Notice_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					rennotia.GS2C_Company_Notice_Res created = new rennotia.GS2C_Company_Notice_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.noticeType = source.ReadInt32();
			}
			else if (num == 2)
			{
				if (instance == null)
				{
					rennotia.GS2C_Company_Notice_Res created = new rennotia.GS2C_Company_Notice_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.identifyId = source.ReadInt32();
			}
			else if (num == 3)
			{
				if (instance == null)
				{
					rennotia.GS2C_Company_Notice_Res created = new rennotia.GS2C_Company_Notice_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				string @string = source.ReadString();
				if (@string != null)
				{
					instance.roleName = @string;
				}
			}
			else if (num == 4)
			{
				if (instance == null)
				{
					rennotia.GS2C_Company_Notice_Res created = new rennotia.GS2C_Company_Notice_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				string string2 = source.ReadString();
				if (string2 != null)
				{
					instance.companyName = string2;
				}
			}
			else
			{
				if (instance == null)
				{
					rennotia.GS2C_Company_Notice_Res created = new rennotia.GS2C_Company_Notice_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.SkipField();
			}
		}
		if (instance == null)
		{
			rennotia.GS2C_Company_Notice_Res created = new rennotia.GS2C_Company_Notice_Res();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Encodes one ranking row. Rank, company id and experience are always written. The company
	/// name is skipped only when null, so an empty name is still sent as a zero-length string (0x1A
	/// 0x00), which differs from the notice writer above.
	/// </summary>
	private static void WriterankInfo(rennotia.GS2C_Company_Rank_Res.rankInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Company_Rank_Res.rankInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Company_Rank_Res.rankInfo), instance.GetType());
		}
		int num = instance.rank;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		long num2 = instance.companyId;
		// companyId is a 64-bit value written as a varint, so large ids take up to ten bytes and
		// are read back with ReadInt64.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num2, dest);
		string text = instance.companyName;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		int num3 = instance.companyExp;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num3, dest);
	}

	/// <summary>
	/// Decodes one ranking row. When the caller passes an existing object, only the fields present
	/// in the stream are overwritten. GS2C_Company_Rank_Res relies on this for myRank and passes
	/// null for list entries.
	/// </summary>
	private static rennotia.GS2C_Company_Rank_Res.rankInfo ReadrankInfo(rennotia.GS2C_Company_Rank_Res.rankInfo instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					rennotia.GS2C_Company_Rank_Res.rankInfo created = new rennotia.GS2C_Company_Rank_Res.rankInfo();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.rank = source.ReadInt32();
			}
			else if (num == 2)
			{
				if (instance == null)
				{
					rennotia.GS2C_Company_Rank_Res.rankInfo created = new rennotia.GS2C_Company_Rank_Res.rankInfo();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.companyId = source.ReadInt64();
			}
			else if (num == 3)
			{
				if (instance == null)
				{
					rennotia.GS2C_Company_Rank_Res.rankInfo created = new rennotia.GS2C_Company_Rank_Res.rankInfo();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				string @string = source.ReadString();
				if (@string != null)
				{
					instance.companyName = @string;
				}
			}
			else if (num == 4)
			{
				if (instance == null)
				{
					rennotia.GS2C_Company_Rank_Res.rankInfo created = new rennotia.GS2C_Company_Rank_Res.rankInfo();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.companyExp = source.ReadInt32();
			}
			else
			{
				if (instance == null)
				{
					rennotia.GS2C_Company_Rank_Res.rankInfo created = new rennotia.GS2C_Company_Rank_Res.rankInfo();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.SkipField();
			}
		}
		if (instance == null)
		{
			rennotia.GS2C_Company_Rank_Res.rankInfo created = new rennotia.GS2C_Company_Rank_Res.rankInfo();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Encodes the company ranking response. The error code is always written, each list element is
	/// written as its own field-2 sub-message in list order, and myRank becomes field 3 only when
	/// set.
	/// </summary>
	private static void WriteGS2C_Company_Rank_Res(rennotia.GS2C_Company_Rank_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Company_Rank_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Company_Rank_Res), instance.GetType());
		}
		int num = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		List<rennotia.GS2C_Company_Rank_Res.rankInfo> rankList = instance.rankList;
		if (rankList != null)
		{
			foreach (rennotia.GS2C_Company_Rank_Res.rankInfo current in rankList)
			{
				// Header byte 0x12 (field 2, length-delimited) precedes every element. A list of
				// three rows therefore produces three separate field-2 entries rather than one
				// packed block.
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				MySerialize7.WriterankInfo(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// The player's own row reuses the same row encoder under field 3, so it is decoded with
		// the same reader as the list rows.
		rennotia.GS2C_Company_Rank_Res.rankInfo myRank = instance.myRank;
		if (myRank != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken token2 = ProtoWriter.StartSubItem(myRank, dest);
			MySerialize7.WriterankInfo(myRank, dest);
			ProtoWriter.EndSubItem(token2, dest);
		}
	}

	/// <summary>
	/// Decodes the ranking response. Field-2 entries become new row objects in the rank list, and
	/// field-3 data is merged into any myRank object already present.
	/// </summary>
	private static rennotia.GS2C_Company_Rank_Res ReadGS2C_Company_Rank_Res(rennotia.GS2C_Company_Rank_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					rennotia.GS2C_Company_Rank_Res created = new rennotia.GS2C_Company_Rank_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.errorCode = source.ReadInt32();
			}
			else if (num == 2)
			{
				if (instance == null)
				{
					rennotia.GS2C_Company_Rank_Res created = new rennotia.GS2C_Company_Rank_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				List<rennotia.GS2C_Company_Rank_Res.rankInfo> list = instance.rankList;
				if (list == null)
				{
					list = new List<rennotia.GS2C_Company_Rank_Res.rankInfo>();
				}
				// Consecutive field-2 headers are consumed inside this do-while loop. For example,
				// three rows written back to back are read in a single pass of the outer loop.
				int tag = source.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passing null makes ReadrankInfo build a fresh row for each entry, so list
					// entries never share an object or inherit values from one another.
					rennotia.GS2C_Company_Rank_Res.rankInfo item = ReadrankInfo(null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(tag));
			}
			else if (num == 3)
			{
				if (instance == null)
				{
					rennotia.GS2C_Company_Rank_Res created = new rennotia.GS2C_Company_Rank_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// Captures the target and its current myRank so that field 3 updates the existing
				// row in place. If field 3 appears twice, the second occurrence overwrites only
				// the members it carries.
				rennotia.GS2C_Company_Rank_Res target = instance;
				rennotia.GS2C_Company_Rank_Res.rankInfo existing = instance.myRank;
				SubItemToken token2 = ProtoReader.StartSubItem(source);
				rennotia.GS2C_Company_Rank_Res.rankInfo read = MySerialize7.ReadrankInfo(existing, source);
				ProtoReader.EndSubItem(token2, source);
				if (read != null)
				{
					target.myRank = read;
				}
			}
			else
			{
				if (instance == null)
				{
					rennotia.GS2C_Company_Rank_Res created = new rennotia.GS2C_Company_Rank_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.SkipField();
			}
		}
		if (instance == null)
		{
			rennotia.GS2C_Company_Rank_Res created = new rennotia.GS2C_Company_Rank_Res();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Encodes the allow-join response. The error code is always written, while the flag is written
	/// only when true, so false produces no field 2 at all.
	/// </summary>
	private static void WriteGS2C_Company_Set_AllowJoin_Res(rennotia.GS2C_Company_Set_AllowJoin_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Company_Set_AllowJoin_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Company_Set_AllowJoin_Res), instance.GetType());
		}
		int num = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		bool flag = instance.isAllowJoin;
		if (flag)
		{
			// With the flag true this emits 0x10 0x01 (field 2, varint 1). The reader sets
			// isAllowJoin only when it sees this field and otherwise keeps the target's existing
			// value.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(flag, dest);
		}
	}

	/// <summary>
	/// Decodes the allow-join response. A missing field 2 leaves isAllowJoin untouched, which means
	/// false on a newly created object.
	/// </summary>
	private static rennotia.GS2C_Company_Set_AllowJoin_Res ReadGS2C_Company_Set_AllowJoin_Res(rennotia.GS2C_Company_Set_AllowJoin_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					rennotia.GS2C_Company_Set_AllowJoin_Res created = new rennotia.GS2C_Company_Set_AllowJoin_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.errorCode = source.ReadInt32();
			}
			else if (num == 2)
			{
				if (instance == null)
				{
					rennotia.GS2C_Company_Set_AllowJoin_Res created = new rennotia.GS2C_Company_Set_AllowJoin_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.isAllowJoin = source.ReadBoolean();
			}
			else
			{
				if (instance == null)
				{
					rennotia.GS2C_Company_Set_AllowJoin_Res created = new rennotia.GS2C_Company_Set_AllowJoin_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.SkipField();
			}
		}
		if (instance == null)
		{
			rennotia.GS2C_Company_Set_AllowJoin_Res created = new rennotia.GS2C_Company_Set_AllowJoin_Res();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Encodes the sign response: the error code is always sent, and signType is sent only when
	/// nonzero.
	/// </summary>
	private static void WriteGS2C_Company_Sign_Res(rennotia.GS2C_Company_Sign_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Company_Sign_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Company_Sign_Res), instance.GetType());
		}
		int num = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = instance.signType;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
	}

	/// <summary>
	/// Decodes the sign response. When signType is absent, the instance keeps its existing value,
	/// which is 0 on a new object.
	/// </summary>
	private static rennotia.GS2C_Company_Sign_Res ReadGS2C_Company_Sign_Res(rennotia.GS2C_Company_Sign_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					rennotia.GS2C_Company_Sign_Res created = new rennotia.GS2C_Company_Sign_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.errorCode = source.ReadInt32();
			}
			else if (num == 2)
			{
				if (instance == null)
				{
					rennotia.GS2C_Company_Sign_Res created = new rennotia.GS2C_Company_Sign_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.signType = source.ReadInt32();
			}
			else
			{
				if (instance == null)
				{
					rennotia.GS2C_Company_Sign_Res created = new rennotia.GS2C_Company_Sign_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.SkipField();
			}
		}
		if (instance == null)
		{
			rennotia.GS2C_Company_Sign_Res created = new rennotia.GS2C_Company_Sign_Res();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Encodes the rest-event completion. The error code is always written, while restPoint and
	/// lableId are each written only when nonzero.
	/// </summary>
	private static void WriteGS2C_Completed_Rest_Event_Res(rennotia.GS2C_Completed_Rest_Event_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Completed_Rest_Event_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Completed_Rest_Event_Res), instance.GetType());
		}
		int num = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = instance.restPoint;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		int num3 = instance.lableId;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
		}
	}

	/// <summary>
	/// Decodes the rest-event completion, mapping fields 1 to 3 onto errorCode, restPoint and
	/// lableId and skipping any other field.
	/// </summary>
	private static rennotia.GS2C_Completed_Rest_Event_Res ReadGS2C_Completed_Rest_Event_Res(rennotia.GS2C_Completed_Rest_Event_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					rennotia.GS2C_Completed_Rest_Event_Res created = new rennotia.GS2C_Completed_Rest_Event_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.errorCode = source.ReadInt32();
			}
			else if (num == 2)
			{
				if (instance == null)
				{
					rennotia.GS2C_Completed_Rest_Event_Res created = new rennotia.GS2C_Completed_Rest_Event_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.restPoint = source.ReadInt32();
			}
			else if (num == 3)
			{
				if (instance == null)
				{
					rennotia.GS2C_Completed_Rest_Event_Res created = new rennotia.GS2C_Completed_Rest_Event_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.lableId = source.ReadInt32();
			}
			else
			{
				if (instance == null)
				{
					rennotia.GS2C_Completed_Rest_Event_Res created = new rennotia.GS2C_Completed_Rest_Event_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.SkipField();
			}
		}
		if (instance == null)
		{
			rennotia.GS2C_Completed_Rest_Event_Res created = new rennotia.GS2C_Completed_Rest_Event_Res();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Encodes the drop amounts of a copy. Every field is optional and omitted at zero, so a
	/// Copy_Fall with all four amounts zero encodes to no bytes at all.
	/// </summary>
	private static void WriteCopy_Fall(rennotia.Copy_Fall instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.Copy_Fall))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Copy_Fall), instance.GetType());
		}
		int num = instance.money;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		int num2 = instance.contribution;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		int num3 = instance.technology;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
		}
		int num4 = instance.addFleetExp;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num4, dest);
		}
	}

	/// <summary>
	/// Decodes copy drop amounts. An empty sub-message still yields an object, either the one
	/// passed in unchanged or a newly created one with default values.
	/// </summary>
	private static rennotia.Copy_Fall ReadCopy_Fall(rennotia.Copy_Fall instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					rennotia.Copy_Fall created = new rennotia.Copy_Fall();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.money = source.ReadInt32();
			}
			else if (num == 2)
			{
				if (instance == null)
				{
					rennotia.Copy_Fall created = new rennotia.Copy_Fall();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.contribution = source.ReadInt32();
			}
			else if (num == 3)
			{
				if (instance == null)
				{
					rennotia.Copy_Fall created = new rennotia.Copy_Fall();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.technology = source.ReadInt32();
			}
			else if (num == 4)
			{
				if (instance == null)
				{
					rennotia.Copy_Fall created = new rennotia.Copy_Fall();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.addFleetExp = source.ReadInt32();
			}
			else
			{
				if (instance == null)
				{
					rennotia.Copy_Fall created = new rennotia.Copy_Fall();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.SkipField();
			}
		}
		if (instance == null)
		{
			rennotia.Copy_Fall created = new rennotia.Copy_Fall();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Encodes the copy-drop response. Field 3 is a nested Copy_Fall written only when the
	/// reference is non-null.
	/// </summary>
	private static void WriteGS2C_Copy_Fall_Res(rennotia.GS2C_Copy_Fall_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Copy_Fall_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Copy_Fall_Res), instance.GetType());
		}
		int num = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = instance.copyScore;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		rennotia.Copy_Fall copyFall = instance.copyFall;
		if (copyFall != null)
		{
			// Writes header 0x1A (field 3, length-delimited); StartSubItem and EndSubItem supply
			// the length prefix. An all-zero Copy_Fall becomes 0x1A 0x00, which still tells the
			// reader that a drop object exists.
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(copyFall, dest);
			MySerialize7.WriteCopy_Fall(copyFall, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	private static rennotia.GS2C_Copy_Fall_Res ReadGS2C_Copy_Fall_Res(rennotia.GS2C_Copy_Fall_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					rennotia.GS2C_Copy_Fall_Res created = new rennotia.GS2C_Copy_Fall_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.errorCode = source.ReadInt32();
			}
			else if (num == 2)
			{
				if (instance == null)
				{
					rennotia.GS2C_Copy_Fall_Res created = new rennotia.GS2C_Copy_Fall_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.copyScore = source.ReadInt32();
			}
			else if (num == 3)
			{
				if (instance == null)
				{
					rennotia.GS2C_Copy_Fall_Res created = new rennotia.GS2C_Copy_Fall_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// Passes the current copyFall to the nested reader so its fields are overwritten
				// in place. A new Copy_Fall is created only when the target has none yet.
				rennotia.GS2C_Copy_Fall_Res target = instance;
				rennotia.Copy_Fall existing = instance.copyFall;
				SubItemToken token = ProtoReader.StartSubItem(source);
				rennotia.Copy_Fall read = MySerialize7.ReadCopy_Fall(existing, source);
				ProtoReader.EndSubItem(token, source);
				if (read != null)
				{
					target.copyFall = read;
				}
			}
			else
			{
				if (instance == null)
				{
					rennotia.GS2C_Copy_Fall_Res created = new rennotia.GS2C_Copy_Fall_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.SkipField();
			}
		}
		if (instance == null)
		{
			rennotia.GS2C_Copy_Fall_Res created = new rennotia.GS2C_Copy_Fall_Res();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Encodes a copy's state. copyID and the two booleans are always written, while the name and
	/// the score and consumption counters are written only when non-empty or nonzero.
	/// </summary>
	private static void WriteCopy_Res(rennotia.Copy_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.Copy_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Copy_Res), instance.GetType());
		}
		int num = instance.copyID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		string text = instance.copyName;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		// Unlike isAllowJoin, both flags are sent even when false. For example, isEnter false
		// becomes 0x18 0x00, so a reader explicitly receives false rather than keeping a prior
		// value.
		bool flag = instance.isEnter;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(flag, dest);
		bool flag2 = instance.isRaids;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(flag2, dest);
		int num2 = instance.copyScore;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		int num3 = instance.copyOilConsume;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
		}
		int num4 = instance.copyMoneyConsume;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num4, dest);
		}
		int num5 = instance.copyIngotConsume;
		if (num5 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num5, dest);
		}
	}
}
