/*
 * Converts several message types to and from the protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader. Each type has a Write method and a Read method. The Write method
 * checks that the object is exactly that type, then emits a header and a value for each member in
 * ascending field-number order, often skipping default values. The Read method loops over field
 * headers and dispatches on the field number. It creates the target object on first need and
 * registers it with NoteObject, and it skips field numbers it does not know. Nested messages go
 * out as length-delimited sub-items between StartSubItem and EndSubItem, and their bodies are
 * handled by the matching Write/Read method of this class.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;

public sealed partial class MySerialize9 : TypeModel
{
	/// <summary>
	/// Field 1 is always written, even when it is zero, so every encoding carries it. Fields 2 to
	/// 10 are written only when they differ from their default: non-zero numbers, strings that are
	/// neither null nor empty, and bools that are true. A reader that meets no such field keeps
	/// whatever value the target object already had.
	/// </summary>
	private static void WriteGS2C_Pk_Result_Res(GS2C_Pk_Result_Res a, ProtoWriter b)
	{
		// Requires the exact type. A subclass instance could hold members this writer would
		// silently drop, so ThrowUnexpectedSubtype raises instead of producing a partial encoding.
		if (a.GetType() != typeof(GS2C_Pk_Result_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Pk_Result_Res), a.GetType());
		}
		int errorCode = a.errorCode;
		// Variant means the value is a varint. Even errorCode 0 costs two bytes: the header 0x08
		// (field 1 shifted left 3, wire type 0) and then 0x00.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(errorCode, b);
		long attacker_RoleId = a.Attacker_RoleId;
		// The 64-bit role ids are varints. An id of 0 is omitted, so a reader cannot tell a zero
		// id from a missing one. The same holds for field 4 below.
		if (attacker_RoleId != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt64(attacker_RoleId, b);
		}
		string attacker_Admiral_Name = a.Attacker_Admiral_Name;
		// Null and "" are both omitted, so a fresh reader leaves the name null in either case.
		if (attacker_Admiral_Name != null && !(attacker_Admiral_Name == ""))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(attacker_Admiral_Name, b);
		}
		long attacked_RoleId = a.Attacked_RoleId;
		if (attacked_RoleId != 0L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt64(attacked_RoleId, b);
		}
		string attacked_Admiral_Name = a.Attacked_Admiral_Name;
		if (attacked_Admiral_Name != null && !(attacked_Admiral_Name == ""))
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			ProtoWriter.WriteString(attacked_Admiral_Name, b);
		}
		bool attacker_Is_Win = a.Attacker_Is_Win;
		// Only true is written, as the header 0x30 (6 shifted left 3, wire type 0) followed by
		// 0x01. False relies on the reader's default.
		if (attacker_Is_Win)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteBoolean(attacker_Is_Win, b);
		}
		bool attacked_Is_Win = a.Attacked_Is_Win;
		if (attacked_Is_Win)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteBoolean(attacked_Is_Win, b);
		}
		int win_Reputation = a.Win_Reputation;
		if (win_Reputation != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(win_Reputation, b);
		}
		int loss_Reputation = a.Loss_Reputation;
		if (loss_Reputation != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(loss_Reputation, b);
		}
		int win_Honor = a.Win_Honor;
		if (win_Honor != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteInt32(win_Honor, b);
		}
	}

	/// <summary>
	/// Fills the passed instance a, or a new one if a is null. ReadFieldHeader returns 0 at the end
	/// of the message or sub-item, which ends the loop. Fields may arrive in any order. If a scalar
	/// field number appears twice, the later value overwrites the earlier one.
	/// </summary>
	private static GS2C_Pk_Result_Res ReadGS2C_Pk_Result_Res(GS2C_Pk_Result_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					GS2C_Pk_Result_Res gs2C_Pk_Result_Res12 = new GS2C_Pk_Result_Res();
					// Each branch creates the object lazily and calls NoteObject with the reader
					// the moment the object exists, before any member is assigned. Every creation
					// site in this file follows that order.
					ProtoReader.NoteObject(gs2C_Pk_Result_Res12, b);
					a = gs2C_Pk_Result_Res12;
				}
				a.errorCode = b.ReadInt32();
			}
			else if (num == 2)
			{
				if (a == null)
				{
					GS2C_Pk_Result_Res gs2C_Pk_Result_Res11 = new GS2C_Pk_Result_Res();
					ProtoReader.NoteObject(gs2C_Pk_Result_Res11, b);
					a = gs2C_Pk_Result_Res11;
				}
				a.Attacker_RoleId = b.ReadInt64();
			}
			else if (num == 3)
			{
				if (a == null)
				{
					GS2C_Pk_Result_Res gs2C_Pk_Result_Res9 = new GS2C_Pk_Result_Res();
					ProtoReader.NoteObject(gs2C_Pk_Result_Res9, b);
					a = gs2C_Pk_Result_Res9;
				}
				GS2C_Pk_Result_Res gs2C_Pk_Result_Res10 = a;
				string text2 = b.ReadString();
				// The name is assigned only when ReadString returns non-null; otherwise the
				// current value of the target stays.
				if (text2 != null)
				{
					gs2C_Pk_Result_Res10.Attacker_Admiral_Name = text2;
				}
			}
			else if (num == 4)
			{
				if (a == null)
				{
					GS2C_Pk_Result_Res gs2C_Pk_Result_Res8 = new GS2C_Pk_Result_Res();
					ProtoReader.NoteObject(gs2C_Pk_Result_Res8, b);
					a = gs2C_Pk_Result_Res8;
				}
				a.Attacked_RoleId = b.ReadInt64();
			}
			else if (num == 5)
			{
				if (a == null)
				{
					GS2C_Pk_Result_Res gs2C_Pk_Result_Res6 = new GS2C_Pk_Result_Res();
					ProtoReader.NoteObject(gs2C_Pk_Result_Res6, b);
					a = gs2C_Pk_Result_Res6;
				}
				GS2C_Pk_Result_Res gs2C_Pk_Result_Res7 = a;
				string text = b.ReadString();
				if (text != null)
				{
					gs2C_Pk_Result_Res7.Attacked_Admiral_Name = text;
				}
			}
			else if (num == 6)
			{
				if (a == null)
				{
					GS2C_Pk_Result_Res gs2C_Pk_Result_Res5 = new GS2C_Pk_Result_Res();
					ProtoReader.NoteObject(gs2C_Pk_Result_Res5, b);
					a = gs2C_Pk_Result_Res5;
				}
				a.Attacker_Is_Win = b.ReadBoolean();
			}
			else if (num == 7)
			{
				if (a == null)
				{
					GS2C_Pk_Result_Res gs2C_Pk_Result_Res4 = new GS2C_Pk_Result_Res();
					ProtoReader.NoteObject(gs2C_Pk_Result_Res4, b);
					a = gs2C_Pk_Result_Res4;
				}
				a.Attacked_Is_Win = b.ReadBoolean();
			}
			else if (num == 8)
			{
				if (a == null)
				{
					GS2C_Pk_Result_Res gs2C_Pk_Result_Res3 = new GS2C_Pk_Result_Res();
					ProtoReader.NoteObject(gs2C_Pk_Result_Res3, b);
					a = gs2C_Pk_Result_Res3;
				}
				a.Win_Reputation = b.ReadInt32();
			}
			else if (num == 9)
			{
				if (a == null)
				{
					GS2C_Pk_Result_Res gs2C_Pk_Result_Res2 = new GS2C_Pk_Result_Res();
					ProtoReader.NoteObject(gs2C_Pk_Result_Res2, b);
					a = gs2C_Pk_Result_Res2;
				}
				a.Loss_Reputation = b.ReadInt32();
			}
			else if (num == 10)
			{
				if (a == null)
				{
					GS2C_Pk_Result_Res gs2C_Pk_Result_Res = new GS2C_Pk_Result_Res();
					ProtoReader.NoteObject(gs2C_Pk_Result_Res, b);
					a = gs2C_Pk_Result_Res;
				}
				a.Win_Honor = b.ReadInt32();
			}
			else
			{
				// Even a field that is skipped forces the object into existence, so the method
				// never returns null once any header has been read.
				if (a == null)
				{
					GS2C_Pk_Result_Res gs2C_Pk_Result_Res13 = new GS2C_Pk_Result_Res();
					ProtoReader.NoteObject(gs2C_Pk_Result_Res13, b);
					a = gs2C_Pk_Result_Res13;
				}
				// SkipField uses the wire type of the header just read to consume the right number
				// of bytes. Unknown field numbers therefore pass through without disturbing the
				// fields that follow.
				b.SkipField();
			}
		}
		// Reached with a still null when the input held no fields at all. A zero-length message
		// thus decodes to a new default instance rather than null.
		if (a == null)
		{
			GS2C_Pk_Result_Res gs2C_Pk_Result_Res14 = new GS2C_Pk_Result_Res();
			ProtoReader.NoteObject(gs2C_Pk_Result_Res14, b);
			a = gs2C_Pk_Result_Res14;
		}
		return a;
	}

	/// <summary>
	/// Field 1 is always written. The status list is written unpacked: each element gets its own
	/// header, so a list of 3 and 5 becomes 10 03 10 05.
	/// </summary>
	private static void WriteGS2C_Player_Beginners_Res(GS2C_Player_Beginners_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(GS2C_Player_Beginners_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Player_Beginners_Res), a.GetType());
		}
		int errorCode = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(errorCode, b);
		List<int> beginnerStatus = a.beginnerStatus;
		// A null list stops writing here. This is only correct because the list is the last field.
		// An empty list emits nothing for field 2.
		if (beginnerStatus == null)
		{
			return;
		}
		using (List<int>.Enumerator enumerator = beginnerStatus.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				int value = enumerator.Current;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(value, b);
			}
		}
	}

	/// <summary>
	/// Decodes into a or a new instance. Field 2 may arrive in packed or unpacked form, and both
	/// forms append to the same list.
	/// </summary>
	private static GS2C_Player_Beginners_Res ReadGS2C_Player_Beginners_Res(GS2C_Player_Beginners_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					GS2C_Player_Beginners_Res gs2C_Player_Beginners_Res2 = new GS2C_Player_Beginners_Res();
					ProtoReader.NoteObject(gs2C_Player_Beginners_Res2, b);
					a = gs2C_Player_Beginners_Res2;
				}
				a.errorCode = b.ReadInt32();
			}
			else if (num == 2)
			{
				if (a == null)
				{
					GS2C_Player_Beginners_Res gs2C_Player_Beginners_Res = new GS2C_Player_Beginners_Res();
					ProtoReader.NoteObject(gs2C_Player_Beginners_Res, b);
					a = gs2C_Player_Beginners_Res;
				}
				List<int> list = a.beginnerStatus;
				if (list == null)
				{
					list = new List<int>();
				}
				// A Variant wire type means unpacked elements, each with its own header. The
				// String wire type means packed form: one length prefix followed by the varints,
				// so 12 02 03 05 yields 3 then 5.
				if (b.WireType != WireType.String)
				{
					// After the first element, TryReadFieldHeader consumes the next header only if
					// it carries this same field number. A run of consecutive elements is read
					// here in one pass, and a different header is left for the outer loop.
					int fieldNumber = b.FieldNumber;
					do
					{
						list.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// StartSubItem reads the length prefix and limits reading to that block.
					// HasSubValue stays true while bytes remain in it. EndSubItem must receive the
					// same token to restore the outer limit.
					SubItemToken token = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						list.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(token, b);
				}
			}
			else
			{
				if (a == null)
				{
					GS2C_Player_Beginners_Res gs2C_Player_Beginners_Res3 = new GS2C_Player_Beginners_Res();
					ProtoReader.NoteObject(gs2C_Player_Beginners_Res3, b);
					a = gs2C_Player_Beginners_Res3;
				}
				b.SkipField();
			}
		}
		if (a == null)
		{
			GS2C_Player_Beginners_Res gs2C_Player_Beginners_Res4 = new GS2C_Player_Beginners_Res();
			ProtoReader.NoteObject(gs2C_Player_Beginners_Res4, b);
			a = gs2C_Player_Beginners_Res4;
		}
		return a;
	}

	/// <summary>
	/// Field 1 is always written. Field 2 is written only when non-zero, so a reader sees a zero
	/// value as absent.
	/// </summary>
	private static void WriteGS2C_Player_Beginner_Finish_Res(GS2C_Player_Beginner_Finish_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(GS2C_Player_Beginner_Finish_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Player_Beginner_Finish_Res), a.GetType());
		}
		int errorCode = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(errorCode, b);
		int isBeginnerFinsh = a.isBeginnerFinsh;
		if (isBeginnerFinsh != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(isBeginnerFinsh, b);
		}
	}

	/// <summary>
	/// Same lazy-creation loop as the other readers. Field 2 keeps its existing value when absent,
	/// which is 0 for a new instance.
	/// </summary>
	private static GS2C_Player_Beginner_Finish_Res ReadGS2C_Player_Beginner_Finish_Res(GS2C_Player_Beginner_Finish_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					GS2C_Player_Beginner_Finish_Res gs2C_Player_Beginner_Finish_Res2 = new GS2C_Player_Beginner_Finish_Res();
					ProtoReader.NoteObject(gs2C_Player_Beginner_Finish_Res2, b);
					a = gs2C_Player_Beginner_Finish_Res2;
				}
				a.errorCode = b.ReadInt32();
			}
			else if (num == 2)
			{
				if (a == null)
				{
					GS2C_Player_Beginner_Finish_Res gs2C_Player_Beginner_Finish_Res = new GS2C_Player_Beginner_Finish_Res();
					ProtoReader.NoteObject(gs2C_Player_Beginner_Finish_Res, b);
					a = gs2C_Player_Beginner_Finish_Res;
				}
				a.isBeginnerFinsh = b.ReadInt32();
			}
			else
			{
				if (a == null)
				{
					GS2C_Player_Beginner_Finish_Res gs2C_Player_Beginner_Finish_Res3 = new GS2C_Player_Beginner_Finish_Res();
					ProtoReader.NoteObject(gs2C_Player_Beginner_Finish_Res3, b);
					a = gs2C_Player_Beginner_Finish_Res3;
				}
				b.SkipField();
			}
		}
		if (a == null)
		{
			GS2C_Player_Beginner_Finish_Res gs2C_Player_Beginner_Finish_Res4 = new GS2C_Player_Beginner_Finish_Res();
			ProtoReader.NoteObject(gs2C_Player_Beginner_Finish_Res4, b);
			a = gs2C_Player_Beginner_Finish_Res4;
		}
		return a;
	}

	/// <summary>
	/// The message has one field, always written, so its encoding is never empty. Code 0 encodes as
	/// 08 00.
	/// </summary>
	private static void WritePlayerCheckResult(PlayerCheckResult a, ProtoWriter b)
	{
		if (a.GetType() != typeof(PlayerCheckResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PlayerCheckResult), a.GetType());
		}
		int errorCode = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(errorCode, b);
	}

	/// <summary>
	/// Decodes field 1 and skips any other field number. An empty input still returns a new
	/// instance.
	/// </summary>
	private static PlayerCheckResult ReadPlayerCheckResult(PlayerCheckResult a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					PlayerCheckResult playerCheckResult = new PlayerCheckResult();
					ProtoReader.NoteObject(playerCheckResult, b);
					a = playerCheckResult;
				}
				a.errorCode = b.ReadInt32();
			}
			else
			{
				if (a == null)
				{
					PlayerCheckResult playerCheckResult2 = new PlayerCheckResult();
					ProtoReader.NoteObject(playerCheckResult2, b);
					a = playerCheckResult2;
				}
				b.SkipField();
			}
		}
		if (a == null)
		{
			PlayerCheckResult playerCheckResult3 = new PlayerCheckResult();
			ProtoReader.NoteObject(playerCheckResult3, b);
			a = playerCheckResult3;
		}
		return a;
	}

	/// <summary>
	/// Unlike the bools in the other writers, isJoin in field 2 is always written, even when false.
	/// The two nested messages in fields 3 and 4 are omitted when null.
	/// </summary>
	private static void WriteGS2C_Player_Company_Info_Res(GS2C_Player_Company_Info_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(GS2C_Player_Company_Info_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Player_Company_Info_Res), a.GetType());
		}
		int errorCode = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(errorCode, b);
		bool isJoin = a.isJoin;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteBoolean(isJoin, b);
		Company_Info companyInfo = a.companyInfo;
		if (companyInfo != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			// StartSubItem and EndSubItem bracket the nested write so the writer can prefix the
			// bytes from WriteCompany_Info with their length. The token from each start must go to
			// the matching end, in nested order.
			SubItemToken token = ProtoWriter.StartSubItem(companyInfo, b);
			MySerialize9.WriteCompany_Info(companyInfo, b);
			ProtoWriter.EndSubItem(token, b);
		}
		Player_Company_Info playerInfo = a.playerInfo;
		if (playerInfo != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			SubItemToken token2 = ProtoWriter.StartSubItem(playerInfo, b);
			MySerialize9.WritePlayer_Company_Info(playerInfo, b);
			ProtoWriter.EndSubItem(token2, b);
		}
	}

	private static GS2C_Player_Company_Info_Res ReadGS2C_Player_Company_Info_Res(GS2C_Player_Company_Info_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					GS2C_Player_Company_Info_Res gs2C_Player_Company_Info_Res6 = new GS2C_Player_Company_Info_Res();
					ProtoReader.NoteObject(gs2C_Player_Company_Info_Res6, b);
					a = gs2C_Player_Company_Info_Res6;
				}
				a.errorCode = b.ReadInt32();
			}
			else if (num == 2)
			{
				if (a == null)
				{
					GS2C_Player_Company_Info_Res gs2C_Player_Company_Info_Res5 = new GS2C_Player_Company_Info_Res();
					ProtoReader.NoteObject(gs2C_Player_Company_Info_Res5, b);
					a = gs2C_Player_Company_Info_Res5;
				}
				a.isJoin = b.ReadBoolean();
			}
			else if (num == 3)
			{
				if (a == null)
				{
					GS2C_Player_Company_Info_Res gs2C_Player_Company_Info_Res3 = new GS2C_Player_Company_Info_Res();
					ProtoReader.NoteObject(gs2C_Player_Company_Info_Res3, b);
					a = gs2C_Player_Company_Info_Res3;
				}
				GS2C_Player_Company_Info_Res gs2C_Player_Company_Info_Res4 = a;
				// The existing companyInfo is passed in, so a repeated field 3 is merged into the
				// same object instead of replacing it. The result is stored back only when it is
				// non-null.
				Company_Info companyInfo = a.companyInfo;
				SubItemToken token2 = ProtoReader.StartSubItem(b);
				Company_Info company_Info = MySerialize9.ReadCompany_Info(companyInfo, b);
				ProtoReader.EndSubItem(token2, b);
				if (company_Info != null)
				{
					gs2C_Player_Company_Info_Res4.companyInfo = company_Info;
				}
			}
			else if (num == 4)
			{
				if (a == null)
				{
					GS2C_Player_Company_Info_Res gs2C_Player_Company_Info_Res = new GS2C_Player_Company_Info_Res();
					ProtoReader.NoteObject(gs2C_Player_Company_Info_Res, b);
					a = gs2C_Player_Company_Info_Res;
				}
				GS2C_Player_Company_Info_Res gs2C_Player_Company_Info_Res2 = a;
				// Same merge-then-assign pattern as field 3, this time for the nested player info
				// in field 4.
				Player_Company_Info player_Company_Info = a.playerInfo;
				SubItemToken token = ProtoReader.StartSubItem(b);
				Player_Company_Info player_Company_Info2 = MySerialize9.ReadPlayer_Company_Info(player_Company_Info, b);
				ProtoReader.EndSubItem(token, b);
				if (player_Company_Info2 != null)
				{
					gs2C_Player_Company_Info_Res2.playerInfo = player_Company_Info2;
				}
			}
			else
			{
				if (a == null)
				{
					GS2C_Player_Company_Info_Res gs2C_Player_Company_Info_Res7 = new GS2C_Player_Company_Info_Res();
					ProtoReader.NoteObject(gs2C_Player_Company_Info_Res7, b);
					a = gs2C_Player_Company_Info_Res7;
				}
				b.SkipField();
			}
		}
		if (a == null)
		{
			GS2C_Player_Company_Info_Res gs2C_Player_Company_Info_Res8 = new GS2C_Player_Company_Info_Res();
			ProtoReader.NoteObject(gs2C_Player_Company_Info_Res8, b);
			a = gs2C_Player_Company_Info_Res8;
		}
		return a;
	}

	/// <summary>
	/// taskId and completeCount are always written, zeros included. The completion flag is written
	/// only when true.
	/// </summary>
	private static void WriteDaliyTask(GS2C_Player_Daily_Info_Res.DaliyTask a, ProtoWriter b)
	{
		if (a.GetType() != typeof(GS2C_Player_Daily_Info_Res.DaliyTask))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Player_Daily_Info_Res.DaliyTask), a.GetType());
		}
		int taskId = a.taskId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(taskId, b);
		int completeCount = a.completeCount;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(completeCount, b);
		bool isCompleteTask = a.isCompleteTask;
		if (isCompleteTask)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteBoolean(isCompleteTask, b);
		}
	}

	/// <summary>
	/// Decodes one task, whether it is nested inside its parent's sub-item or stands alone. The
	/// loop ends at the end of the enclosing block.
	/// </summary>
	private static GS2C_Player_Daily_Info_Res.DaliyTask ReadDaliyTask(GS2C_Player_Daily_Info_Res.DaliyTask a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					GS2C_Player_Daily_Info_Res.DaliyTask daliyTask3 = new GS2C_Player_Daily_Info_Res.DaliyTask();
					ProtoReader.NoteObject(daliyTask3, b);
					a = daliyTask3;
				}
				a.taskId = b.ReadInt32();
			}
			else if (num == 2)
			{
				if (a == null)
				{
					GS2C_Player_Daily_Info_Res.DaliyTask daliyTask2 = new GS2C_Player_Daily_Info_Res.DaliyTask();
					ProtoReader.NoteObject(daliyTask2, b);
					a = daliyTask2;
				}
				a.completeCount = b.ReadInt32();
			}
			else if (num == 3)
			{
				if (a == null)
				{
					GS2C_Player_Daily_Info_Res.DaliyTask daliyTask = new GS2C_Player_Daily_Info_Res.DaliyTask();
					ProtoReader.NoteObject(daliyTask, b);
					a = daliyTask;
				}
				a.isCompleteTask = b.ReadBoolean();
			}
			else
			{
				if (a == null)
				{
					GS2C_Player_Daily_Info_Res.DaliyTask daliyTask4 = new GS2C_Player_Daily_Info_Res.DaliyTask();
					ProtoReader.NoteObject(daliyTask4, b);
					a = daliyTask4;
				}
				b.SkipField();
			}
		}
		if (a == null)
		{
			GS2C_Player_Daily_Info_Res.DaliyTask daliyTask5 = new GS2C_Player_Daily_Info_Res.DaliyTask();
			ProtoReader.NoteObject(daliyTask5, b);
			a = daliyTask5;
		}
		return a;
	}

	/// <summary>
	/// Writes errorCode always and liveness only when non-zero. It then writes each task as its own
	/// field-3 sub-item and each reward id as an unpacked field-4 varint. A null list is skipped.
	/// </summary>
	private static void WriteGS2C_Player_Daily_Info_Res(GS2C_Player_Daily_Info_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(GS2C_Player_Daily_Info_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Player_Daily_Info_Res), a.GetType());
		}
		int errorCode = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(errorCode, b);
		int liveness = a.liveness;
		if (liveness != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(liveness, b);
		}
		List<GS2C_Player_Daily_Info_Res.DaliyTask> tasks = a.tasks;
		if (tasks != null)
		{
			foreach (GS2C_Player_Daily_Info_Res.DaliyTask daliyTask in tasks)
			{
				// Every task gets its own header and its own length prefix, because message
				// elements cannot share one packed block.
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(daliyTask, b);
				MySerialize9.WriteDaliyTask(daliyTask, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		List<int> rewardId = a.rewardId;
		// Returning on a null reward list is only correct because field 4 is the last one written.
		if (rewardId == null)
		{
			return;
		}
		foreach (int value in rewardId)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value, b);
		}
	}

	private static GS2C_Player_Daily_Info_Res ReadGS2C_Player_Daily_Info_Res(GS2C_Player_Daily_Info_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					GS2C_Player_Daily_Info_Res gs2C_Player_Daily_Info_Res4 = new GS2C_Player_Daily_Info_Res();
					ProtoReader.NoteObject(gs2C_Player_Daily_Info_Res4, b);
					a = gs2C_Player_Daily_Info_Res4;
				}
				a.errorCode = b.ReadInt32();
			}
			else if (num == 2)
			{
				if (a == null)
				{
					GS2C_Player_Daily_Info_Res gs2C_Player_Daily_Info_Res3 = new GS2C_Player_Daily_Info_Res();
					ProtoReader.NoteObject(gs2C_Player_Daily_Info_Res3, b);
					a = gs2C_Player_Daily_Info_Res3;
				}
				a.liveness = b.ReadInt32();
			}
			else if (num == 3)
			{
				if (a == null)
				{
					GS2C_Player_Daily_Info_Res gs2C_Player_Daily_Info_Res2 = new GS2C_Player_Daily_Info_Res();
					ProtoReader.NoteObject(gs2C_Player_Daily_Info_Res2, b);
					a = gs2C_Player_Daily_Info_Res2;
				}
				List<GS2C_Player_Daily_Info_Res.DaliyTask> list2 = a.tasks;
				if (list2 == null)
				{
					list2 = new List<GS2C_Player_Daily_Info_Res.DaliyTask>();
				}
				// Consecutive field-3 entries are read in one pass. Passing null makes
				// ReadDaliyTask build a fresh object for every element, so tasks are never merged.
				// ReadDaliyTask always returns non-null, so every task read is added.
				int fieldNumber2 = b.FieldNumber;
				do
				{
					List<GS2C_Player_Daily_Info_Res.DaliyTask> list3 = list2;
					SubItemToken token2 = ProtoReader.StartSubItem(b);
					GS2C_Player_Daily_Info_Res.DaliyTask item = MySerialize9.ReadDaliyTask(null, b);
					ProtoReader.EndSubItem(token2, b);
					list3.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber2));
			}
			else if (num == 4)
			{
				if (a == null)
				{
					GS2C_Player_Daily_Info_Res gs2C_Player_Daily_Info_Res = new GS2C_Player_Daily_Info_Res();
					ProtoReader.NoteObject(gs2C_Player_Daily_Info_Res, b);
					a = gs2C_Player_Daily_Info_Res;
				}
				List<int> list = a.rewardId;
				if (list == null)
				{
					list = new List<int>();
				}
				// Accepts both encodings of the reward ids, exactly as the status list is handled
				// above.
				if (b.WireType != WireType.String)
				{
					int fieldNumber = b.FieldNumber;
					do
					{
						list.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						list.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(token, b);
				}
			}
			else
			{
				if (a == null)
				{
					GS2C_Player_Daily_Info_Res gs2C_Player_Daily_Info_Res5 = new GS2C_Player_Daily_Info_Res();
					ProtoReader.NoteObject(gs2C_Player_Daily_Info_Res5, b);
					a = gs2C_Player_Daily_Info_Res5;
				}
				b.SkipField();
			}
		}
		if (a == null)
		{
			GS2C_Player_Daily_Info_Res gs2C_Player_Daily_Info_Res6 = new GS2C_Player_Daily_Info_Res();
			ProtoReader.NoteObject(gs2C_Player_Daily_Info_Res6, b);
			a = gs2C_Player_Daily_Info_Res6;
		}
		return a;
	}

	/// <summary>
	/// The message has one field, always written, so code 0 encodes as 08 00.
	/// </summary>
	private static void WriteGS2C_Player_Feed_Back_Res(GS2C_Player_Feed_Back_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(GS2C_Player_Feed_Back_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Player_Feed_Back_Res), a.GetType());
		}
		int errorCode = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(errorCode, b);
	}

	/// <summary>
	/// Decodes field 1 and skips the rest. An empty input yields a new instance.
	/// </summary>
	private static GS2C_Player_Feed_Back_Res ReadGS2C_Player_Feed_Back_Res(GS2C_Player_Feed_Back_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					GS2C_Player_Feed_Back_Res gs2C_Player_Feed_Back_Res = new GS2C_Player_Feed_Back_Res();
					ProtoReader.NoteObject(gs2C_Player_Feed_Back_Res, b);
					a = gs2C_Player_Feed_Back_Res;
				}
				a.errorCode = b.ReadInt32();
			}
			else
			{
				if (a == null)
				{
					GS2C_Player_Feed_Back_Res gs2C_Player_Feed_Back_Res2 = new GS2C_Player_Feed_Back_Res();
					ProtoReader.NoteObject(gs2C_Player_Feed_Back_Res2, b);
					a = gs2C_Player_Feed_Back_Res2;
				}
				b.SkipField();
			}
		}
		if (a == null)
		{
			GS2C_Player_Feed_Back_Res gs2C_Player_Feed_Back_Res3 = new GS2C_Player_Feed_Back_Res();
			ProtoReader.NoteObject(gs2C_Player_Feed_Back_Res3, b);
			a = gs2C_Player_Feed_Back_Res3;
		}
		return a;
	}

	/// <summary>
	/// All four fields are written unconditionally. An all-zero entry still encodes as 08 00 10 00
	/// 18 00 20 00, and the last header is 4 shifted left 3, which is 0x20.
	/// </summary>
	private static void WriteJob_Exp(GS2C_Player_Job_Exp_Res.Job_Exp a, ProtoWriter b)
	{
		if (a.GetType() != typeof(GS2C_Player_Job_Exp_Res.Job_Exp))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Player_Job_Exp_Res.Job_Exp), a.GetType());
		}
		int type = a.type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(type, b);
		int exp = a.exp;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(exp, b);
		int maxExp = a.maxExp;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(maxExp, b);
		int lv = a.lv;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(lv, b);
	}
}
