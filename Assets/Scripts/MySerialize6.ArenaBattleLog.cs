/*
 * Encodes and decodes arena log, playback and battle-result messages with protobuf-net, hand-coded
 * per field for MySerialize6, a TypeModel. Each Write method emits field headers in field-number
 * order, and nested messages are wrapped in length-prefixed sub-items whose writing is delegated
 * to the matching Write method. Each Read method loops over field headers until the reader reports
 * the end of the current message or sub-item, and creates its result lazily on the first field. It
 * registers that result with NoteObject and skips unknown fields. Outer Read methods call the
 * element readers between StartSubItem and EndSubItem, so a caller must pair Start and End exactly
 * as shown.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;

using ProtoBuf.Meta;

using rennotia;

public sealed partial class MySerialize6 : TypeModel {
	/// <summary>
	/// Serializes an attacked-log response as field 1 (errorCode) followed by one field-2
	/// sub-message per list entry; entries are written through WriteArena_Attacked_Log.
	/// </summary>
	private static void WriteGS2C_Arena_Attacked_Log_Res(GS2C_Arena_Attacked_Log_Res obj, ProtoWriter writer)
	{
		// Only the exact type is accepted: a derived instance makes ThrowUnexpectedSubtype throw
		// before anything is written, because the field layout below covers only this class's
		// members.
		if (obj.GetType() != typeof(GS2C_Arena_Attacked_Log_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Arena_Attacked_Log_Res), obj.GetType());
		}
		// Unlike the optional fields elsewhere in this class, errorCode is written even when it is
		// zero. As a plain Int32 varint, a negative code takes ten bytes on the wire.
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		List<GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log> arenaAttackedLog = obj.arenaAttackedLog;
		// A null list writes nothing, and so does an empty one, so a reader cannot tell those two
		// cases apart.
		if (arenaAttackedLog != null)
		{
			List<GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log> logList = arenaAttackedLog;
			using (List<GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log>.Enumerator enumerator = logList.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log current = enumerator.Current;
					// The list is written unpacked, with its own header per element. Field 2 with
					// the length-delimited wire type gives tag byte (2 << 3) | 2 = 18.
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					// StartSubItem reserves the length prefix for the nested message, and
					// EndSubItem with the same token fills it in, so the element write must sit
					// between them.
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					MySerialize6.WriteArena_Attacked_Log(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
	}

	/// <summary>
	/// Reads an attacked-log response into obj, or into a new instance when obj is null. Field 1
	/// sets errorCode, each field-2 run appends entries, and any other field is skipped.
	/// </summary>
	private static GS2C_Arena_Attacked_Log_Res ReadGS2C_Arena_Attacked_Log_Res(GS2C_Arena_Attacked_Log_Res obj, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns zero at the end of the stream or of the enclosing sub-item,
		// which ends the loop. Fields may therefore arrive in any order.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					// Unknown field numbers still force creation of the result object before the
					// field is skipped. This keeps the object identity registered through
					// NoteObject consistent with the start of the message.
					if (obj == null)
					{
						GS2C_Arena_Attacked_Log_Res gS2C_Arena_Attacked_Log_Res = new GS2C_Arena_Attacked_Log_Res();
						// NoteObject records the new instance with the reader so reference
						// tracking can resolve it. It is called right after construction and
						// before any nested read.
						ProtoReader.NoteObject(gS2C_Arena_Attacked_Log_Res, reader);
						obj = gS2C_Arena_Attacked_Log_Res;
					}
					reader.SkipField();
				}
				else
				{
					if (obj == null)
					{
						GS2C_Arena_Attacked_Log_Res gS2C_Arena_Attacked_Log_Res2 = new GS2C_Arena_Attacked_Log_Res();
						ProtoReader.NoteObject(gS2C_Arena_Attacked_Log_Res2, reader);
						obj = gS2C_Arena_Attacked_Log_Res2;
					}
					// An existing list on obj is reused, so a second run of field-2 entries in the
					// same message appends to it rather than replacing it.
					List<GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log> logList = obj.arenaAttackedLog ?? new List<GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log>();
					int listField = reader.FieldNumber;
					// The first field-2 header has already been consumed by the loop condition, so
					// the body runs once before TryReadFieldHeader checks for another adjacent
					// header with the same number.
					do
					{
						List<GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log> target = logList;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Null is passed so every entry is a fresh object. Each nested read is
						// bracketed by StartSubItem and EndSubItem to honour the element's length
						// prefix.
						GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log item = MySerialize6.ReadArena_Attacked_Log(null, reader);
						ProtoReader.EndSubItem(token, reader);
						target.Add(item);
					}
					while (reader.TryReadFieldHeader(listField));
				}
			}
			else
			{
				if (obj == null)
				{
					GS2C_Arena_Attacked_Log_Res gS2C_Arena_Attacked_Log_Res3 = new GS2C_Arena_Attacked_Log_Res();
					ProtoReader.NoteObject(gS2C_Arena_Attacked_Log_Res3, reader);
					obj = gS2C_Arena_Attacked_Log_Res3;
				}
				obj.errorCode = reader.ReadInt32();
			}
		}
		// A message with no fields at all, such as an empty sub-item, still yields a new
		// registered instance, so these readers never return null.
		if (obj == null)
		{
			GS2C_Arena_Attacked_Log_Res gS2C_Arena_Attacked_Log_Res4 = new GS2C_Arena_Attacked_Log_Res();
			ProtoReader.NoteObject(gS2C_Arena_Attacked_Log_Res4, reader);
			obj = gS2C_Arena_Attacked_Log_Res4;
		}
		return obj;
	}

	/// <summary>
	/// Writes one battle-log entry. Zero numbers, false and null or empty strings are left out, so
	/// only fields with non-default values reach the wire.
	/// </summary>
	private static void WriteBattle_Log(GS2C_Arena_Battle_Log_Res.Battle_Log obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GS2C_Arena_Battle_Log_Res.Battle_Log))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Arena_Battle_Log_Res.Battle_Log), obj.GetType());
		}
		long attackRoleId = obj.attackRoleId;
		// An attackRoleId of 0 is skipped. For example, ids 0 and 42 produce no bytes and the
		// bytes 0x08 0x2A respectively.
		if (attackRoleId != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(attackRoleId, writer);
		}
		string attackName = obj.attackName;
		// Both null and "" are treated as absent, so a reader sees either case as a missing field
		// 2.
		if (attackName != null && !(attackName == ""))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(attackName, writer);
		}
		long defenseRoleId = obj.defenseRoleId;
		if (defenseRoleId != 0L)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt64(defenseRoleId, writer);
		}
		string defenseName = obj.defenseName;
		if (defenseName != null && !(defenseName == ""))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(defenseName, writer);
		}
		bool isWinner = obj.isWinner;
		// Only a true value is written, as the single varint byte 1 after tag 0x28. False is
		// conveyed by the absence of field 5.
		if (isWinner)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isWinner, writer);
		}
		long battleTime = obj.battleTime;
		if (battleTime != 0L)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt64(battleTime, writer);
		}
		int rankNumLast = obj.rankNumLast;
		if (rankNumLast != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rankNumLast, writer);
		}
		int rankNumNow = obj.rankNumNow;
		if (rankNumNow != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rankNumNow, writer);
		}
	}

	/// <summary>
	/// Reads one battle-log entry. The nested inequality tests act as a dispatch on field numbers 1
	/// to 8, each assigning one member; any field not sent keeps the value the new or supplied
	/// object already holds.
	/// </summary>
	private static GS2C_Arena_Battle_Log_Res.Battle_Log ReadBattle_Log(GS2C_Arena_Battle_Log_Res.Battle_Log obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (field != 4)
						{
							if (field != 5)
							{
								if (field != 6)
								{
									if (field != 7)
									{
										if (field != 8)
										{
											// Any number outside 1 to 8 is skipped, so fields
											// added by a newer sender do not break this reader.
											if (obj == null)
											{
												GS2C_Arena_Battle_Log_Res.Battle_Log battle_Log = new GS2C_Arena_Battle_Log_Res.Battle_Log();
												ProtoReader.NoteObject(battle_Log, reader);
												obj = battle_Log;
											}
											reader.SkipField();
										}
										else
										{
											if (obj == null)
											{
												GS2C_Arena_Battle_Log_Res.Battle_Log battle_Log2 = new GS2C_Arena_Battle_Log_Res.Battle_Log();
												ProtoReader.NoteObject(battle_Log2, reader);
												obj = battle_Log2;
											}
											obj.rankNumNow = reader.ReadInt32();
										}
									}
									else
									{
										if (obj == null)
										{
											GS2C_Arena_Battle_Log_Res.Battle_Log battle_Log3 = new GS2C_Arena_Battle_Log_Res.Battle_Log();
											ProtoReader.NoteObject(battle_Log3, reader);
											obj = battle_Log3;
										}
										// rankNumLast and rankNumNow (field 8) are read as Int32
										// varints, matching the WriteInt32 calls in
										// WriteBattle_Log.
										obj.rankNumLast = reader.ReadInt32();
									}
								}
								else
								{
									if (obj == null)
									{
										GS2C_Arena_Battle_Log_Res.Battle_Log battle_Log4 = new GS2C_Arena_Battle_Log_Res.Battle_Log();
										ProtoReader.NoteObject(battle_Log4, reader);
										obj = battle_Log4;
									}
									obj.battleTime = reader.ReadInt64();
								}
							}
							else
							{
								if (obj == null)
								{
									GS2C_Arena_Battle_Log_Res.Battle_Log battle_Log5 = new GS2C_Arena_Battle_Log_Res.Battle_Log();
									ProtoReader.NoteObject(battle_Log5, reader);
									obj = battle_Log5;
								}
								obj.isWinner = reader.ReadBoolean();
							}
						}
						else
						{
							if (obj == null)
							{
								GS2C_Arena_Battle_Log_Res.Battle_Log battle_Log6 = new GS2C_Arena_Battle_Log_Res.Battle_Log();
								ProtoReader.NoteObject(battle_Log6, reader);
								obj = battle_Log6;
							}
							string defenseName = reader.ReadString();
							// A null result leaves any earlier defenseName on a supplied object
							// untouched instead of clearing it.
							if (defenseName != null)
							{
								obj.defenseName = defenseName;
							}
						}
					}
					else
					{
						if (obj == null)
						{
							GS2C_Arena_Battle_Log_Res.Battle_Log battle_Log7 = new GS2C_Arena_Battle_Log_Res.Battle_Log();
							ProtoReader.NoteObject(battle_Log7, reader);
							obj = battle_Log7;
						}
						obj.defenseRoleId = reader.ReadInt64();
					}
				}
				else
				{
					if (obj == null)
					{
						GS2C_Arena_Battle_Log_Res.Battle_Log battle_Log8 = new GS2C_Arena_Battle_Log_Res.Battle_Log();
						ProtoReader.NoteObject(battle_Log8, reader);
						obj = battle_Log8;
					}
					string attackName = reader.ReadString();
					// Same rule as defenseName: only a non-null string overwrites attackName.
					if (attackName != null)
					{
						obj.attackName = attackName;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					GS2C_Arena_Battle_Log_Res.Battle_Log battle_Log9 = new GS2C_Arena_Battle_Log_Res.Battle_Log();
					ProtoReader.NoteObject(battle_Log9, reader);
					obj = battle_Log9;
				}
				obj.attackRoleId = reader.ReadInt64();
			}
		}
		if (obj == null)
		{
			GS2C_Arena_Battle_Log_Res.Battle_Log battle_Log10 = new GS2C_Arena_Battle_Log_Res.Battle_Log();
			ProtoReader.NoteObject(battle_Log10, reader);
			obj = battle_Log10;
		}
		return obj;
	}

	/// <summary>
	/// Serializes a battle-log response with the same shape as the attacked-log response. errorCode
	/// is always written as field 1, then each non-null list entry becomes a field-2 sub-item built
	/// by WriteBattle_Log.
	/// </summary>
	private static void WriteGS2C_Arena_Battle_Log_Res(GS2C_Arena_Battle_Log_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GS2C_Arena_Battle_Log_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Arena_Battle_Log_Res), obj.GetType());
		}
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		List<GS2C_Arena_Battle_Log_Res.Battle_Log> battleLog = obj.battleLog;
		if (battleLog != null)
		{
			List<GS2C_Arena_Battle_Log_Res.Battle_Log> logList = battleLog;
			using (List<GS2C_Arena_Battle_Log_Res.Battle_Log>.Enumerator enumerator = logList.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					GS2C_Arena_Battle_Log_Res.Battle_Log current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					MySerialize6.WriteBattle_Log(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
	}

	/// <summary>
	/// Mirrors WriteGS2C_Arena_Battle_Log_Res. Field 1 sets errorCode, consecutive field-2 entries
	/// are decoded with ReadBattle_Log, and other fields are skipped.
	/// </summary>
	private static GS2C_Arena_Battle_Log_Res ReadGS2C_Arena_Battle_Log_Res(GS2C_Arena_Battle_Log_Res obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (obj == null)
					{
						GS2C_Arena_Battle_Log_Res gS2C_Arena_Battle_Log_Res = new GS2C_Arena_Battle_Log_Res();
						ProtoReader.NoteObject(gS2C_Arena_Battle_Log_Res, reader);
						obj = gS2C_Arena_Battle_Log_Res;
					}
					reader.SkipField();
				}
				else
				{
					if (obj == null)
					{
						GS2C_Arena_Battle_Log_Res gS2C_Arena_Battle_Log_Res2 = new GS2C_Arena_Battle_Log_Res();
						ProtoReader.NoteObject(gS2C_Arena_Battle_Log_Res2, reader);
						obj = gS2C_Arena_Battle_Log_Res2;
					}
					// Reusing an existing battleLog lets multiple field-2 runs in one message
					// accumulate into a single list.
					List<GS2C_Arena_Battle_Log_Res.Battle_Log> logList = obj.battleLog ?? new List<GS2C_Arena_Battle_Log_Res.Battle_Log>();
					int listField = reader.FieldNumber;
					do
					{
						List<GS2C_Arena_Battle_Log_Res.Battle_Log> target = logList;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						GS2C_Arena_Battle_Log_Res.Battle_Log item = MySerialize6.ReadBattle_Log(null, reader);
						ProtoReader.EndSubItem(token, reader);
						target.Add(item);
					}
					while (reader.TryReadFieldHeader(listField));
				}
			}
			else
			{
				if (obj == null)
				{
					GS2C_Arena_Battle_Log_Res gS2C_Arena_Battle_Log_Res3 = new GS2C_Arena_Battle_Log_Res();
					ProtoReader.NoteObject(gS2C_Arena_Battle_Log_Res3, reader);
					obj = gS2C_Arena_Battle_Log_Res3;
				}
				obj.errorCode = reader.ReadInt32();
			}
		}
		if (obj == null)
		{
			GS2C_Arena_Battle_Log_Res gS2C_Arena_Battle_Log_Res4 = new GS2C_Arena_Battle_Log_Res();
			ProtoReader.NoteObject(gS2C_Arena_Battle_Log_Res4, reader);
			obj = gS2C_Arena_Battle_Log_Res4;
		}
		return obj;
	}

	/// <summary>
	/// Serializes a playback response. errorCode is always field 1, and the nested battle result
	/// goes in field 2 through WriteGS2C_BattleNew_Res inside a length-prefixed sub-item.
	/// </summary>
	private static void WriteGS2C_Arena_Battle_Playback_Res(GS2C_Arena_Battle_Playback_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GS2C_Arena_Battle_Playback_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Arena_Battle_Playback_Res), obj.GetType());
		}
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		GS2C_BattleNew_Res battleRes = obj.battleRes;
		// A null battleRes omits field 2 entirely rather than writing an empty sub-message.
		if (battleRes != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(battleRes, writer);
			MySerialize6.WriteGS2C_BattleNew_Res(battleRes, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	/// <summary>
	/// Reads a playback response. Field 1 sets errorCode, field 2 decodes a nested battle result,
	/// and other fields are skipped.
	/// </summary>
	private static GS2C_Arena_Battle_Playback_Res ReadGS2C_Arena_Battle_Playback_Res(GS2C_Arena_Battle_Playback_Res obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (obj == null)
					{
						GS2C_Arena_Battle_Playback_Res gS2C_Arena_Battle_Playback_Res = new GS2C_Arena_Battle_Playback_Res();
						ProtoReader.NoteObject(gS2C_Arena_Battle_Playback_Res, reader);
						obj = gS2C_Arena_Battle_Playback_Res;
					}
					reader.SkipField();
				}
				else
				{
					if (obj == null)
					{
						GS2C_Arena_Battle_Playback_Res gS2C_Arena_Battle_Playback_Res2 = new GS2C_Arena_Battle_Playback_Res();
						ProtoReader.NoteObject(gS2C_Arena_Battle_Playback_Res2, reader);
						obj = gS2C_Arena_Battle_Playback_Res2;
					}
					GS2C_Arena_Battle_Playback_Res target = obj;
					// The current battleRes is handed to ReadGS2C_BattleNew_Res so that a repeated
					// field 2 can be read into the same instance rather than a new one.
					GS2C_BattleNew_Res existing = obj.battleRes;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					GS2C_BattleNew_Res gS2C_BattleNew_Res = MySerialize6.ReadGS2C_BattleNew_Res(existing, reader);
					ProtoReader.EndSubItem(token, reader);
					// Only a non-null result replaces battleRes, so a failed or empty nested read
					// does not erase an earlier value.
					if (gS2C_BattleNew_Res != null)
					{
						target.battleRes = gS2C_BattleNew_Res;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					GS2C_Arena_Battle_Playback_Res gS2C_Arena_Battle_Playback_Res3 = new GS2C_Arena_Battle_Playback_Res();
					ProtoReader.NoteObject(gS2C_Arena_Battle_Playback_Res3, reader);
					obj = gS2C_Arena_Battle_Playback_Res3;
				}
				obj.errorCode = reader.ReadInt32();
			}
		}
		if (obj == null)
		{
			GS2C_Arena_Battle_Playback_Res gS2C_Arena_Battle_Playback_Res4 = new GS2C_Arena_Battle_Playback_Res();
			ProtoReader.NoteObject(gS2C_Arena_Battle_Playback_Res4, reader);
			obj = gS2C_Arena_Battle_Playback_Res4;
		}
		return obj;
	}

	/// <summary>
	/// Writes one battle round as up to seven Int32 varints, fields 1 to 7. Any member equal to
	/// zero is omitted.
	/// </summary>
	private static void WriteBattle_Round(GS2C_Arena_Battle_Res.Battle_Round obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GS2C_Arena_Battle_Res.Battle_Round))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Arena_Battle_Res.Battle_Round), obj.GetType());
		}
		int roundType = obj.roundType;
		if (roundType != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(roundType, writer);
		}
		int attackScore = obj.attackScore;
		if (attackScore != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(attackScore, writer);
		}
		int defenseScore = obj.defenseScore;
		if (defenseScore != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(defenseScore, writer);
		}
		int bodyPart = obj.bodyPart1;
		if (bodyPart != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(bodyPart, writer);
		}
		int bodyPart2 = obj.bodyPart2;
		if (bodyPart2 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(bodyPart2, writer);
		}
		int attackNature = obj.attackNature;
		if (attackNature != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(attackNature, writer);
		}
		int defenseNature = obj.defenseNature;
		if (defenseNature != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(defenseNature, writer);
		}
	}

	/// <summary>
	/// Reads one battle round. Field numbers 1 to 7 map to the same members WriteBattle_Round
	/// emits, in the same order, and any other field is skipped.
	/// </summary>
	private static GS2C_Arena_Battle_Res.Battle_Round ReadBattle_Round(GS2C_Arena_Battle_Res.Battle_Round obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (field != 4)
						{
							if (field != 5)
							{
								if (field != 6)
								{
									if (field != 7)
									{
										if (obj == null)
										{
											GS2C_Arena_Battle_Res.Battle_Round battle_Round = new GS2C_Arena_Battle_Res.Battle_Round();
											ProtoReader.NoteObject(battle_Round, reader);
											obj = battle_Round;
										}
										reader.SkipField();
									}
									else
									{
										if (obj == null)
										{
											GS2C_Arena_Battle_Res.Battle_Round battle_Round2 = new GS2C_Arena_Battle_Res.Battle_Round();
											ProtoReader.NoteObject(battle_Round2, reader);
											obj = battle_Round2;
										}
										obj.defenseNature = reader.ReadInt32();
									}
								}
								else
								{
									if (obj == null)
									{
										GS2C_Arena_Battle_Res.Battle_Round battle_Round3 = new GS2C_Arena_Battle_Res.Battle_Round();
										ProtoReader.NoteObject(battle_Round3, reader);
										obj = battle_Round3;
									}
									obj.attackNature = reader.ReadInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									GS2C_Arena_Battle_Res.Battle_Round battle_Round4 = new GS2C_Arena_Battle_Res.Battle_Round();
									ProtoReader.NoteObject(battle_Round4, reader);
									obj = battle_Round4;
								}
								obj.bodyPart2 = reader.ReadInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								GS2C_Arena_Battle_Res.Battle_Round battle_Round5 = new GS2C_Arena_Battle_Res.Battle_Round();
								ProtoReader.NoteObject(battle_Round5, reader);
								obj = battle_Round5;
							}
							// Field 4 fills bodyPart1 and field 5 fills bodyPart2. Swapping these
							// numbers here or in the writer would silently exchange the two
							// values.
							obj.bodyPart1 = reader.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							GS2C_Arena_Battle_Res.Battle_Round battle_Round6 = new GS2C_Arena_Battle_Res.Battle_Round();
							ProtoReader.NoteObject(battle_Round6, reader);
							obj = battle_Round6;
						}
						obj.defenseScore = reader.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						GS2C_Arena_Battle_Res.Battle_Round battle_Round7 = new GS2C_Arena_Battle_Res.Battle_Round();
						ProtoReader.NoteObject(battle_Round7, reader);
						obj = battle_Round7;
					}
					obj.attackScore = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					GS2C_Arena_Battle_Res.Battle_Round battle_Round8 = new GS2C_Arena_Battle_Res.Battle_Round();
					ProtoReader.NoteObject(battle_Round8, reader);
					obj = battle_Round8;
				}
				obj.roundType = reader.ReadInt32();
			}
		}
		if (obj == null)
		{
			GS2C_Arena_Battle_Res.Battle_Round battle_Round9 = new GS2C_Arena_Battle_Res.Battle_Round();
			ProtoReader.NoteObject(battle_Round9, reader);
			obj = battle_Round9;
		}
		return obj;
	}

	/// <summary>
	/// Serializes an arena battle result. errorCode is always written, then optional scalars, two
	/// unpacked Int32 lists, the nested rounds and the closing rank and reward numbers, in field
	/// order 1 to 14.
	/// </summary>
	private static void WriteGS2C_Arena_Battle_Res(GS2C_Arena_Battle_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GS2C_Arena_Battle_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Arena_Battle_Res), obj.GetType());
		}
		int errorCode = obj.errorCode;
		// Field 1 is always present, even as 0, so the reader always receives an explicit error
		// code.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int attackGirlId = obj.attackGirlId;
		if (attackGirlId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(attackGirlId, writer);
		}
		List<int> attackCloth = obj.attackCloth;
		// attackCloth is written unpacked. [5, 7] becomes 0x18 0x05 0x18 0x07, with tag (3 << 3) |
		// 0 = 24 before every value, and an empty list writes nothing.
		if (attackCloth != null)
		{
			using (List<int>.Enumerator enumerator = attackCloth.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					int current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
					ProtoWriter.WriteInt32(current, writer);
				}
			}
		}
		long defenseRoleId = obj.defenseRoleId;
		if (defenseRoleId != 0L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt64(defenseRoleId, writer);
		}
		string defenseRoleName = obj.defenseRoleName;
		if (defenseRoleName != null && !(defenseRoleName == ""))
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(defenseRoleName, writer);
		}
		int defenseGirlId = obj.defenseGirlId;
		if (defenseGirlId != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(defenseGirlId, writer);
		}
		string defenseGirlName = obj.defenseGirlName;
		if (defenseGirlName != null && !(defenseGirlName == ""))
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			ProtoWriter.WriteString(defenseGirlName, writer);
		}
		List<int> defenseCloth = obj.defenseCloth;
		// defenseCloth follows the same unpacked rule under field 8, tag byte 0x40 per element.
		if (defenseCloth != null)
		{
			using (List<int>.Enumerator enumerator2 = defenseCloth.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					int current2 = enumerator2.Current;
					ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
					ProtoWriter.WriteInt32(current2, writer);
				}
			}
		}
		// natureWinner is written with WriteInt64, so a reader must decode field 9 as a 64-bit
		// value and not as Int32.
		long natureWinner = obj.natureWinner;
		if (natureWinner != 0L)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt64(natureWinner, writer);
		}
		List<GS2C_Arena_Battle_Res.Battle_Round> rounds = obj.rounds;
		if (rounds != null)
		{
			List<GS2C_Arena_Battle_Res.Battle_Round> roundList = rounds;
			using (List<GS2C_Arena_Battle_Res.Battle_Round>.Enumerator enumerator3 = roundList.GetEnumerator())
			{
				while (enumerator3.MoveNext())
				{
					GS2C_Arena_Battle_Res.Battle_Round current3 = enumerator3.Current;
					// Each round is its own field-10 sub-message, tag (10 << 3) | 2 = 82, and the
					// entries keep the list's order on the wire.
					ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current3, writer);
					MySerialize6.WriteBattle_Round(current3, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		bool isWin = obj.isWin;
		// As with isWinner, only true is written; false is implied when field 11 is missing.
		if (isWin)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isWin, writer);
		}
		int rankLast = obj.rankLast;
		if (rankLast != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rankLast, writer);
		}
		int rankNow = obj.rankNow;
		if (rankNow != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rankNow, writer);
		}
		// rewardContact is the last field, number 14 (tag 112). Like the ranks, it is dropped when
		// zero.
		int rewardContact = obj.rewardContact;
		if (rewardContact != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rewardContact, writer);
		}
	}
}
