/*
 * Serializes player and role data with protobuf-net. Each Write method emits an object's fields as
 * tagged protocol buffer fields in ascending field-number order. Each Read method walks field
 * headers until the current message ends, filling an object that it creates the first time it
 * needs one. Nested messages are written and read between paired StartSubItem/EndSubItem calls
 * that hand off to the nested type's own Write or Read method, so a type's writer and reader must
 * agree on every field number and wire type. The ProtoReader or ProtoWriter passed along is the
 * only shared state; repeated fields travel as one tagged entry per element.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using rennotia;

public sealed partial class MySerialize11 : TypeModel
{
	/// <summary>
	/// Merges a Role_Formation message from source into val, or into a new instance when val is
	/// null. Fields 1 to 6 are scalars that overwrite the current value, fields 7 and 8 are
	/// repeated sub-messages, and any other field number is skipped, so a message with only unknown
	/// fields or no fields still yields an object rather than null.
	/// </summary>
	private static Role_Formation ReadRole_Formation(Role_Formation val, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. The wire type from the header stays in the reader, and the following ReadInt32,
		// ReadBoolean or SkipField call relies on it.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			// This nested if chain works as a switch on the field number. Every branch first
			// creates val if it is still null, so the object exists before any of its data is
			// read.
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (fieldNumber != 5)
							{
								if (fieldNumber != 6)
								{
									if (fieldNumber != 7)
									{
										if (fieldNumber != 8)
										{
											// Skipping an unknown field uses the header's wire
											// type to step over exactly that field's bytes, so
											// extra fields from a newer sender do not derail the
											// loop.
											if (val == null)
											{
												val = new Role_Formation();
												// NoteObject registers the new instance with the
												// reader right after construction and before any
												// field data is read, as the reader's object
												// tracking expects.
												global::ProtoBuf.ProtoReader.NoteObject(val, source);
											}
											source.SkipField();
										}
										else
										{
											if (val == null)
											{
												val = new Role_Formation();
												global::ProtoBuf.ProtoReader.NoteObject(val, source);
											}
											// Field 8 carries Role_Formation_Point entries, one
											// length-delimited sub-message per occurrence; a list
											// is created here when the field currently holds none.
											List<Role_Formation_Point> list = val.formationPointLocationList;
											if (list == null)
											{
												list = new List<Role_Formation_Point>();
											}
											// The field number is captured so the loop can keep
											// consuming adjacent entries with the same tag.
											// TryReadFieldHeader advances only when the next
											// header matches, so three consecutive field-8 entries
											// are read in one pass while a following field 2 is
											// left for the outer loop.
											int fieldNumber2 = source.FieldNumber;
											do
											{
												// StartSubItem reads the length prefix and limits
												// the reader to that sub-message, so the nested read
												// stops at its end. EndSubItem must receive the same
												// token to restore the outer limit before the next
												// header is read.
												global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
												// Passing null makes each entry a fresh object
												// instead of a merge into an earlier element.
												Role_Formation_Point point = ReadRole_Formation_Point(null, source);
												ProtoBuf.ProtoReader.EndSubItem(token, source);
												list.Add(point);
											}
											while (source.TryReadFieldHeader(fieldNumber2));
										}
									}
									else
									{
										if (val == null)
										{
											val = new Role_Formation();
											global::ProtoBuf.ProtoReader.NoteObject(val, source);
										}
										// Field 7 follows the same pattern as field 8, with
										// Role_Formation_Location entries.
										List<Role_Formation_Location> list2 = val.formationLocationList;
										if (list2 == null)
										{
											list2 = new List<Role_Formation_Location>();
										}
										int fieldNumber3 = source.FieldNumber;
										do
										{
											global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
											Role_Formation_Location location = ReadRole_Formation_Location(null, source);
											ProtoBuf.ProtoReader.EndSubItem(token2, source);
											list2.Add(location);
										}
										while (source.TryReadFieldHeader(fieldNumber3));
									}
								}
								else
								{
									if (val == null)
									{
										val = new Role_Formation();
										global::ProtoBuf.ProtoReader.NoteObject(val, source);
									}
									// Scalars are plain varints; if the same scalar field arrives
									// twice, the later value overwrites the earlier one.
									val.shipLimit = source.ReadInt32();
								}
							}
							else
							{
								if (val == null)
								{
									val = new Role_Formation();
									global::ProtoBuf.ProtoReader.NoteObject(val, source);
								}
								// Booleans arrive as varints, read here as 0 or non-zero.
								val.roleUsedFormaition = source.ReadBoolean();
							}
						}
						else
						{
							if (val == null)
							{
								val = new Role_Formation();
								global::ProtoBuf.ProtoReader.NoteObject(val, source);
							}
							val.aiTacticsId = source.ReadInt32();
						}
					}
					else
					{
						if (val == null)
						{
							val = new Role_Formation();
							global::ProtoBuf.ProtoReader.NoteObject(val, source);
						}
						val.formationDegree = source.ReadInt32();
					}
				}
				else
				{
					if (val == null)
					{
						val = new Role_Formation();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					val.formationTypeId = source.ReadInt32();
				}
			}
			else
			{
				if (val == null)
				{
					val = new Role_Formation();
					global::ProtoBuf.ProtoReader.NoteObject(val, source);
				}
				val.roleFormationId = source.ReadInt32();
			}
		}
		// Reached when the message held no fields at all, so this method never returns null.
		if (val == null)
		{
			val = new Role_Formation();
			global::ProtoBuf.ProtoReader.NoteObject(val, source);
		}
		return val;
	}
	/// <summary>
	/// Writes a Role_Girl as fields 1 to 12 in ascending order. val must not be null, because
	/// GetType on null throws before anything is written. The exact-type check throws for any
	/// subclass, so a derived object is never written as if it were a plain Role_Girl.
	/// </summary>
	private static void WriteRole_Girl(Role_Girl val, global::ProtoBuf.ProtoWriter dest)
	{
		if (val.GetType() != typeof(Role_Girl))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Role_Girl), val.GetType());
		}
		// Field 1 is written even when it is zero. The other integer scalars are omitted at their
		// default, and on read an absent field is simply never assigned, so the object keeps
		// whatever value it starts with.
		long num = val.roleGirlId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(num, dest);
		int num2 = val.roleCurrentLife;
		if (num2 != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		int num3 = val.evolutionLevel;
		if (num3 != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
		}
		// The default tested here is -1 rather than 0: a generalListId of 0 is written, while -1
		// is not. A missing field 4 therefore reads back as -1 only if a new Role_Girl starts with
		// generalListId at -1.
		long num4 = val.generalListId;
		if (num4 != -1L)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(num4, dest);
		}
		Role_Girl.Role_Girl_Base role_Girl_Base = val.roleGirlBase;
		// Sub-messages use wire type String, meaning length-delimited. StartSubItem and EndSubItem
		// bracket the nested write so its length prefix can be emitted, and they must stay paired
		// around it. A null child writes nothing at all.
		if (role_Girl_Base != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(role_Girl_Base, dest);
			WriteRole_Girl_Base(role_Girl_Base, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		Role_Girl.Role_Girl_Property role_Girl_Property = val.roleGirlProperty;
		if (role_Girl_Property != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(role_Girl_Property, dest);
			WriteRole_Girl_Property(role_Girl_Property, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
		}
		// Repeated fields are written unpacked, each element with its own field-7 header and
		// sub-message. A null list and an empty list both produce no bytes, and a reader sees both
		// as no entries.
		List<Item_Pack> list = val.roleGirlEquipmentList;
		if (list != null)
		{
			foreach (Item_Pack current in list)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				WriteItem_Pack(current, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
			}
		}
		Role_Girl.Role_Girl_Dating role_Girl_Dating = val.roleGirlDating;
		if (role_Girl_Dating != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem(role_Girl_Dating, dest);
			WriteRole_Girl_Dating(role_Girl_Dating, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
		}
		Role_Girl.Role_Girl_Flower role_Girl_Flower = val.roleGirlFlower;
		if (role_Girl_Flower != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoWriter.StartSubItem(role_Girl_Flower, dest);
			WriteRole_Girl_Flower(role_Girl_Flower, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token5, dest);
		}
		// Suits follow the same per-element layout under field 10. Element order on the wire
		// matches list order.
		List<Role_Girl.Role_Girl_Suit> list2 = val.suits;
		if (list2 != null)
		{
			foreach (Role_Girl.Role_Girl_Suit current2 in list2)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoWriter.StartSubItem(current2, dest);
				WriteRole_Girl_Suit(current2, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token6, dest);
			}
		}
		Role_Girl.Role_Girl_Dream role_Girl_Dream = val.dreamInfo;
		if (role_Girl_Dream != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token7 = global::ProtoBuf.ProtoWriter.StartSubItem(role_Girl_Dream, dest);
			WriteRole_Girl_Dream(role_Girl_Dream, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token7, dest);
		}
		// Field 12 is the last one written. Each PowerLoveInfo element gets its own header, which
		// is what the reader's TryReadFieldHeader loop expects.
		List<Role_Girl.PowerLoveInfo> list3 = val.powerLoveInfo;
		if (list3 != null)
		{
			foreach (Role_Girl.PowerLoveInfo current3 in list3)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token8 = global::ProtoBuf.ProtoWriter.StartSubItem(current3, dest);
				WritePowerLoveInfo(current3, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token8, dest);
			}
		}
	}
	/// <summary>
	/// Mirrors WriteRole_Girl: merges fields 1 to 12 into val, creating it on the first field seen.
	/// Singular sub-messages are merged into any existing child object, and repeated sub-messages
	/// are read element by element into new objects.
	/// </summary>
	private static Role_Girl ReadRole_Girl(Role_Girl val, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// The loop ends when ReadFieldHeader returns 0 at the end of this message or of the
		// sub-item limit set by the caller.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (fieldNumber != 5)
							{
								if (fieldNumber != 6)
								{
									if (fieldNumber != 7)
									{
										if (fieldNumber != 8)
										{
											if (fieldNumber != 9)
											{
												if (fieldNumber != 10)
												{
													if (fieldNumber != 11)
													{
														if (fieldNumber != 12)
														{
															// Field numbers above 12 or below 1 land here and
															// are skipped. The instance is still created so that
															// the result is non-null.
															if (val == null)
															{
																val = new Role_Girl();
																global::ProtoBuf.ProtoReader.NoteObject(val, source);
															}
															source.SkipField();
														}
														else
														{
															if (val == null)
															{
																val = new Role_Girl();
																global::ProtoBuf.ProtoReader.NoteObject(val, source);
															}
															List<Role_Girl.PowerLoveInfo> list = val.powerLoveInfo;
															if (list == null)
															{
																list = new List<Role_Girl.PowerLoveInfo>();
															}
															// Adjacent field-12 entries are consumed here in one
															// pass. If field-12 entries are split by other
															// fields, the outer loop comes back to this branch
															// once for each run, and the entries are added in
															// wire order.
															int fieldNumber2 = source.FieldNumber;
															do
															{
																global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
																Role_Girl.PowerLoveInfo powerLove = ReadPowerLoveInfo(null, source);
																ProtoBuf.ProtoReader.EndSubItem(token, source);
																list.Add(powerLove);
															}
															while (source.TryReadFieldHeader(fieldNumber2));
														}
													}
													else
													{
														if (val == null)
														{
															val = new Role_Girl();
															global::ProtoBuf.ProtoReader.NoteObject(val, source);
														}
														// For singular sub-messages the current child is
														// passed to the nested reader so its existing values
														// are updated in place rather than replaced. The
														// result is stored only when it is non-null, which
														// covers the case where the child was null and the
														// nested reader created it.
														Role_Girl target = val;
														Role_Girl.Role_Girl_Dream existingDream = val.dreamInfo;
														// The token bounds ReadRole_Girl_Dream to this
														// field's bytes. EndSubItem must run before the
														// outer loop reads the next header.
														global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
														Role_Girl.Role_Girl_Dream readDream = ReadRole_Girl_Dream(existingDream, source);
														ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
														if (readDream != null)
														{
															target.dreamInfo = readDream;
														}
													}
												}
												else
												{
													if (val == null)
													{
														val = new Role_Girl();
														global::ProtoBuf.ProtoReader.NoteObject(val, source);
													}
													List<Role_Girl.Role_Girl_Suit> list2 = val.suits;
													if (list2 == null)
													{
														list2 = new List<Role_Girl.Role_Girl_Suit>();
													}
													int fieldNumber3 = source.FieldNumber;
													do
													{
														global::ProtoBuf.SubItemToken subItemToken2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
														Role_Girl.Role_Girl_Suit suit = ReadRole_Girl_Suit(null, source);
														ProtoBuf.ProtoReader.EndSubItem(subItemToken2, source);
														list2.Add(suit);
													}
													while (source.TryReadFieldHeader(fieldNumber3));
												}
											}
											else
											{
												if (val == null)
												{
													val = new Role_Girl();
													global::ProtoBuf.ProtoReader.NoteObject(val, source);
												}
												// Field 9 uses the same merge-and-store pattern as
												// the dream field.
												Role_Girl target2 = val;
												Role_Girl.Role_Girl_Flower existingFlower = val.roleGirlFlower;
												global::ProtoBuf.SubItemToken subItemToken3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
												Role_Girl.Role_Girl_Flower readFlower = ReadRole_Girl_Flower(existingFlower, source);
												ProtoBuf.ProtoReader.EndSubItem(subItemToken3, source);
												if (readFlower != null)
												{
													target2.roleGirlFlower = readFlower;
												}
											}
										}
										else
										{
											if (val == null)
											{
												val = new Role_Girl();
												global::ProtoBuf.ProtoReader.NoteObject(val, source);
											}
											// Field 8 merges into the existing dating child the
											// same way.
											Role_Girl target3 = val;
											Role_Girl.Role_Girl_Dating existingDating = val.roleGirlDating;
											global::ProtoBuf.SubItemToken subItemToken4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
											Role_Girl.Role_Girl_Dating readDating = ReadRole_Girl_Dating(existingDating, source);
											ProtoBuf.ProtoReader.EndSubItem(subItemToken4, source);
											if (readDating != null)
											{
												target3.roleGirlDating = readDating;
											}
										}
									}
									else
									{
										if (val == null)
										{
											val = new Role_Girl();
											global::ProtoBuf.ProtoReader.NoteObject(val, source);
										}
										// Field 7 equipment entries are read one Item_Pack per
										// occurrence, each as a new object.
										List<Item_Pack> list3 = val.roleGirlEquipmentList;
										if (list3 == null)
										{
											list3 = new List<Item_Pack>();
										}
										int fieldNumber4 = source.FieldNumber;
										do
										{
											global::ProtoBuf.SubItemToken subItemToken5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
											Item_Pack itemPack = ReadItem_Pack(null, source);
											ProtoBuf.ProtoReader.EndSubItem(subItemToken5, source);
											list3.Add(itemPack);
										}
										while (source.TryReadFieldHeader(fieldNumber4));
									}
								}
								else
								{
									if (val == null)
									{
										val = new Role_Girl();
										global::ProtoBuf.ProtoReader.NoteObject(val, source);
									}
									// Field 6 merges into the existing property child.
									Role_Girl target4 = val;
									Role_Girl.Role_Girl_Property existingProperty = val.roleGirlProperty;
									global::ProtoBuf.SubItemToken subItemToken6 = global::ProtoBuf.ProtoReader.StartSubItem(source);
									Role_Girl.Role_Girl_Property readProperty = ReadRole_Girl_Property(existingProperty, source);
									ProtoBuf.ProtoReader.EndSubItem(subItemToken6, source);
									if (readProperty != null)
									{
										target4.roleGirlProperty = readProperty;
									}
								}
							}
							else
							{
								if (val == null)
								{
									val = new Role_Girl();
									global::ProtoBuf.ProtoReader.NoteObject(val, source);
								}
								// Field 5 merges into the existing base child.
								Role_Girl target5 = val;
								Role_Girl.Role_Girl_Base existingBase = val.roleGirlBase;
								global::ProtoBuf.SubItemToken subItemToken7 = global::ProtoBuf.ProtoReader.StartSubItem(source);
								Role_Girl.Role_Girl_Base readBase = ReadRole_Girl_Base(existingBase, source);
								ProtoBuf.ProtoReader.EndSubItem(subItemToken7, source);
								if (readBase != null)
								{
									target5.roleGirlBase = readBase;
								}
							}
						}
						else
						{
							if (val == null)
							{
								val = new Role_Girl();
								global::ProtoBuf.ProtoReader.NoteObject(val, source);
							}
							// Read as a 64-bit varint to match the WriteInt64 call on the write
							// side. A value of -1 is never written, so it only reaches this line
							// from other writers.
							val.generalListId = source.ReadInt64();
						}
					}
					else
					{
						if (val == null)
						{
							val = new Role_Girl();
							global::ProtoBuf.ProtoReader.NoteObject(val, source);
						}
						val.evolutionLevel = source.ReadInt32();
					}
				}
				else
				{
					if (val == null)
					{
						val = new Role_Girl();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					val.roleCurrentLife = source.ReadInt32();
				}
			}
			else
			{
				if (val == null)
				{
					val = new Role_Girl();
					global::ProtoBuf.ProtoReader.NoteObject(val, source);
				}
				val.roleGirlId = source.ReadInt64();
			}
		}
		// Reached only for an empty message, so callers always get an object back.
		if (val == null)
		{
			val = new Role_Girl();
			global::ProtoBuf.ProtoReader.NoteObject(val, source);
		}
		return val;
	}
	/// <summary>
	/// Writes a Player_Role as fields 1 to 13, mixing integer varints (2, 8, 10, 12) with
	/// length-delimited sub-messages and one repeated field (11). ReadPlayer_Role expects the same
	/// numbers and wire types. Subclasses are rejected by the exact-type check, and a null val
	/// throws at GetType.
	/// </summary>
	private static void WritePlayer_Role(Player_Role val, global::ProtoBuf.ProtoWriter dest)
	{
		if (val.GetType() != typeof(Player_Role))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Player_Role), val.GetType());
		}
		// roleId is always written, even when zero. The other integer fields below are omitted
		// when they are 0.
		long num = val.roleId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(num, dest);
		int num2 = val.portId;
		if (num2 != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		// Each nested Player_Role part is written only when present. Its bytes are bracketed by
		// StartSubItem/EndSubItem so the reader can bound its nested read to this field.
		Player_Role.Player_Role_Base player_Role_Base = val.playerRoleBase;
		if (player_Role_Base != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(player_Role_Base, dest);
			WritePlayer_Role_Base(player_Role_Base, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		Player_Role.Player_Role_Wealth player_Role_Wealth = val.playerRoleWealth;
		if (player_Role_Wealth != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(player_Role_Wealth, dest);
			WritePlayer_Role_Wealth(player_Role_Wealth, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
		}
		Player_Role.Player_Role_Degree player_Role_Degree = val.playerRoleDegree;
		if (player_Role_Degree != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(player_Role_Degree, dest);
			WritePlayer_Role_Degree(player_Role_Degree, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
		}
		Player_Role.Player_Role_Vip player_Role_Vip = val.playerRoleVip;
		if (player_Role_Vip != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem(player_Role_Vip, dest);
			WritePlayer_Role_Vip(player_Role_Vip, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
		}
		Player_Role.Player_Role_Rank player_Role_Rank = val.playerRoleRank;
		if (player_Role_Rank != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoWriter.StartSubItem(player_Role_Rank, dest);
			WritePlayer_Role_Rank(player_Role_Rank, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token5, dest);
		}
		// A scalar sits between nested fields here, so field order on the wire is strictly by
		// number, not grouped by kind.
		int num3 = val.modifyTon;
		if (num3 != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
		}
		Player_Role.Player_Role_Girl player_Role_Girl = val.playerRoleGirl;
		if (player_Role_Girl != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoWriter.StartSubItem(player_Role_Girl, dest);
			WritePlayer_Role_Girl(player_Role_Girl, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token6, dest);
		}
		int num4 = val.buildingId;
		if (num4 != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
		}
		// Each equipment item gets its own field-11 header, unpacked, and a null or empty list
		// writes nothing.
		List<Item_Pack> list = val.roleEquipmentList;
		if (list != null)
		{
			foreach (Item_Pack current in list)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token7 = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				WriteItem_Pack(current, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token7, dest);
			}
		}
		int num5 = val.roomId;
		if (num5 != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
		}
		// Field 13 is written last; a null company is left out entirely.
		Player_Role.Player_Role_Company player_Role_Company = val.playerCompany;
		if (player_Role_Company != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token8 = global::ProtoBuf.ProtoWriter.StartSubItem(player_Role_Company, dest);
			WritePlayer_Role_Company(player_Role_Company, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token8, dest);
		}
	}
	/// <summary>
	/// Mirrors WritePlayer_Role: scalar fields overwrite, singular sub-messages merge into the
	/// current child and are stored back when non-null, field 11 is read entry by entry, and
	/// unknown fields are skipped. An empty message still returns a new Player_Role.
	/// </summary>
	private static Player_Role ReadPlayer_Role(Player_Role val, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (fieldNumber != 5)
							{
								if (fieldNumber != 6)
								{
									if (fieldNumber != 7)
									{
										if (fieldNumber != 8)
										{
											if (fieldNumber != 9)
											{
												if (fieldNumber != 10)
												{
													if (fieldNumber != 11)
													{
														if (fieldNumber != 12)
														{
															if (fieldNumber != 13)
															{
																// Any field number outside 1 to 13 is skipped after
																// the instance is ensured, so unknown data never
																// stops the read.
																if (val == null)
																{
																	val = new Player_Role();
																	global::ProtoBuf.ProtoReader.NoteObject(val, source);
																}
																source.SkipField();
															}
															else
															{
																if (val == null)
																{
																	val = new Player_Role();
																	global::ProtoBuf.ProtoReader.NoteObject(val, source);
																}
																// The existing company is passed in to be updated in
																// place. Assigning the result back matters when the
																// field was null and the nested reader created a new
																// object.
																Player_Role target = val;
																Player_Role.Player_Role_Company existingCompany = val.playerCompany;
																global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
																Player_Role.Player_Role_Company readCompany = ReadPlayer_Role_Company(existingCompany, source);
																ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
																if (readCompany != null)
																{
																	target.playerCompany = readCompany;
																}
															}
														}
														else
														{
															if (val == null)
															{
																val = new Player_Role();
																global::ProtoBuf.ProtoReader.NoteObject(val, source);
															}
															val.roomId = source.ReadInt32();
														}
													}
													else
													{
														if (val == null)
														{
															val = new Player_Role();
															global::ProtoBuf.ProtoReader.NoteObject(val, source);
														}
														List<Item_Pack> list = val.roleEquipmentList;
														if (list == null)
														{
															list = new List<Item_Pack>();
														}
														// Adjacent field-11 entries are read in one pass; a
														// later, separate run of field 11 re-enters this
														// branch from the outer loop.
														int fieldNumber2 = source.FieldNumber;
														do
														{
															// Each StartSubItem/EndSubItem pair bounds one
															// Item_Pack, so ReadItem_Pack cannot read into the
															// next entry.
															global::ProtoBuf.SubItemToken subItemToken2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
															Item_Pack itemPack = ReadItem_Pack(null, source);
															ProtoBuf.ProtoReader.EndSubItem(subItemToken2, source);
															list.Add(itemPack);
														}
														while (source.TryReadFieldHeader(fieldNumber2));
													}
												}
												else
												{
													if (val == null)
													{
														val = new Player_Role();
														global::ProtoBuf.ProtoReader.NoteObject(val, source);
													}
													val.buildingId = source.ReadInt32();
												}
											}
											else
											{
												if (val == null)
												{
													val = new Player_Role();
													global::ProtoBuf.ProtoReader.NoteObject(val, source);
												}
												// The girl child is merged in place and stored back
												// only if the nested read returned an object.
												Player_Role target2 = val;
												Player_Role.Player_Role_Girl existingGirl = val.playerRoleGirl;
												global::ProtoBuf.SubItemToken subItemToken3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
												Player_Role.Player_Role_Girl readGirl = ReadPlayer_Role_Girl(existingGirl, source);
												ProtoBuf.ProtoReader.EndSubItem(subItemToken3, source);
												if (readGirl != null)
												{
													target2.playerRoleGirl = readGirl;
												}
											}
										}
										else
										{
											if (val == null)
											{
												val = new Player_Role();
												global::ProtoBuf.ProtoReader.NoteObject(val, source);
											}
											// modifyTon is a plain 32-bit varint; when it is
											// absent, the reader leaves the object's current value
											// as it was.
											val.modifyTon = source.ReadInt32();
										}
									}
									else
									{
										if (val == null)
										{
											val = new Player_Role();
											global::ProtoBuf.ProtoReader.NoteObject(val, source);
										}
										Player_Role target3 = val;
										Player_Role.Player_Role_Rank existingRank = val.playerRoleRank;
										global::ProtoBuf.SubItemToken subItemToken4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
										// Rank, vip, degree, wealth and base in fields 7 down to 3
										// all follow this same merge-then-store pattern.
										Player_Role.Player_Role_Rank readRank = ReadPlayer_Role_Rank(existingRank, source);
										ProtoBuf.ProtoReader.EndSubItem(subItemToken4, source);
										if (readRank != null)
										{
											target3.playerRoleRank = readRank;
										}
									}
								}
								else
								{
									if (val == null)
									{
										val = new Player_Role();
										global::ProtoBuf.ProtoReader.NoteObject(val, source);
									}
									Player_Role target4 = val;
									Player_Role.Player_Role_Vip existingVip = val.playerRoleVip;
									global::ProtoBuf.SubItemToken subItemToken5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
									Player_Role.Player_Role_Vip readVip = ReadPlayer_Role_Vip(existingVip, source);
									ProtoBuf.ProtoReader.EndSubItem(subItemToken5, source);
									if (readVip != null)
									{
										target4.playerRoleVip = readVip;
									}
								}
							}
							else
							{
								if (val == null)
								{
									val = new Player_Role();
									global::ProtoBuf.ProtoReader.NoteObject(val, source);
								}
								Player_Role target5 = val;
								Player_Role.Player_Role_Degree existingDegree = val.playerRoleDegree;
								global::ProtoBuf.SubItemToken subItemToken6 = global::ProtoBuf.ProtoReader.StartSubItem(source);
								Player_Role.Player_Role_Degree readDegree = ReadPlayer_Role_Degree(existingDegree, source);
								ProtoBuf.ProtoReader.EndSubItem(subItemToken6, source);
								if (readDegree != null)
								{
									target5.playerRoleDegree = readDegree;
								}
							}
						}
						else
						{
							if (val == null)
							{
								val = new Player_Role();
								global::ProtoBuf.ProtoReader.NoteObject(val, source);
							}
							Player_Role target6 = val;
							Player_Role.Player_Role_Wealth existingWealth = val.playerRoleWealth;
							global::ProtoBuf.SubItemToken subItemToken7 = global::ProtoBuf.ProtoReader.StartSubItem(source);
							Player_Role.Player_Role_Wealth readWealth = ReadPlayer_Role_Wealth(existingWealth, source);
							ProtoBuf.ProtoReader.EndSubItem(subItemToken7, source);
							if (readWealth != null)
							{
								target6.playerRoleWealth = readWealth;
							}
						}
					}
					else
					{
						if (val == null)
						{
							val = new Player_Role();
							global::ProtoBuf.ProtoReader.NoteObject(val, source);
						}
						Player_Role target7 = val;
						Player_Role.Player_Role_Base existingBase = val.playerRoleBase;
						global::ProtoBuf.SubItemToken subItemToken8 = global::ProtoBuf.ProtoReader.StartSubItem(source);
						Player_Role.Player_Role_Base readBase = ReadPlayer_Role_Base(existingBase, source);
						ProtoBuf.ProtoReader.EndSubItem(subItemToken8, source);
						if (readBase != null)
						{
							target7.playerRoleBase = readBase;
						}
					}
				}
				else
				{
					if (val == null)
					{
						val = new Player_Role();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					val.portId = source.ReadInt32();
				}
			}
			else
			{
				if (val == null)
				{
					val = new Player_Role();
					global::ProtoBuf.ProtoReader.NoteObject(val, source);
				}
				// roleId is read as a 64-bit varint to match the always-written field 1.
				val.roleId = source.ReadInt64();
			}
		}
		// Reached only when no field was present, so the method never returns null.
		if (val == null)
		{
			val = new Player_Role();
			global::ProtoBuf.ProtoReader.NoteObject(val, source);
		}
		return val;
	}
}
