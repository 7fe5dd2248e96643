/*
 * Serializes and deserializes a group of server-to-client response messages with protobuf-net:
 * second- and third-round beauty voting results, the judging contestant lists, the third-stage
 * status, and building listings. Each message type has a Write method that emits numbered fields
 * to a ProtoWriter and a Read method that walks field headers from a ProtoReader until the current
 * message ends, merging values into a supplied instance or a newly created one. Nested and
 * repeated members are bracketed by StartSubItem/EndSubItem so each is length-delimited, and their
 * bodies are handled by sibling methods such as WriteContestants or ReadBeauty_Contestant. For
 * each type, the field numbers and wire types on the write side must match those on the read side.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591, CS0612, CS3021
public sealed partial class MySerialize7 : TypeModel {
	/// <summary>
	/// Writes the fields in ascending field-number order. errorCode (field 1) is always emitted,
	/// even when zero, while every other field is left out when it holds its default: 0 for ints,
	/// null or empty for strings. A reader then sees the field as absent and keeps whatever value
	/// its target already had. Example: payMoney 0 and reward 50 produce field 1, then field 3,
	/// with no field 2.
	/// </summary>
	private static void WriteGS2C_Beauty_Second_Vote_Res(rennotia.GS2C_Beauty_Second_Vote_Res obj, ProtoWriter dest) {
		// Rejects any runtime subtype, because this method writes only the fields of this exact
		// class and would not emit a subclass's extra members.
		if (obj.GetType() != typeof(rennotia.GS2C_Beauty_Second_Vote_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Second_Vote_Res), obj.GetType());
		int errorCode = obj.errorCode;
		// WireType.Variant selects varint encoding, so small non-negative values take few bytes
		// and a negative int32 takes ten.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int payMoney = obj.payMoney;
		if(payMoney != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(payMoney, dest);
		}
		int reward = obj.reward;
		if(reward != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(reward, dest);
		}
		string roleName = obj.roleName;
		// Null and empty strings are both skipped, so to the reader an empty name and a missing
		// one look the same.
		if(roleName != null && roleName != "") {
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(roleName, dest);
		}
		int targetNewRank = obj.targetNewRank;
		if(targetNewRank != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(targetNewRank, dest);
		}
		int targetNewTickets = obj.targetNewTickets;
		if(targetNewTickets != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(targetNewTickets, dest);
		}
		string girlName = obj.girlName;
		if(girlName != null && girlName != "") {
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			ProtoWriter.WriteString(girlName, dest);
		}
		int remainVotingNum = obj.remainVotingNum;
		if(remainVotingNum != 0) {
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(remainVotingNum, dest);
		}
	}
	/// <summary>
	/// Reads headers until ReadFieldHeader returns 0, which marks the end of this message or of the
	/// enclosing sub-item. obj may be null or an existing instance. In the latter case, fields
	/// present in the stream overwrite it and absent ones keep their current values. Fields may
	/// arrive in any order, and a repeated number overwrites the earlier value.
	/// </summary>
	private static rennotia.GS2C_Beauty_Second_Vote_Res ReadGS2C_Beauty_Second_Vote_Res(rennotia.GS2C_Beauty_Second_Vote_Res obj, ProtoReader source) {
		
		int field;
		while((field = source.ReadFieldHeader()) > 0) {
			if(field == 1) {
				// Each branch creates the instance on first need and registers it with the reader
				// through NoteObject before setting any field, which is why the same
				// create-and-note step appears in every branch.
				if (obj == null) {object created = new rennotia.GS2C_Beauty_Second_Vote_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Second_Vote_Res)created;}
				obj.errorCode = source.ReadInt32();
				continue;
			} else if(field == 2) {
				if (obj == null) {object created = new rennotia.GS2C_Beauty_Second_Vote_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Second_Vote_Res)created;}
				obj.payMoney = source.ReadInt32();
				continue;
			} else if(field == 3) {
				if (obj == null) {object created = new rennotia.GS2C_Beauty_Second_Vote_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Second_Vote_Res)created;}
				obj.reward = source.ReadInt32();
				continue;
			} else if(field == 4) {
				if (obj == null) {object created = new rennotia.GS2C_Beauty_Second_Vote_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Second_Vote_Res)created;}
				rennotia.GS2C_Beauty_Second_Vote_Res target = obj;
				string roleName = source.ReadString();
				// A null string from the reader leaves the current roleName in place rather than
				// clearing it.
				if (roleName != null) target.roleName = roleName;
				continue;
			} else if(field == 5) {
				if (obj == null) {object created = new rennotia.GS2C_Beauty_Second_Vote_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Second_Vote_Res)created;}
				obj.targetNewRank = source.ReadInt32();
				continue;
			} else if(field == 6) {
				if (obj == null) {object created = new rennotia.GS2C_Beauty_Second_Vote_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Second_Vote_Res)created;}
				obj.targetNewTickets = source.ReadInt32();
				continue;
			} else if(field == 7) {
				if (obj == null) {object created = new rennotia.GS2C_Beauty_Second_Vote_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Second_Vote_Res)created;}
				rennotia.GS2C_Beauty_Second_Vote_Res target = obj;
				string girlName = source.ReadString();
				if (girlName != null) target.girlName = girlName;
				continue;
			} else if(field == 8) {
				if (obj == null) {object created = new rennotia.GS2C_Beauty_Second_Vote_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Second_Vote_Res)created;}
				obj.remainVotingNum = source.ReadInt32();
				continue;
			}
			// Unknown field numbers are skipped so the reader stays aligned with the next header.
			// The instance is still created, so a stream holding only unfamiliar fields still
			// yields an object.
			if (obj == null) {object created = new rennotia.GS2C_Beauty_Second_Vote_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Second_Vote_Res)created;}
			source.SkipField();
		}
		// With an empty stream and a null obj, a default instance is created here, so the caller
		// gets a non-null result.
		if (obj == null) {object created = new rennotia.GS2C_Beauty_Second_Vote_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Second_Vote_Res)created;}
		return obj;
	}
	/// <summary>
	/// Writes each contestant as its own field-1 record rather than one packed block: a header,
	/// then a length-delimited sub-item whose body comes from WriteBeauty_Contestant. A null list
	/// writes nothing, and so does an empty one. Example: three contestants produce three
	/// consecutive field-1 records.
	/// </summary>
	private static void WriteContestants(rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants), obj.GetType());
		List<rennotia.Beauty_Contestant> contestants = obj.contestants;
		if (contestants != null) {
			List<rennotia.Beauty_Contestant> items = contestants;
			foreach (rennotia.Beauty_Contestant item in items) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				// The token from StartSubItem must be handed to the matching EndSubItem once the
				// body is written, which closes the length-delimited body. Each item's pair must
				// finish before the next item starts.
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteBeauty_Contestant(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}
	/// <summary>
	/// Reads repeated field 1 as contestant elements and skips any other field number.
	/// </summary>
	private static rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants ReadContestants(rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants obj, ProtoReader source) {
		
		int field;
		while((field = source.ReadFieldHeader()) > 0) {
			if(field == 1) {
				if (obj == null) {object created = new rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants)created;}
				List<rennotia.Beauty_Contestant> contestants = obj.contestants;
				if (contestants == null) {
				contestants = new List<rennotia.Beauty_Contestant>();
				}
				// The field number is captured so TryReadFieldHeader can keep consuming
				// consecutive records with the same number inside the do loop, instead of
				// returning to the outer loop for each element. For three field-1 records, the
				// first is entered through ReadFieldHeader and the next two through
				// TryReadFieldHeader. That call returns false at the first different header or at
				// the end, leaving that header for the outer loop.
				int fieldNumber = source.FieldNumber;
				do {
					List<rennotia.Beauty_Contestant> target = contestants;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Each element is read with null as the existing instance, so no earlier
					// element is passed in to be merged into.
					rennotia.Beauty_Contestant item = ReadBeauty_Contestant(null, source);
					// EndSubItem must follow the element read, so the reader finishes the
					// length-delimited body before it looks for the next header.
					ProtoReader.EndSubItem(token, source);
					target.Add(item);
				} while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (obj == null) {object created = new rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants)created;}
			source.SkipField();
		}
		if (obj == null) {object created = new rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants)created;}
		return obj;
	}
	/// <summary>
	/// Emits errorCode and JackpotNum unconditionally, even at zero, while myVoteNum is dropped at
	/// zero. contestantInfo is a list of groups. Each group is written as a field-2 sub-item
	/// containing its own repeated field-1 contestants through WriteContestants, so the wire
	/// nesting is message, then group, then contestant.
	/// </summary>
	private static void WriteGS2C_Beauty_Third_Enter_Judge_Res(rennotia.GS2C_Beauty_Third_Enter_Judge_Res obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(rennotia.GS2C_Beauty_Third_Enter_Judge_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Third_Enter_Judge_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants> contestantInfo = obj.contestantInfo;
		if (contestantInfo != null) {
			List<rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants> items = contestantInfo;
			foreach (rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants item in items) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteContestants(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// JackpotNum goes out as field 3 after all the repeated field-2 records and before field
		// 4. Readers accept any order, but this keeps the output sorted by field number.
		int jackpotNum = obj.JackpotNum;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(jackpotNum, dest);
		int myVoteNum = obj.myVoteNum;
		if(myVoteNum != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(myVoteNum, dest);
		}
	}
	/// <summary>
	/// Mirrors the writer field for field. Field-2 groups are read by ReadContestants inside their
	/// own sub-item, so each group's header loop stops at the group's end and not at the end of the
	/// outer message.
	/// </summary>
	private static rennotia.GS2C_Beauty_Third_Enter_Judge_Res ReadGS2C_Beauty_Third_Enter_Judge_Res(rennotia.GS2C_Beauty_Third_Enter_Judge_Res obj, ProtoReader source) {
		
		int field;
		while((field = source.ReadFieldHeader()) > 0) {
			if(field == 1) {
				if (obj == null) {object created = new rennotia.GS2C_Beauty_Third_Enter_Judge_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Third_Enter_Judge_Res)created;}
				obj.errorCode = source.ReadInt32();
				continue;
			} else if(field == 2) {
				if (obj == null) {object created = new rennotia.GS2C_Beauty_Third_Enter_Judge_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Third_Enter_Judge_Res)created;}
				List<rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants> contestantInfo = obj.contestantInfo;
				if (contestantInfo == null) {
				contestantInfo = new List<rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants>();
				}
				// fieldNumber is 2 here, so the do loop keeps reading groups while the next header
				// is also 2.
				int fieldNumber = source.FieldNumber;
				do {
					List<rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants> target = contestantInfo;
					SubItemToken token = ProtoReader.StartSubItem(source);
					rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants item = ReadContestants(null, source);
					ProtoReader.EndSubItem(token, source);
					target.Add(item);
				} while (source.TryReadFieldHeader(fieldNumber));
				continue;
			} else if(field == 3) {
				if (obj == null) {object created = new rennotia.GS2C_Beauty_Third_Enter_Judge_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Third_Enter_Judge_Res)created;}
				obj.JackpotNum = source.ReadInt32();
				continue;
			} else if(field == 4) {
				if (obj == null) {object created = new rennotia.GS2C_Beauty_Third_Enter_Judge_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Third_Enter_Judge_Res)created;}
				obj.myVoteNum = source.ReadInt32();
				continue;
			}
			if (obj == null) {object created = new rennotia.GS2C_Beauty_Third_Enter_Judge_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Third_Enter_Judge_Res)created;}
			source.SkipField();
		}
		if (obj == null) {object created = new rennotia.GS2C_Beauty_Third_Enter_Judge_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Third_Enter_Judge_Res)created;}
		return obj;
	}
	/// <summary>
	/// Writes fields 1 through 5 even when they hold defaults (zero or false), so a reader always
	/// receives them. remainTime is the one 64-bit value and goes through WriteInt64, still with
	/// the Variant wire type. myInfo, field 6, is written as a nested contestant sub-item only when
	/// it is non-null.
	/// </summary>
	private static void WriteGS2C_Beauty_Third_Stage_Res(rennotia.GS2C_Beauty_Third_Stage_Res obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(rennotia.GS2C_Beauty_Third_Stage_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Third_Stage_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int contestNumber = obj.contestNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(contestNumber, dest);
		long remainTime = obj.remainTime;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt64(remainTime, dest);
		int jackpotNum = obj.JackpotNum;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(jackpotNum, dest);
		bool isEnterThirdStage = obj.isEnterThirdStage;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		// The boolean goes out as a varint holding 0 or 1.
		ProtoWriter.WriteBoolean(isEnterThirdStage, dest);
		rennotia.Beauty_Contestant myInfo = obj.myInfo;
		if(myInfo != null) {
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(myInfo, dest);
			WriteBeauty_Contestant(myInfo, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}
	/// <summary>
	/// Assigns scalar fields directly. Field 6 is passed the current myInfo to fill instead of
	/// starting from null, unlike list elements.
	/// </summary>
	private static rennotia.GS2C_Beauty_Third_Stage_Res ReadGS2C_Beauty_Third_Stage_Res(rennotia.GS2C_Beauty_Third_Stage_Res obj, ProtoReader source) {
		
		int field;
		while((field = source.ReadFieldHeader()) > 0) {
			if(field == 1) {
				if (obj == null) {object created = new rennotia.GS2C_Beauty_Third_Stage_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Third_Stage_Res)created;}
				obj.errorCode = source.ReadInt32();
				continue;
			} else if(field == 2) {
				if (obj == null) {object created = new rennotia.GS2C_Beauty_Third_Stage_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Third_Stage_Res)created;}
				obj.contestNumber = source.ReadInt32();
				continue;
			} else if(field == 3) {
				if (obj == null) {object created = new rennotia.GS2C_Beauty_Third_Stage_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Third_Stage_Res)created;}
				// Field 3 is the only 64-bit field in this message, and it is read with ReadInt64
				// to match WriteInt64 on the write side.
				obj.remainTime = source.ReadInt64();
				continue;
			} else if(field == 4) {
				if (obj == null) {object created = new rennotia.GS2C_Beauty_Third_Stage_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Third_Stage_Res)created;}
				obj.JackpotNum = source.ReadInt32();
				continue;
			} else if(field == 5) {
				if (obj == null) {object created = new rennotia.GS2C_Beauty_Third_Stage_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Third_Stage_Res)created;}
				obj.isEnterThirdStage = source.ReadBoolean();
				continue;
			} else if(field == 6) {
				if (obj == null) {object created = new rennotia.GS2C_Beauty_Third_Stage_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Third_Stage_Res)created;}
				
				rennotia.GS2C_Beauty_Third_Stage_Res target = obj;
				// The current myInfo is handed to ReadBeauty_Contestant as the instance to fill. A
				// second field-6 record, or a pre-populated obj, therefore passes its existing
				// contestant object in rather than null. The result is stored back only when it is
				// non-null.
				rennotia.Beauty_Contestant myInfo = obj.myInfo;
				SubItemToken token = ProtoReader.StartSubItem(source);
				rennotia.Beauty_Contestant readInfo = ReadBeauty_Contestant(myInfo, source);
				ProtoReader.EndSubItem(token, source);
				if (readInfo != null) target.myInfo = readInfo;
				continue;
			}
			if (obj == null) {object created = new rennotia.GS2C_Beauty_Third_Stage_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Third_Stage_Res)created;}
			source.SkipField();
		}
		if (obj == null) {object created = new rennotia.GS2C_Beauty_Third_Stage_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Third_Stage_Res)created;}
		return obj;
	}
	/// <summary>
	/// errorCode is written always and voteNum only when nonzero. Example: errorCode 0 and voteNum
	/// 0 still produce one field-1 record, so the message body is never empty.
	/// </summary>
	private static void WriteGS2C_Beauty_Third_Vote_Res(rennotia.GS2C_Beauty_Third_Vote_Res obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(rennotia.GS2C_Beauty_Third_Vote_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Third_Vote_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int voteNum = obj.voteNum;
		if(voteNum != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(voteNum, dest);
		}
	}
	/// <summary>
	/// Any header other than 1 or 2 falls through to SkipField. With no input and a null obj, a
	/// default instance is returned.
	/// </summary>
	private static rennotia.GS2C_Beauty_Third_Vote_Res ReadGS2C_Beauty_Third_Vote_Res(rennotia.GS2C_Beauty_Third_Vote_Res obj, ProtoReader source) {
		
		int field;
		while((field = source.ReadFieldHeader()) > 0) {
			if(field == 1) {
				if (obj == null) {object created = new rennotia.GS2C_Beauty_Third_Vote_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Third_Vote_Res)created;}
				obj.errorCode = source.ReadInt32();
				continue;
			} else if(field == 2) {
				if (obj == null) {object created = new rennotia.GS2C_Beauty_Third_Vote_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Third_Vote_Res)created;}
				obj.voteNum = source.ReadInt32();
				continue;
			}
			if (obj == null) {object created = new rennotia.GS2C_Beauty_Third_Vote_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Third_Vote_Res)created;}
			source.SkipField();
		}
		if (obj == null) {object created = new rennotia.GS2C_Beauty_Third_Vote_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Beauty_Third_Vote_Res)created;}
		return obj;
	}
	/// <summary>
	/// Keeps defaults differently from the other writers here. id and param are always written,
	/// even at zero, and name is skipped only when null, so an empty string is still sent as a
	/// zero-length field-2 record.
	/// </summary>
	private static void WriteBuildings_Mes(rennotia.GS2C_Buildings_Res.Buildings_Mes obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(rennotia.GS2C_Buildings_Res.Buildings_Mes)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Buildings_Res.Buildings_Mes), obj.GetType());
		int id = obj.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(id, dest);
		string name = obj.name;
		if(name != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(name, dest);
		}
		int param = obj.param;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(param, dest);
	}
	/// <summary>
	/// Reads one building entry. Its header loop ends at the boundary of the sub-item opened by
	/// ReadGS2C_Buildings_Res, not at the end of the whole response.
	/// </summary>
	private static rennotia.GS2C_Buildings_Res.Buildings_Mes ReadBuildings_Mes(rennotia.GS2C_Buildings_Res.Buildings_Mes obj, ProtoReader source) {
		
		int field;
		while((field = source.ReadFieldHeader()) > 0) {
			if(field == 1) {
				if (obj == null) {object created = new rennotia.GS2C_Buildings_Res.Buildings_Mes(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Buildings_Res.Buildings_Mes)created;}
				obj.id = source.ReadInt32();
				continue;
			} else if(field == 2) {
				if (obj == null) {object created = new rennotia.GS2C_Buildings_Res.Buildings_Mes(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Buildings_Res.Buildings_Mes)created;}
				rennotia.GS2C_Buildings_Res.Buildings_Mes target = obj;
				string name = source.ReadString();
				// Keeps any earlier name when the string read is null.
				if (name != null) target.name = name;
				continue;
			} else if(field == 3) {
				if (obj == null) {object created = new rennotia.GS2C_Buildings_Res.Buildings_Mes(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Buildings_Res.Buildings_Mes)created;}
				obj.param = source.ReadInt32();
				continue;
			}
			if (obj == null) {object created = new rennotia.GS2C_Buildings_Res.Buildings_Mes(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Buildings_Res.Buildings_Mes)created;}
			source.SkipField();
		}
		if (obj == null) {object created = new rennotia.GS2C_Buildings_Res.Buildings_Mes(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Buildings_Res.Buildings_Mes)created;}
		return obj;
	}
	/// <summary>
	/// Writes errorCode, then each building entry as a field-2 sub-item, then the place fields 3 to
	/// 6. Each place field is omitted at its default: null or empty name, zero numbers. Example:
	/// placeNowCount 0 with placeTotalCount 10 writes field 6 but no field 5.
	/// </summary>
	private static void WriteGS2C_Buildings_Res(rennotia.GS2C_Buildings_Res obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(rennotia.GS2C_Buildings_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Buildings_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.GS2C_Buildings_Res.Buildings_Mes> mes = obj.mes;
		if (mes != null) {
			List<rennotia.GS2C_Buildings_Res.Buildings_Mes> items = mes;
			foreach (rennotia.GS2C_Buildings_Res.Buildings_Mes item in items) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteBuildings_Mes(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		string placeName = obj.placeName;
		if(placeName != null && placeName != "") {
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(placeName, dest);
		}
		int placeId = obj.placeId;
		if(placeId != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(placeId, dest);
		}
		int placeNowCount = obj.placeNowCount;
		if(placeNowCount != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(placeNowCount, dest);
		}
		int placeTotalCount = obj.placeTotalCount;
		if(placeTotalCount != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(placeTotalCount, dest);
		}
	}
	/// <summary>
	/// Reads the building list with the same consecutive-record loop used for contestant lists. The
	/// place fields are plain overwrites of whatever obj held.
	/// </summary>
	private static rennotia.GS2C_Buildings_Res ReadGS2C_Buildings_Res(rennotia.GS2C_Buildings_Res obj, ProtoReader source) {
		
		int field;
		while((field = source.ReadFieldHeader()) > 0) {
			if(field == 1) {
				if (obj == null) {object created = new rennotia.GS2C_Buildings_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Buildings_Res)created;}
				obj.errorCode = source.ReadInt32();
				continue;
			} else if(field == 2) {
				if (obj == null) {object created = new rennotia.GS2C_Buildings_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Buildings_Res)created;}
				List<rennotia.GS2C_Buildings_Res.Buildings_Mes> mes = obj.mes;
				if (mes == null) {
				mes = new List<rennotia.GS2C_Buildings_Res.Buildings_Mes>();
				}
				// fieldNumber is 2, so building entries are consumed while the next header stays
				// 2. The first other header is left for the outer loop to dispatch to fields 3 to
				// 6.
				int fieldNumber = source.FieldNumber;
				do {
					List<rennotia.GS2C_Buildings_Res.Buildings_Mes> target = mes;
					SubItemToken token = ProtoReader.StartSubItem(source);
					rennotia.GS2C_Buildings_Res.Buildings_Mes item = ReadBuildings_Mes(null, source);
					ProtoReader.EndSubItem(token, source);
					target.Add(item);
				} while (source.TryReadFieldHeader(fieldNumber));
				continue;
			} else if(field == 3) {
				if (obj == null) {object created = new rennotia.GS2C_Buildings_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Buildings_Res)created;}
				rennotia.GS2C_Buildings_Res target = obj;
				string placeName = source.ReadString();
				// Keeps any earlier placeName when the string read is null.
				if (placeName != null) target.placeName = placeName;
				continue;
			} else if(field == 4) {
				if (obj == null) {object created = new rennotia.GS2C_Buildings_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Buildings_Res)created;}
				obj.placeId = source.ReadInt32();
				continue;
			} else if(field == 5) {
				if (obj == null) {object created = new rennotia.GS2C_Buildings_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Buildings_Res)created;}
				obj.placeNowCount = source.ReadInt32();
				continue;
			} else if(field == 6) {
				if (obj == null) {object created = new rennotia.GS2C_Buildings_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Buildings_Res)created;}
				obj.placeTotalCount = source.ReadInt32();
				continue;
			}
			if (obj == null) {object created = new rennotia.GS2C_Buildings_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Buildings_Res)created;}
			source.SkipField();
		}
		if (obj == null) {object created = new rennotia.GS2C_Buildings_Res(); ProtoReader.NoteObject(created, source); obj = (rennotia.GS2C_Buildings_Res)created;}
		return obj;
	}
}
