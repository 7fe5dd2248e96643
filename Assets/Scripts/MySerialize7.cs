/*
 * Converts a group of server-to-client response messages to and from protobuf wire format, using
 * protobuf-net's low-level ProtoWriter and ProtoReader as one part of a partial TypeModel. Each
 * message type has a Write method and a Read method. The Write method emits numbered field headers
 * followed by values. The Read method loops over incoming headers and fills either a supplied
 * object or one it creates. Nested messages travel as length-prefixed sub-items bracketed by
 * Start/EndSubItem tokens, and the outer method hands the nested bytes to the inner type's Write
 * or Read method. Readers create their object on the first field, or after the loop for an empty
 * message, so they never return null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize7 : TypeModel
{
	/// <summary>
	/// Reads a BoardShowInfo sub-message. Field 1 holds repeated Beauty_Contestant entries, each
	/// its own length-prefixed sub-item, and every other field number is skipped. When a non-null
	/// obj is passed in, as ReadGS2C_Beauty_BillBoard_Show_Res does with the current showInfo,
	/// reading continues on that instance instead of a new one.
	/// </summary>
	private static rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo ReadBoardShowInfo(rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo obj, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. A positive value is the field number whose header was just consumed.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				// The target is created only when a field actually arrives. NoteObject registers
				// the new instance with the reader before any of its fields are read.
				if (obj == null)
				{
					rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo boardShowInfo = new rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo();
					ProtoReader.NoteObject(boardShowInfo, reader);
					obj = boardShowInfo;
				}
				List<rennotia.Beauty_Contestant> list = obj.winners;
				if (list == null)
				{
					list = new List<rennotia.Beauty_Contestant>();
				}
				// The field number is kept so the do-while can go on consuming entries while the
				// next header repeats it. Three adjacent field-1 entries run the body three times.
				// A field-1 entry that appears after some other field re-enters this branch on a
				// later pass of the outer loop.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<rennotia.Beauty_Contestant> list2 = list;
					// StartSubItem reads the entry's length prefix and limits the reader to that
					// many bytes, so the contestant reader's own header loop stops at the entry's
					// end. EndSubItem must receive the same token to restore the outer limit.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes the contestant reader build a separate object for every
					// entry instead of merging into an earlier one.
					rennotia.Beauty_Contestant item = ReadBeauty_Contestant(null, reader);
					ProtoReader.EndSubItem(token, reader);
					list2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo boardShowInfo2 = new rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo();
					ProtoReader.NoteObject(boardShowInfo2, reader);
					obj = boardShowInfo2;
				}
				// SkipField consumes an unknown field according to its wire type, so extra fields
				// from the sender don't break decoding. The object is still created here so the
				// method returns an instance.
				reader.SkipField();
			}
		}
		// Reached only when the sub-item held no fields at all, for example a zero-length entry.
		// An empty instance is returned rather than null.
		if (obj == null)
		{
			rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo boardShowInfo3 = new rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo();
			ProtoReader.NoteObject(boardShowInfo3, reader);
			obj = boardShowInfo3;
		}
		return obj;
	}

	/// <summary>
	/// Writes the billboard-show response. errorCode (field 1) is written even when it is 0. stage,
	/// contestNumber and remainVotingNum are written only when non-zero, and showInfo only when
	/// non-null. A reader therefore sees a zero value exactly as it sees an absent one.
	/// </summary>
	private static void WriteGS2C_Beauty_BillBoard_Show_Res(rennotia.GS2C_Beauty_BillBoard_Show_Res obj, ProtoWriter writer)
	{
		// Only the exact type is accepted. A subclass instance throws through
		// ThrowUnexpectedSubtype, because only the base type's fields would be written.
		if (obj.GetType() != typeof(rennotia.GS2C_Beauty_BillBoard_Show_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_BillBoard_Show_Res), obj.GetType());
		}
		int errorCode = obj.errorCode;
		// The key for field 1 with varint wire type is (1 << 3) | 0 = 0x08, followed by the varint
		// value. By the protobuf encoding, a negative int32 takes ten bytes.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int stage = obj.stage;
		// Example: with stage equal to 0, field 2 produces no bytes at all, and the reading side
		// never assigns stage.
		if (stage != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(stage, writer);
		}
		int contestNumber = obj.contestNumber;
		if (contestNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(contestNumber, writer);
		}
		rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo boardShowInfo = obj.showInfo;
		if (boardShowInfo != null)
		{
			// WireType.String marks a length-delimited value, so the key for field 4 is (4 << 3) |
			// 2 = 0x22. StartSubItem prepares the length prefix, which EndSubItem completes once
			// WriteBoardShowInfo has written the nested fields.
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(boardShowInfo, writer);
			WriteBoardShowInfo(boardShowInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		int remainVotingNum = obj.remainVotingNum;
		if (remainVotingNum != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(remainVotingNum, writer);
		}
	}

	/// <summary>
	/// Reads the billboard-show response by field number. Fields 1, 2, 3 and 5 are int32 varints
	/// assigned directly, field 4 is the nested BoardShowInfo, and any other number is skipped.
	/// Fields may arrive in any order, and a repeated scalar field overwrites its earlier value.
	/// </summary>
	private static rennotia.GS2C_Beauty_BillBoard_Show_Res ReadGS2C_Beauty_BillBoard_Show_Res(rennotia.GS2C_Beauty_BillBoard_Show_Res obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_BillBoard_Show_Res gs2C_Beauty_BillBoard_Show_Res = new rennotia.GS2C_Beauty_BillBoard_Show_Res();
					ProtoReader.NoteObject(gs2C_Beauty_BillBoard_Show_Res, reader);
					obj = gs2C_Beauty_BillBoard_Show_Res;
				}
				// Each scalar branch assigns the decoded value immediately, so the last occurrence
				// of a field number in the stream wins.
				obj.errorCode = reader.ReadInt32();
			}
			else if (num == 2)
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_BillBoard_Show_Res gs2C_Beauty_BillBoard_Show_Res2 = new rennotia.GS2C_Beauty_BillBoard_Show_Res();
					ProtoReader.NoteObject(gs2C_Beauty_BillBoard_Show_Res2, reader);
					obj = gs2C_Beauty_BillBoard_Show_Res2;
				}
				obj.stage = reader.ReadInt32();
			}
			else if (num == 3)
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_BillBoard_Show_Res gs2C_Beauty_BillBoard_Show_Res3 = new rennotia.GS2C_Beauty_BillBoard_Show_Res();
					ProtoReader.NoteObject(gs2C_Beauty_BillBoard_Show_Res3, reader);
					obj = gs2C_Beauty_BillBoard_Show_Res3;
				}
				obj.contestNumber = reader.ReadInt32();
			}
			else if (num == 4)
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_BillBoard_Show_Res gs2C_Beauty_BillBoard_Show_Res4 = new rennotia.GS2C_Beauty_BillBoard_Show_Res();
					ProtoReader.NoteObject(gs2C_Beauty_BillBoard_Show_Res4, reader);
					obj = gs2C_Beauty_BillBoard_Show_Res4;
				}
				rennotia.GS2C_Beauty_BillBoard_Show_Res gs2C_Beauty_BillBoard_Show_Res5 = obj;
				// The current showInfo, if any, is handed to ReadBoardShowInfo. A second field-4
				// occurrence therefore continues on the same instance instead of starting over.
				rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo showInfo = obj.showInfo;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo boardShowInfo = ReadBoardShowInfo(showInfo, reader);
				ProtoReader.EndSubItem(token, reader);
				// ReadBoardShowInfo returns either the instance it was given or a new one. The
				// assignment stores whichever came back.
				if (boardShowInfo != null)
				{
					gs2C_Beauty_BillBoard_Show_Res5.showInfo = boardShowInfo;
				}
			}
			else if (num == 5)
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_BillBoard_Show_Res gs2C_Beauty_BillBoard_Show_Res6 = new rennotia.GS2C_Beauty_BillBoard_Show_Res();
					ProtoReader.NoteObject(gs2C_Beauty_BillBoard_Show_Res6, reader);
					obj = gs2C_Beauty_BillBoard_Show_Res6;
				}
				obj.remainVotingNum = reader.ReadInt32();
			}
			else
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_BillBoard_Show_Res gs2C_Beauty_BillBoard_Show_Res7 = new rennotia.GS2C_Beauty_BillBoard_Show_Res();
					ProtoReader.NoteObject(gs2C_Beauty_BillBoard_Show_Res7, reader);
					obj = gs2C_Beauty_BillBoard_Show_Res7;
				}
				// Unknown numbers, such as a field 6 that this reader does not handle, are skipped
				// without changing obj.
				reader.SkipField();
			}
		}
		if (obj == null)
		{
			rennotia.GS2C_Beauty_BillBoard_Show_Res gs2C_Beauty_BillBoard_Show_Res8 = new rennotia.GS2C_Beauty_BillBoard_Show_Res();
			ProtoReader.NoteObject(gs2C_Beauty_BillBoard_Show_Res8, reader);
			obj = gs2C_Beauty_BillBoard_Show_Res8;
		}
		return obj;
	}

	/// <summary>
	/// Writes a response whose only field is errorCode, always present as field 1. For errorCode 0
	/// the whole output is the two bytes 0x08 0x00.
	/// </summary>
	private static void WriteGS2C_Beauty_Buy_BillBoard_Res(rennotia.GS2C_Beauty_Buy_BillBoard_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Beauty_Buy_BillBoard_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Buy_BillBoard_Res), obj.GetType());
		}
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
	}

	/// <summary>
	/// Reads the buy-billboard response. Field 1 sets errorCode and every other field is skipped.
	/// An empty message still yields a new instance.
	/// </summary>
	private static rennotia.GS2C_Beauty_Buy_BillBoard_Res ReadGS2C_Beauty_Buy_BillBoard_Res(rennotia.GS2C_Beauty_Buy_BillBoard_Res obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Buy_BillBoard_Res gs2C_Beauty_Buy_BillBoard_Res = new rennotia.GS2C_Beauty_Buy_BillBoard_Res();
					ProtoReader.NoteObject(gs2C_Beauty_Buy_BillBoard_Res, reader);
					obj = gs2C_Beauty_Buy_BillBoard_Res;
				}
				obj.errorCode = reader.ReadInt32();
			}
			else
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Buy_BillBoard_Res gs2C_Beauty_Buy_BillBoard_Res2 = new rennotia.GS2C_Beauty_Buy_BillBoard_Res();
					ProtoReader.NoteObject(gs2C_Beauty_Buy_BillBoard_Res2, reader);
					obj = gs2C_Beauty_Buy_BillBoard_Res2;
				}
				reader.SkipField();
			}
		}
		if (obj == null)
		{
			rennotia.GS2C_Beauty_Buy_BillBoard_Res gs2C_Beauty_Buy_BillBoard_Res3 = new rennotia.GS2C_Beauty_Buy_BillBoard_Res();
			ProtoReader.NoteObject(gs2C_Beauty_Buy_BillBoard_Res3, reader);
			obj = gs2C_Beauty_Buy_BillBoard_Res3;
		}
		return obj;
	}

	/// <summary>
	/// Writes errorCode unconditionally as field 1, and freeTCount as field 2 only when it is
	/// non-zero. For example, errorCode 0 with freeTCount 3 gives 0x08 0x00 0x10 0x03, where 0x10
	/// is (2 &lt;&lt; 3) | 0.
	/// </summary>
	private static void WriteGS2C_Beauty_Buy_Tcount_Res(rennotia.GS2C_Beauty_Buy_Tcount_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Beauty_Buy_Tcount_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Buy_Tcount_Res), obj.GetType());
		}
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int freeTCount = obj.freeTCount;
		if (freeTCount != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(freeTCount, writer);
		}
	}

	/// <summary>
	/// Reads field 1 into errorCode and field 2 into freeTCount. When field 2 is absent, as the
	/// writer arranges for a zero count, freeTCount stays as the newly constructed object holds it.
	/// </summary>
	private static rennotia.GS2C_Beauty_Buy_Tcount_Res ReadGS2C_Beauty_Buy_Tcount_Res(rennotia.GS2C_Beauty_Buy_Tcount_Res obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Buy_Tcount_Res gs2C_Beauty_Buy_Tcount_Res = new rennotia.GS2C_Beauty_Buy_Tcount_Res();
					ProtoReader.NoteObject(gs2C_Beauty_Buy_Tcount_Res, reader);
					obj = gs2C_Beauty_Buy_Tcount_Res;
				}
				obj.errorCode = reader.ReadInt32();
			}
			else if (num == 2)
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Buy_Tcount_Res gs2C_Beauty_Buy_Tcount_Res2 = new rennotia.GS2C_Beauty_Buy_Tcount_Res();
					ProtoReader.NoteObject(gs2C_Beauty_Buy_Tcount_Res2, reader);
					obj = gs2C_Beauty_Buy_Tcount_Res2;
				}
				obj.freeTCount = reader.ReadInt32();
			}
			else
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Buy_Tcount_Res gs2C_Beauty_Buy_Tcount_Res3 = new rennotia.GS2C_Beauty_Buy_Tcount_Res();
					ProtoReader.NoteObject(gs2C_Beauty_Buy_Tcount_Res3, reader);
					obj = gs2C_Beauty_Buy_Tcount_Res3;
				}
				reader.SkipField();
			}
		}
		if (obj == null)
		{
			rennotia.GS2C_Beauty_Buy_Tcount_Res gs2C_Beauty_Buy_Tcount_Res4 = new rennotia.GS2C_Beauty_Buy_Tcount_Res();
			ProtoReader.NoteObject(gs2C_Beauty_Buy_Tcount_Res4, reader);
			obj = gs2C_Beauty_Buy_Tcount_Res4;
		}
		return obj;
	}

	/// <summary>
	/// Writes one billboard entry that sits nested inside the enter-info response. Fields 1 to 5
	/// are written even when zero, with startTime, endTime and bidRoleId as int64 varints. The two
	/// strings, fields 6 and 7, are written only when neither null nor empty, so the reader cannot
	/// tell an empty name from a missing one.
	/// </summary>
	private static void WriteBillBoard(rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard), obj.GetType());
		}
		int boardId = obj.boardId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(boardId, writer);
		long startTime = obj.startTime;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		// WriteInt64 uses the same varint wire type as the int32 fields, so only the value's size
		// changes the byte count, not the key.
		ProtoWriter.WriteInt64(startTime, writer);
		long endTime = obj.endTime;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt64(endTime, writer);
		int bidMoney = obj.bidMoney;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(bidMoney, writer);
		long bidRoleId = obj.bidRoleId;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt64(bidRoleId, writer);
		string bidRoleName = obj.bidRoleName;
		if (bidRoleName != null && bidRoleName != string.Empty)
		{
			// The name goes out as a length-delimited UTF-8 value under key (6 << 3) | 2 = 0x32,
			// preceded by its byte length.
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(bidRoleName, writer);
		}
		string companyName = obj.companyName;
		if (companyName != null && companyName != string.Empty)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			ProtoWriter.WriteString(companyName, writer);
		}
	}

	/// <summary>
	/// Reads one billboard entry. The enter-info reader calls it with null for every list element,
	/// so each entry starts from its own new instance.
	/// </summary>
	private static rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard ReadBillBoard(rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard billBoard = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard();
					ProtoReader.NoteObject(billBoard, reader);
					obj = billBoard;
				}
				obj.boardId = reader.ReadInt32();
			}
			else if (num == 2)
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard billBoard2 = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard();
					ProtoReader.NoteObject(billBoard2, reader);
					obj = billBoard2;
				}
				// startTime, endTime and bidRoleId are read with ReadInt64 to match the writer's
				// WriteInt64. Reading them as int32 would fail for values beyond the int32 range.
				obj.startTime = reader.ReadInt64();
			}
			else if (num == 3)
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard billBoard3 = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard();
					ProtoReader.NoteObject(billBoard3, reader);
					obj = billBoard3;
				}
				obj.endTime = reader.ReadInt64();
			}
			else if (num == 4)
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard billBoard4 = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard();
					ProtoReader.NoteObject(billBoard4, reader);
					obj = billBoard4;
				}
				obj.bidMoney = reader.ReadInt32();
			}
			else if (num == 5)
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard billBoard5 = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard();
					ProtoReader.NoteObject(billBoard5, reader);
					obj = billBoard5;
				}
				obj.bidRoleId = reader.ReadInt64();
			}
			else if (num == 6)
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard billBoard6 = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard();
					ProtoReader.NoteObject(billBoard6, reader);
					obj = billBoard6;
				}
				string bidRoleName = reader.ReadString();
				// Only a non-null result replaces bidRoleName. Otherwise the property keeps the
				// value it already had.
				if (bidRoleName != null)
				{
					obj.bidRoleName = bidRoleName;
				}
			}
			else if (num == 7)
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard billBoard7 = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard();
					ProtoReader.NoteObject(billBoard7, reader);
					obj = billBoard7;
				}
				string companyName = reader.ReadString();
				if (companyName != null)
				{
					obj.companyName = companyName;
				}
			}
			else
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard billBoard8 = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard();
					ProtoReader.NoteObject(billBoard8, reader);
					obj = billBoard8;
				}
				reader.SkipField();
			}
		}
		if (obj == null)
		{
			rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard billBoard9 = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard();
			ProtoReader.NoteObject(billBoard9, reader);
			obj = billBoard9;
		}
		return obj;
	}

	/// <summary>
	/// Writes errorCode and sysDate unconditionally, then each billboard in list order as its own
	/// field-3 length-delimited entry. A null list and an empty list both write nothing for field
	/// 3.
	/// </summary>
	private static void WriteGS2C_Beauty_Enter_BillBoard_Info_Res(rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res), obj.GetType());
		}
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		long sysDate = obj.sysDate;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt64(sysDate, writer);
		List<rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard> list = obj.billboardInfo;
		if (list != null)
		{
			List<rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard> list2 = list;
			// Entries are written one by one. Three billboards produce three separate 0x1A-keyed
			// sub-items, (3 << 3) | 2 = 26, which the reader collects again through its
			// TryReadFieldHeader loop.
			for (int i = 0; i < list2.Count; i++)
			{
				rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard obj2 = list2[i];
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				// StartSubItem, WriteBillBoard and EndSubItem must run in this order for each
				// element, so that the length prefix covers exactly that element's fields.
				SubItemToken token = ProtoWriter.StartSubItem(obj2, writer);
				WriteBillBoard(obj2, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Reads errorCode (field 1), sysDate (field 2) and the repeated billboard entries (field 3),
	/// skipping every other field number.
	/// </summary>
	private static rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res ReadGS2C_Beauty_Enter_BillBoard_Info_Res(rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res gs2C_Beauty_Enter_BillBoard_Info_Res = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res();
					ProtoReader.NoteObject(gs2C_Beauty_Enter_BillBoard_Info_Res, reader);
					obj = gs2C_Beauty_Enter_BillBoard_Info_Res;
				}
				obj.errorCode = reader.ReadInt32();
			}
			else if (num == 2)
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res gs2C_Beauty_Enter_BillBoard_Info_Res2 = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res();
					ProtoReader.NoteObject(gs2C_Beauty_Enter_BillBoard_Info_Res2, reader);
					obj = gs2C_Beauty_Enter_BillBoard_Info_Res2;
				}
				obj.sysDate = reader.ReadInt64();
			}
			else if (num == 3)
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res gs2C_Beauty_Enter_BillBoard_Info_Res3 = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res();
					ProtoReader.NoteObject(gs2C_Beauty_Enter_BillBoard_Info_Res3, reader);
					obj = gs2C_Beauty_Enter_BillBoard_Info_Res3;
				}
				List<rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard> list = obj.billboardInfo;
				if (list == null)
				{
					list = new List<rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard>();
				}
				// Each adjacent field-3 header adds one more entry. The loop stops when the next
				// header carries another number or the message ends, and that header is left for
				// the outer loop to read.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each element gets its own sub-item scope. If EndSubItem were skipped, the
					// next entry would be read inside the previous entry's length limit.
					rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard item = ReadBillBoard(null, reader);
					ProtoReader.EndSubItem(token, reader);
					list2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res gs2C_Beauty_Enter_BillBoard_Info_Res4 = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res();
					ProtoReader.NoteObject(gs2C_Beauty_Enter_BillBoard_Info_Res4, reader);
					obj = gs2C_Beauty_Enter_BillBoard_Info_Res4;
				}
				reader.SkipField();
			}
		}
		if (obj == null)
		{
			rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res gs2C_Beauty_Enter_BillBoard_Info_Res5 = new rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res();
			ProtoReader.NoteObject(gs2C_Beauty_Enter_BillBoard_Info_Res5, reader);
			obj = gs2C_Beauty_Enter_BillBoard_Info_Res5;
		}
		return obj;
	}

	/// <summary>
	/// Writes errorCode, contestNum and startTime unconditionally under field numbers 1, 2 and 5.
	/// Numbers 3 and 4 are not used here, so a stream that carries them has those fields skipped by
	/// the matching reader.
	/// </summary>
	private static void WriteGS2C_Beauty_Finals_Info_Res(rennotia.GS2C_Beauty_Finals_Info_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Beauty_Finals_Info_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Finals_Info_Res), obj.GetType());
		}
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int contestNum = obj.contestNum;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(contestNum, writer);
		long startTime = obj.startTime;
		// The key for field 5 with varint wire type is (5 << 3) | 0 = 0x28. The startTime value
		// follows as an int64 varint.
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt64(startTime, writer);
	}

	/// <summary>
	/// Uses the writer's numbering: fields 1, 2 and 5 are read, while 3, 4 and any other number
	/// fall through to SkipField.
	/// </summary>
	private static rennotia.GS2C_Beauty_Finals_Info_Res ReadGS2C_Beauty_Finals_Info_Res(rennotia.GS2C_Beauty_Finals_Info_Res obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Finals_Info_Res gs2C_Beauty_Finals_Info_Res = new rennotia.GS2C_Beauty_Finals_Info_Res();
					ProtoReader.NoteObject(gs2C_Beauty_Finals_Info_Res, reader);
					obj = gs2C_Beauty_Finals_Info_Res;
				}
				obj.errorCode = reader.ReadInt32();
			}
			else if (num == 2)
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Finals_Info_Res gs2C_Beauty_Finals_Info_Res2 = new rennotia.GS2C_Beauty_Finals_Info_Res();
					ProtoReader.NoteObject(gs2C_Beauty_Finals_Info_Res2, reader);
					obj = gs2C_Beauty_Finals_Info_Res2;
				}
				obj.contestNum = reader.ReadInt32();
			}
			else if (num == 5)
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Finals_Info_Res gs2C_Beauty_Finals_Info_Res3 = new rennotia.GS2C_Beauty_Finals_Info_Res();
					ProtoReader.NoteObject(gs2C_Beauty_Finals_Info_Res3, reader);
					obj = gs2C_Beauty_Finals_Info_Res3;
				}
				// The field is read as int64 to match the WriteInt64 used for field 5 on the
				// writing side.
				obj.startTime = reader.ReadInt64();
			}
			else
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Finals_Info_Res gs2C_Beauty_Finals_Info_Res4 = new rennotia.GS2C_Beauty_Finals_Info_Res();
					ProtoReader.NoteObject(gs2C_Beauty_Finals_Info_Res4, reader);
					obj = gs2C_Beauty_Finals_Info_Res4;
				}
				reader.SkipField();
			}
		}
		if (obj == null)
		{
			rennotia.GS2C_Beauty_Finals_Info_Res gs2C_Beauty_Finals_Info_Res5 = new rennotia.GS2C_Beauty_Finals_Info_Res();
			ProtoReader.NoteObject(gs2C_Beauty_Finals_Info_Res5, reader);
			obj = gs2C_Beauty_Finals_Info_Res5;
		}
		return obj;
	}

	/// <summary>
	/// Writes errorCode always, girlId only when non-zero, girlName and girlClothes only when
	/// non-empty, and freeNum only when non-zero. A response with only an error code is therefore
	/// two bytes when that code fits one varint byte, for example 0x08 0x05 for 5.
	/// </summary>
	private static void WriteGS2C_Beauty_Finals_Ready_Res(rennotia.GS2C_Beauty_Finals_Ready_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Beauty_Finals_Ready_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Finals_Ready_Res), obj.GetType());
		}
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		long girlId = obj.girlId;
		// girlId is a long, so the check compares against 0L. Any non-zero value, negative ones
		// included, is written.
		if (girlId != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt64(girlId, writer);
		}
		string girlName = obj.girlName;
		if (girlName != null && girlName != string.Empty)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(girlName, writer);
		}
		string girlClothes = obj.girlClothes;
		if (girlClothes != null && girlClothes != string.Empty)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(girlClothes, writer);
		}
		int freeNum = obj.freeNum;
		if (freeNum != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(freeNum, writer);
		}
	}

	/// <summary>
	/// Reads the finals-ready response. Any field the writer left out, such as a zero freeNum or an
	/// empty girlName, stays as the newly constructed object holds it.
	/// </summary>
	private static rennotia.GS2C_Beauty_Finals_Ready_Res ReadGS2C_Beauty_Finals_Ready_Res(rennotia.GS2C_Beauty_Finals_Ready_Res obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Finals_Ready_Res gs2C_Beauty_Finals_Ready_Res = new rennotia.GS2C_Beauty_Finals_Ready_Res();
					ProtoReader.NoteObject(gs2C_Beauty_Finals_Ready_Res, reader);
					obj = gs2C_Beauty_Finals_Ready_Res;
				}
				obj.errorCode = reader.ReadInt32();
			}
			else if (num == 2)
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Finals_Ready_Res gs2C_Beauty_Finals_Ready_Res2 = new rennotia.GS2C_Beauty_Finals_Ready_Res();
					ProtoReader.NoteObject(gs2C_Beauty_Finals_Ready_Res2, reader);
					obj = gs2C_Beauty_Finals_Ready_Res2;
				}
				obj.girlId = reader.ReadInt64();
			}
			else if (num == 3)
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Finals_Ready_Res gs2C_Beauty_Finals_Ready_Res3 = new rennotia.GS2C_Beauty_Finals_Ready_Res();
					ProtoReader.NoteObject(gs2C_Beauty_Finals_Ready_Res3, reader);
					obj = gs2C_Beauty_Finals_Ready_Res3;
				}
				string girlName = reader.ReadString();
				// The read string replaces the property only when it is non-null. Otherwise the
				// earlier value is kept.
				if (girlName != null)
				{
					obj.girlName = girlName;
				}
			}
			else if (num == 4)
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Finals_Ready_Res gs2C_Beauty_Finals_Ready_Res4 = new rennotia.GS2C_Beauty_Finals_Ready_Res();
					ProtoReader.NoteObject(gs2C_Beauty_Finals_Ready_Res4, reader);
					obj = gs2C_Beauty_Finals_Ready_Res4;
				}
				string girlClothes = reader.ReadString();
				if (girlClothes != null)
				{
					obj.girlClothes = girlClothes;
				}
			}
			else if (num == 5)
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Finals_Ready_Res gs2C_Beauty_Finals_Ready_Res5 = new rennotia.GS2C_Beauty_Finals_Ready_Res();
					ProtoReader.NoteObject(gs2C_Beauty_Finals_Ready_Res5, reader);
					obj = gs2C_Beauty_Finals_Ready_Res5;
				}
				// freeNum is the last known field. Anything after it with an unknown number goes
				// to the skip branch below.
				obj.freeNum = reader.ReadInt32();
			}
			else
			{
				if (obj == null)
				{
					rennotia.GS2C_Beauty_Finals_Ready_Res gs2C_Beauty_Finals_Ready_Res6 = new rennotia.GS2C_Beauty_Finals_Ready_Res();
					ProtoReader.NoteObject(gs2C_Beauty_Finals_Ready_Res6, reader);
					obj = gs2C_Beauty_Finals_Ready_Res6;
				}
				reader.SkipField();
			}
		}
		if (obj == null)
		{
			rennotia.GS2C_Beauty_Finals_Ready_Res gs2C_Beauty_Finals_Ready_Res7 = new rennotia.GS2C_Beauty_Finals_Ready_Res();
			ProtoReader.NoteObject(gs2C_Beauty_Finals_Ready_Res7, reader);
			obj = gs2C_Beauty_Finals_Ready_Res7;
		}
		return obj;
	}

	/// <summary>
	/// Writes all five fields unconditionally. errorCode and contestNumber are int32, remainTime is
	/// int64, and the two flags are varint booleans encoded as 1 for true and 0 for false.
	/// </summary>
	private static void WriteGS2C_Beauty_First_Enter_Res(rennotia.GS2C_Beauty_First_Enter_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Beauty_First_Enter_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_First_Enter_Res), obj.GetType());
		}
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int contestNumber = obj.contestNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(contestNumber, writer);
		long remainTime = obj.remainTime;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt64(remainTime, writer);
		bool isJoin = obj.isJoin;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		// For isJoin true this writes 0x20 0x01, since (4 << 3) | 0 = 0x20. For false it writes
		// 0x20 0x00, so the flag is present on the wire either way.
		ProtoWriter.WriteBoolean(isJoin, writer);
		bool isAgain = obj.isAgain;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		// isAgain uses key 0x28, (5 << 3) | 0, and is always written, just like isJoin.
		ProtoWriter.WriteBoolean(isAgain, writer);
	}
}
