/*
 * Encodes and decodes several game messages in the protobuf wire format, as static per-type
 * routines on the MySerialize11 type model built on protobuf-net's ProtoWriter and ProtoReader.
 * Each Write method rejects subclasses and then emits fields in ascending field number. Nested and
 * repeated messages are wrapped in StartSubItem/EndSubItem and handed to the child type's Write
 * method. Each Read method loops over field headers until the reader reports the end of the
 * current message, dispatches on field number, creates its target lazily and skips unknown fields.
 * A type's Write and Read must agree on field numbers and wire types, because the reader only
 * recognises the numbers the writer emits.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;

public sealed partial class MySerialize11 : TypeModel
{
	/// <summary>
	/// Writes all nine int fields unconditionally, zeros included. An all-default attribute block
	/// therefore still costs 18 bytes: each field number from 1 to 9 fits in a one-byte header, and
	/// a zero value takes one byte. The caller supplies the enclosing length prefix through
	/// StartSubItem.
	/// </summary>
	private static void WritePlayer_Study_Attr(Player_Short_Info_Res.Player_Study_Attr a, ProtoWriter b)
	{
		// a.GetType() needs a non-null argument. An exact type match is required, so a derived
		// object is never written with this layout.
		bool flag = a.GetType() != typeof(Player_Short_Info_Res.Player_Study_Attr);
		if (flag)
		{
			// Throws, so no field of a derived instance reaches the stream.
			TypeModel.ThrowUnexpectedSubtype(typeof(Player_Short_Info_Res.Player_Study_Attr), a.GetType());
		}
		int faculty_ID = a.Faculty_ID;
		// Int32 values go out as plain varints. A small non-negative value takes one byte, while a
		// negative value such as -1 takes ten.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(faculty_ID, b);
		int study_Literature = a.Study_Literature;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(study_Literature, b);
		int study_Math = a.Study_Math;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(study_Math, b);
		int study_Language = a.Study_Language;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(study_Language, b);
		int study_Technology = a.Study_Technology;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteInt32(study_Technology, b);
		int study_Sports = a.Study_Sports;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		ProtoWriter.WriteInt32(study_Sports, b);
		int study_Art = a.Study_Art;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
		ProtoWriter.WriteInt32(study_Art, b);
		int family = a.Family;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
		ProtoWriter.WriteInt32(family, b);
		int term_ID = a.Term_ID;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
		ProtoWriter.WriteInt32(term_ID, b);
	}

	/// <summary>
	/// Merges fields into a, or into a new instance when a is null, and returns that instance.
	/// Fields may arrive in any order. When a field number repeats, the later value overwrites the
	/// earlier one, so the last occurrence wins.
	/// </summary>
	private static Player_Short_Info_Res.Player_Study_Attr ReadPlayer_Study_Attr(Player_Short_Info_Res.Player_Study_Attr a, ProtoReader b)
	{
		int num;
		// ReadFieldHeader returns zero at the end of the current sub-item or stream, which ends
		// the loop. The caller's EndSubItem then closes the length-delimited block.
		while ((num = b.ReadFieldHeader()) > 0)
		{
			bool flag = num != 1;
			if (flag)
			{
				bool flag2 = num != 2;
				if (flag2)
				{
					bool flag3 = num != 3;
					if (flag3)
					{
						bool flag4 = num != 4;
						if (flag4)
						{
							bool flag5 = num != 5;
							if (flag5)
							{
								bool flag6 = num != 6;
								if (flag6)
								{
									bool flag7 = num != 7;
									if (flag7)
									{
										bool flag8 = num != 8;
										if (flag8)
										{
											bool flag9 = num != 9;
											if (flag9)
											{
												// Unknown field numbers are skipped according to
												// their wire type, so a block carrying extra fields
												// still decodes. The instance is created first, so
												// even a block holding only unknown fields yields an
												// object.
												bool flag10 = a == null;
												if (flag10)
												{
													// Creation is lazy. The new object is registered
													// with the reader through NoteObject right away,
													// before any value is stored in it.
													a = new Player_Short_Info_Res.Player_Study_Attr();
													ProtoReader.NoteObject(a, b);
												}
												b.SkipField();
											}
											else
											{
												bool flag11 = a == null;
												if (flag11)
												{
													a = new Player_Short_Info_Res.Player_Study_Attr();
													ProtoReader.NoteObject(a, b);
												}
												a.Term_ID = b.ReadInt32();
											}
										}
										else
										{
											bool flag12 = a == null;
											if (flag12)
											{
												a = new Player_Short_Info_Res.Player_Study_Attr();
												ProtoReader.NoteObject(a, b);
											}
											a.Family = b.ReadInt32();
										}
									}
									else
									{
										bool flag13 = a == null;
										if (flag13)
										{
											a = new Player_Short_Info_Res.Player_Study_Attr();
											ProtoReader.NoteObject(a, b);
										}
										a.Study_Art = b.ReadInt32();
									}
								}
								else
								{
									bool flag14 = a == null;
									if (flag14)
									{
										a = new Player_Short_Info_Res.Player_Study_Attr();
										ProtoReader.NoteObject(a, b);
									}
									a.Study_Sports = b.ReadInt32();
								}
							}
							else
							{
								bool flag15 = a == null;
								if (flag15)
								{
									a = new Player_Short_Info_Res.Player_Study_Attr();
									ProtoReader.NoteObject(a, b);
								}
								a.Study_Technology = b.ReadInt32();
							}
						}
						else
						{
							bool flag16 = a == null;
							if (flag16)
							{
								a = new Player_Short_Info_Res.Player_Study_Attr();
								ProtoReader.NoteObject(a, b);
							}
							a.Study_Language = b.ReadInt32();
						}
					}
					else
					{
						bool flag17 = a == null;
						if (flag17)
						{
							a = new Player_Short_Info_Res.Player_Study_Attr();
							ProtoReader.NoteObject(a, b);
						}
						a.Study_Math = b.ReadInt32();
					}
				}
				else
				{
					bool flag18 = a == null;
					if (flag18)
					{
						a = new Player_Short_Info_Res.Player_Study_Attr();
						ProtoReader.NoteObject(a, b);
					}
					a.Study_Literature = b.ReadInt32();
				}
			}
			else
			{
				bool flag19 = a == null;
				if (flag19)
				{
					a = new Player_Short_Info_Res.Player_Study_Attr();
					ProtoReader.NoteObject(a, b);
				}
				a.Faculty_ID = b.ReadInt32();
			}
		}
		// An empty block with no fields arrives here with a still null. This step guarantees a
		// non-null return in every case.
		bool flag20 = a == null;
		if (flag20)
		{
			a = new Player_Short_Info_Res.Player_Study_Attr();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Only errorCode is always written. Every other scalar is omitted at its default (zero, null
	/// or empty string), so a response with all defaults encodes as two bytes: header byte 8 (field
	/// 1, wire type 0) followed by value 0.
	/// </summary>
	private static void WritePlayer_Short_Info_Res(Player_Short_Info_Res a, ProtoWriter b)
	{
		bool flag = a.GetType() != typeof(Player_Short_Info_Res);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Player_Short_Info_Res), a.GetType());
		}
		int errorCode = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(errorCode, b);
		long roleId = a.roleId;
		// Zero is omitted, so on reading, roleId keeps whatever value the target instance already
		// holds.
		bool flag2 = roleId != 0L;
		if (flag2)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt64(roleId, b);
		}
		int campId = a.campId;
		bool flag3 = campId != 0;
		if (flag3)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(campId, b);
		}
		string admiral_Avatar = a.Admiral_Avatar;
		// Null and empty strings are both treated as absent, so an empty name is never sent.
		bool flag4 = admiral_Avatar != null && admiral_Avatar != "";
		if (flag4)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(admiral_Avatar, b);
		}
		string roleFleetName = a.roleFleetName;
		bool flag5 = roleFleetName != null && roleFleetName != "";
		if (flag5)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			ProtoWriter.WriteString(roleFleetName, b);
		}
		int admiralDegree = a.admiralDegree;
		bool flag6 = admiralDegree != 0;
		if (flag6)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(admiralDegree, b);
		}
		int roleRank = a.roleRank;
		bool flag7 = roleRank != 0;
		if (flag7)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(roleRank, b);
		}
		int vipDegree = a.vipDegree;
		bool flag8 = vipDegree != 0;
		if (flag8)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(vipDegree, b);
		}
		int deviceModel = a.deviceModel;
		bool flag9 = deviceModel != 0;
		if (flag9)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(deviceModel, b);
		}
		Role_Formation roleFormation = a.roleFormation;
		bool flag10 = roleFormation != null;
		if (flag10)
		{
			// Nested messages use the length-delimited wire type. StartSubItem and EndSubItem
			// place the length prefix around the bytes WriteRole_Formation produces, and each
			// token must be ended in the order it was started.
			ProtoWriter.WriteFieldHeader(10, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(roleFormation, b);
			MySerialize11.WriteRole_Formation(roleFormation, b);
			ProtoWriter.EndSubItem(token, b);
		}
		Player_Short_Info_Res.Player_Study_Attr playerAttr = a.playerAttr;
		bool flag11 = playerAttr != null;
		if (flag11)
		{
			// Reuses WritePlayer_Study_Attr from above, so whenever playerAttr is present the
			// nested block holds all nine attribute fields.
			ProtoWriter.WriteFieldHeader(11, WireType.String, b);
			SubItemToken token2 = ProtoWriter.StartSubItem(playerAttr, b);
			MySerialize11.WritePlayer_Study_Attr(playerAttr, b);
			ProtoWriter.EndSubItem(token2, b);
		}
		string schoolName = a.schoolName;
		bool flag12 = schoolName != null && schoolName != "";
		if (flag12)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, b);
			ProtoWriter.WriteString(schoolName, b);
		}
		List<Role_Girl> roleGirls = a.roleGirls;
		bool flag13 = roleGirls != null;
		// A null list and an empty list both write nothing, so the reader cannot tell them apart.
		if (flag13)
		{
			foreach (Role_Girl role_Girl in roleGirls)
			{
				// Each element gets its own field 13 header, which is the non-packed repeated
				// layout. Three girls produce three consecutive length-delimited blocks, each
				// starting with header byte 106 (13 shifted left by three, plus wire type 2).
				ProtoWriter.WriteFieldHeader(13, WireType.String, b);
				SubItemToken token3 = ProtoWriter.StartSubItem(role_Girl, b);
				MySerialize11.WriteRole_Girl(role_Girl, b);
				ProtoWriter.EndSubItem(token3, b);
			}
		}
	}

	/// <summary>
	/// Decodes into a or a new instance using the same dispatch and lazy-creation scheme as
	/// ReadPlayer_Study_Attr. Nested messages are merged into existing values, and field 13 is read
	/// as a run of repeated sub-items.
	/// </summary>
	private static Player_Short_Info_Res ReadPlayer_Short_Info_Res(Player_Short_Info_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			bool flag = num != 1;
			if (flag)
			{
				bool flag2 = num != 2;
				if (flag2)
				{
					bool flag3 = num != 3;
					if (flag3)
					{
						bool flag4 = num != 4;
						if (flag4)
						{
							bool flag5 = num != 5;
							if (flag5)
							{
								bool flag6 = num != 6;
								if (flag6)
								{
									bool flag7 = num != 7;
									if (flag7)
									{
										bool flag8 = num != 8;
										if (flag8)
										{
											bool flag9 = num != 9;
											if (flag9)
											{
												bool flag10 = num != 10;
												if (flag10)
												{
													bool flag11 = num != 11;
													if (flag11)
													{
														bool flag12 = num != 12;
														if (flag12)
														{
															bool flag13 = num != 13;
															if (flag13)
															{
																bool flag14 = a == null;
																if (flag14)
																{
																	a = new Player_Short_Info_Res();
																	ProtoReader.NoteObject(a, b);
																}
																// SkipField must consume the field's whole payload
																// according to its wire type. Otherwise the next
																// ReadFieldHeader would start reading inside that
																// data.
																b.SkipField();
															}
															else
															{
																bool flag15 = a == null;
																if (flag15)
																{
																	a = new Player_Short_Info_Res();
																	ProtoReader.NoteObject(a, b);
																}
																// Uses the list currently held by roleGirls when
																// there is one; otherwise a new list is created for
																// this run of items.
																List<Role_Girl> roleGirls = a.roleGirls;
																if (roleGirls == null)
																{
																	roleGirls = new List<Role_Girl>();
																}
																// The field number is captured so the loop below
																// keeps consuming headers only while they repeat
																// field 13.
																int fieldNumber = b.FieldNumber;
																do
																{
																	List<Role_Girl> list = roleGirls;
																	// Each element is decoded from a null seed, so
																	// ReadRole_Girl builds a fresh object per entry
																	// instead of merging into a previous one.
																	Role_Girl role_Girl = null;
																	// StartSubItem reads the element's length prefix and
																	// limits the reader to that block until EndSubItem
																	// is called.
																	SubItemToken token = ProtoReader.StartSubItem(b);
																	Role_Girl role_Girl2 = MySerialize11.ReadRole_Girl(role_Girl, b);
																	ProtoReader.EndSubItem(token, b);
																	// The loop condition calls TryReadFieldHeader, which
																	// consumes the next header only when it is field 13
																	// again. Otherwise it leaves the header unread for
																	// the outer while loop, so field 13 entries that are
																	// separated by other fields are read across separate
																	// passes.
																	list.Add(role_Girl2);
																}
																while (b.TryReadFieldHeader(fieldNumber));
															}
														}
														else
														{
															bool flag16 = a == null;
															if (flag16)
															{
																a = new Player_Short_Info_Res();
																ProtoReader.NoteObject(a, b);
															}
															Player_Short_Info_Res player_Short_Info_Res2 = a;
															// A null result leaves schoolName unchanged, but an
															// empty string read from the wire is still stored.
															string text = b.ReadString();
															bool flag17 = text != null;
															if (flag17)
															{
																player_Short_Info_Res2.schoolName = text;
															}
														}
													}
													else
													{
														bool flag18 = a == null;
														if (flag18)
														{
															a = new Player_Short_Info_Res();
															ProtoReader.NoteObject(a, b);
														}
														Player_Short_Info_Res player_Short_Info_Res3 = a;
														// The current playerAttr is passed in as the seed. A
														// second occurrence of field 11 therefore merges
														// into the first object instead of replacing it.
														Player_Short_Info_Res.Player_Study_Attr playerAttr = a.playerAttr;
														SubItemToken subItemToken = ProtoReader.StartSubItem(b);
														Player_Short_Info_Res.Player_Study_Attr player_Study_Attr = MySerialize11.ReadPlayer_Study_Attr(playerAttr, b);
														ProtoReader.EndSubItem(subItemToken, b);
														// ReadPlayer_Study_Attr returns a non-null object on
														// every path, so playerAttr is set whenever field 11
														// appears, even when its block is empty.
														bool flag19 = player_Study_Attr != null;
														if (flag19)
														{
															player_Short_Info_Res3.playerAttr = player_Study_Attr;
														}
													}
												}
												else
												{
													bool flag20 = a == null;
													if (flag20)
													{
														a = new Player_Short_Info_Res();
														ProtoReader.NoteObject(a, b);
													}
													Player_Short_Info_Res player_Short_Info_Res4 = a;
													// Uses the same merge-into-existing pattern as field
													// 11, delegated to ReadRole_Formation.
													Role_Formation roleFormation = a.roleFormation;
													SubItemToken subItemToken2 = ProtoReader.StartSubItem(b);
													Role_Formation role_Formation = MySerialize11.ReadRole_Formation(roleFormation, b);
													ProtoReader.EndSubItem(subItemToken2, b);
													bool flag21 = role_Formation != null;
													if (flag21)
													{
														player_Short_Info_Res4.roleFormation = role_Formation;
													}
												}
											}
											else
											{
												bool flag22 = a == null;
												if (flag22)
												{
													a = new Player_Short_Info_Res();
													ProtoReader.NoteObject(a, b);
												}
												a.deviceModel = b.ReadInt32();
											}
										}
										else
										{
											bool flag23 = a == null;
											if (flag23)
											{
												a = new Player_Short_Info_Res();
												ProtoReader.NoteObject(a, b);
											}
											a.vipDegree = b.ReadInt32();
										}
									}
									else
									{
										bool flag24 = a == null;
										if (flag24)
										{
											a = new Player_Short_Info_Res();
											ProtoReader.NoteObject(a, b);
										}
										a.roleRank = b.ReadInt32();
									}
								}
								else
								{
									bool flag25 = a == null;
									if (flag25)
									{
										a = new Player_Short_Info_Res();
										ProtoReader.NoteObject(a, b);
									}
									a.admiralDegree = b.ReadInt32();
								}
							}
							else
							{
								bool flag26 = a == null;
								if (flag26)
								{
									a = new Player_Short_Info_Res();
									ProtoReader.NoteObject(a, b);
								}
								Player_Short_Info_Res player_Short_Info_Res5 = a;
								string text2 = b.ReadString();
								bool flag27 = text2 != null;
								if (flag27)
								{
									player_Short_Info_Res5.roleFleetName = text2;
								}
							}
						}
						else
						{
							bool flag28 = a == null;
							if (flag28)
							{
								a = new Player_Short_Info_Res();
								ProtoReader.NoteObject(a, b);
							}
							Player_Short_Info_Res player_Short_Info_Res6 = a;
							string text3 = b.ReadString();
							bool flag29 = text3 != null;
							if (flag29)
							{
								player_Short_Info_Res6.Admiral_Avatar = text3;
							}
						}
					}
					else
					{
						bool flag30 = a == null;
						if (flag30)
						{
							a = new Player_Short_Info_Res();
							ProtoReader.NoteObject(a, b);
						}
						a.campId = b.ReadInt32();
					}
				}
				else
				{
					bool flag31 = a == null;
					if (flag31)
					{
						a = new Player_Short_Info_Res();
						ProtoReader.NoteObject(a, b);
					}
					// roleId is the only 64-bit field in this message. It is read with ReadInt64
					// to match WriteInt64 on the write side.
					a.roleId = b.ReadInt64();
				}
			}
			else
			{
				bool flag32 = a == null;
				if (flag32)
				{
					a = new Player_Short_Info_Res();
					ProtoReader.NoteObject(a, b);
				}
				a.errorCode = b.ReadInt32();
			}
		}
		bool flag33 = a == null;
		if (flag33)
		{
			a = new Player_Short_Info_Res();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// TipsType and TipsId are always written. CreateTime is skipped only when null, so unlike the
	/// strings in Player_Short_Info_Res, an empty CreateTime is still sent as a header plus a zero
	/// length, two bytes in all.
	/// </summary>
	private static void WriteTipsCg(Player_Tips_Cg_Res.TipsCg a, ProtoWriter b)
	{
		bool flag = a.GetType() != typeof(Player_Tips_Cg_Res.TipsCg);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Player_Tips_Cg_Res.TipsCg), a.GetType());
		}
		int tipsType = a.TipsType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(tipsType, b);
		int tipsId = a.TipsId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(tipsId, b);
		string createTime = a.CreateTime;
		bool flag2 = createTime != null;
		if (flag2)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(createTime, b);
		}
	}

	/// <summary>
	/// Reads the three TipsCg fields with the same lazy-creation and skip-unknown pattern. An
	/// incoming CreateTime is stored only when the reader returns a non-null string.
	/// </summary>
	private static Player_Tips_Cg_Res.TipsCg ReadTipsCg(Player_Tips_Cg_Res.TipsCg a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			bool flag = num != 1;
			if (flag)
			{
				bool flag2 = num != 2;
				if (flag2)
				{
					bool flag3 = num != 3;
					if (flag3)
					{
						bool flag4 = a == null;
						if (flag4)
						{
							a = new Player_Tips_Cg_Res.TipsCg();
							ProtoReader.NoteObject(a, b);
						}
						b.SkipField();
					}
					else
					{
						bool flag5 = a == null;
						if (flag5)
						{
							a = new Player_Tips_Cg_Res.TipsCg();
							ProtoReader.NoteObject(a, b);
						}
						Player_Tips_Cg_Res.TipsCg tipsCg = a;
						string text = b.ReadString();
						bool flag6 = text != null;
						if (flag6)
						{
							tipsCg.CreateTime = text;
						}
					}
				}
				else
				{
					bool flag7 = a == null;
					if (flag7)
					{
						a = new Player_Tips_Cg_Res.TipsCg();
						ProtoReader.NoteObject(a, b);
					}
					a.TipsId = b.ReadInt32();
				}
			}
			else
			{
				bool flag8 = a == null;
				if (flag8)
				{
					a = new Player_Tips_Cg_Res.TipsCg();
					ProtoReader.NoteObject(a, b);
				}
				a.TipsType = b.ReadInt32();
			}
		}
		bool flag9 = a == null;
		if (flag9)
		{
			a = new Player_Tips_Cg_Res.TipsCg();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// errorCode and type are always written, even when zero. Each tipsCg element then follows as
	/// its own length-delimited field 3 block.
	/// </summary>
	private static void WritePlayer_Tips_Cg_Res(Player_Tips_Cg_Res a, ProtoWriter b)
	{
		bool flag = a.GetType() != typeof(Player_Tips_Cg_Res);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Player_Tips_Cg_Res), a.GetType());
		}
		int errorCode = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(errorCode, b);
		int type = a.type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(type, b);
		List<Player_Tips_Cg_Res.TipsCg> tipsCg = a.tipsCg;
		bool flag2 = tipsCg != null;
		if (flag2)
		{
			foreach (Player_Tips_Cg_Res.TipsCg tipsCg2 in tipsCg)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(tipsCg2, b);
				MySerialize11.WriteTipsCg(tipsCg2, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
	}

	/// <summary>
	/// Field 3 is read as a run of TipsCg sub-items collected by the do-while below. Fields 1 and 2
	/// are plain int32 values where the last occurrence wins.
	/// </summary>
	private static Player_Tips_Cg_Res ReadPlayer_Tips_Cg_Res(Player_Tips_Cg_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			bool flag = num != 1;
			if (flag)
			{
				bool flag2 = num != 2;
				if (flag2)
				{
					bool flag3 = num != 3;
					if (flag3)
					{
						bool flag4 = a == null;
						if (flag4)
						{
							a = new Player_Tips_Cg_Res();
							ProtoReader.NoteObject(a, b);
						}
						b.SkipField();
					}
					else
					{
						bool flag5 = a == null;
						if (flag5)
						{
							a = new Player_Tips_Cg_Res();
							ProtoReader.NoteObject(a, b);
						}
						// Uses the list currently referenced by tipsCg when there is one;
						// otherwise a new list is created for this run.
						List<Player_Tips_Cg_Res.TipsCg> tipsCgList = a.tipsCg;
						if (tipsCgList == null)
						{
							tipsCgList = new List<Player_Tips_Cg_Res.TipsCg>();
						}
						int fieldNumber = b.FieldNumber;
						do
						{
							List<Player_Tips_Cg_Res.TipsCg> list = tipsCgList;
							// Null seed, so each element is a fresh TipsCg built by ReadTipsCg.
							Player_Tips_Cg_Res.TipsCg tipsCg = null;
							SubItemToken token = ProtoReader.StartSubItem(b);
							Player_Tips_Cg_Res.TipsCg tipsCg2 = MySerialize11.ReadTipsCg(tipsCg, b);
							ProtoReader.EndSubItem(token, b);
							list.Add(tipsCg2);
						}
						while (b.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					bool flag6 = a == null;
					if (flag6)
					{
						a = new Player_Tips_Cg_Res();
						ProtoReader.NoteObject(a, b);
					}
					a.type = b.ReadInt32();
				}
			}
			else
			{
				bool flag7 = a == null;
				if (flag7)
				{
					a = new Player_Tips_Cg_Res();
					ProtoReader.NoteObject(a, b);
				}
				a.errorCode = b.ReadInt32();
			}
		}
		bool flag8 = a == null;
		if (flag8)
		{
			a = new Player_Tips_Cg_Res();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// All three fields are written unconditionally. packageStatus goes out as a varint 0 or 1 and
	/// countTime as a 64-bit varint, so a false status still costs two bytes.
	/// </summary>
	private static void WritePackage_Info(Preferential_Package_Res.Package_Info a, ProtoWriter b)
	{
		bool flag = a.GetType() != typeof(Preferential_Package_Res.Package_Info);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Preferential_Package_Res.Package_Info), a.GetType());
		}
		int packagePayPoint = a.packagePayPoint;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(packagePayPoint, b);
		bool packageStatus = a.packageStatus;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteBoolean(packageStatus, b);
		long countTime = a.countTime;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt64(countTime, b);
	}

	/// <summary>
	/// Field 2 is decoded with ReadBoolean and field 3 with ReadInt64, mirroring the writer's
	/// types. Any other field number is skipped.
	/// </summary>
	private static Preferential_Package_Res.Package_Info ReadPackage_Info(Preferential_Package_Res.Package_Info a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			bool flag = num != 1;
			if (flag)
			{
				bool flag2 = num != 2;
				if (flag2)
				{
					bool flag3 = num != 3;
					if (flag3)
					{
						bool flag4 = a == null;
						if (flag4)
						{
							a = new Preferential_Package_Res.Package_Info();
							ProtoReader.NoteObject(a, b);
						}
						b.SkipField();
					}
					else
					{
						bool flag5 = a == null;
						if (flag5)
						{
							a = new Preferential_Package_Res.Package_Info();
							ProtoReader.NoteObject(a, b);
						}
						a.countTime = b.ReadInt64();
					}
				}
				else
				{
					bool flag6 = a == null;
					if (flag6)
					{
						a = new Preferential_Package_Res.Package_Info();
						ProtoReader.NoteObject(a, b);
					}
					a.packageStatus = b.ReadBoolean();
				}
			}
			else
			{
				bool flag7 = a == null;
				if (flag7)
				{
					a = new Preferential_Package_Res.Package_Info();
					ProtoReader.NoteObject(a, b);
				}
				a.packagePayPoint = b.ReadInt32();
			}
		}
		bool flag8 = a == null;
		if (flag8)
		{
			a = new Preferential_Package_Res.Package_Info();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// errorCode is always written, and each package becomes its own field 2 block. With a zero
	/// errorCode and a null or empty packageInfo, the output is just two bytes.
	/// </summary>
	private static void WritePreferential_Package_Res(Preferential_Package_Res a, ProtoWriter b)
	{
		bool flag = a.GetType() != typeof(Preferential_Package_Res);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Preferential_Package_Res), a.GetType());
		}
		int errorCode = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(errorCode, b);
		List<Preferential_Package_Res.Package_Info> packageInfo = a.packageInfo;
		bool flag2 = packageInfo != null;
		if (flag2)
		{
			foreach (Preferential_Package_Res.Package_Info package_Info in packageInfo)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(package_Info, b);
				MySerialize11.WritePackage_Info(package_Info, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
	}

	/// <summary>
	/// Only fields 1 and 2 are recognised; anything else is skipped. Field 2 items are gathered by
	/// the do-while, which continues while TryReadFieldHeader finds field 2 again.
	/// </summary>
	private static Preferential_Package_Res ReadPreferential_Package_Res(Preferential_Package_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			bool flag = num != 1;
			if (flag)
			{
				bool flag2 = num != 2;
				if (flag2)
				{
					bool flag3 = a == null;
					if (flag3)
					{
						a = new Preferential_Package_Res();
						ProtoReader.NoteObject(a, b);
					}
					b.SkipField();
				}
				else
				{
					bool flag4 = a == null;
					if (flag4)
					{
						a = new Preferential_Package_Res();
						ProtoReader.NoteObject(a, b);
					}
					List<Preferential_Package_Res.Package_Info> packageInfo = a.packageInfo;
					if (packageInfo == null)
					{
						packageInfo = new List<Preferential_Package_Res.Package_Info>();
					}
					int fieldNumber = b.FieldNumber;
					do
					{
						List<Preferential_Package_Res.Package_Info> list = packageInfo;
						// Each Package_Info is decoded from a null seed, so ReadPackage_Info
						// creates it.
						Preferential_Package_Res.Package_Info package_Info = null;
						SubItemToken token = ProtoReader.StartSubItem(b);
						Preferential_Package_Res.Package_Info package_Info2 = MySerialize11.ReadPackage_Info(package_Info, b);
						ProtoReader.EndSubItem(token, b);
						list.Add(package_Info2);
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
			}
			else
			{
				bool flag5 = a == null;
				if (flag5)
				{
					a = new Preferential_Package_Res();
					ProtoReader.NoteObject(a, b);
				}
				a.errorCode = b.ReadInt32();
			}
		}
		bool flag6 = a == null;
		if (flag6)
		{
			a = new Preferential_Package_Res();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Writes a request with three always-present fields: rankType as an int32 and both ids as
	/// 64-bit varints. Nothing is skipped at its default, so zero ids are still sent.
	/// </summary>
	private static void WriteRank_Girl_Cloths_Req(Rank_Girl_Cloths_Req a, ProtoWriter b)
	{
		bool flag = a.GetType() != typeof(Rank_Girl_Cloths_Req);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Rank_Girl_Cloths_Req), a.GetType());
		}
		int rankType = a.rankType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(rankType, b);
		long roleId = a.roleId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		// The ids are written with WriteInt64. A negative id takes ten bytes, like any negative
		// varint.
		ProtoWriter.WriteInt64(roleId, b);
		long roleGirlId = a.roleGirlId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt64(roleGirlId, b);
	}
}
