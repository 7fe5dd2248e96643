/*
 * Hand-written protobuf-net encoders and decoders for several battle message types, in a partial
 * TypeModel class. Each Write method checks the exact runtime type, then emits the fields in
 * ascending field-number order through the shared ProtoWriter, omitting zero, false and empty
 * values apart from a few fields that are always written. Each Read method loops over field
 * headers from the ProtoReader and dispatches on the field number. It creates and registers the
 * target object on the first field it sees, or at the end if there were none. BattleBaseInfo
 * embeds a repeated list of Magic_SlotNew entries as length-delimited sub-messages, so its Write
 * and Read call into the Magic_SlotNew pair inside StartSubItem/EndSubItem brackets.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MySerialize6 : TypeModel {
	/// <summary>
	/// Encodes a PassiveSkillInfo as eleven varint fields numbered 1 to 11. Only field 1 is written
	/// unconditionally.
	/// </summary>
	private static void WritePassiveSkillInfo(rennotia.PassiveSkillInfo obj, ProtoWriter writer) {
		// The comparison is on the exact type, so a derived class is rejected by throwing. Without
		// this, its extra members would be dropped without notice, because only the fields listed
		// here are written.
		if (((object)obj).GetType() != typeof(rennotia.PassiveSkillInfo))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.PassiveSkillInfo),((object)obj).GetType());

		// Field 1 is written even when it is zero, so every encoded PassiveSkillInfo carries a
		// type on the wire.
		int type1 = obj.type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(type1, writer);

		int num1 = obj.passiveValue;
		// Zero is left off the wire. On read, an absent field keeps whatever value the object was
		// created with, so zero and "not sent" are indistinguishable to the receiver.
		if(num1 != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num1, writer);
		}
		int num2 = obj.RemainingNumber;
		if(num2 != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		int num3 = obj.isTrueValue;
		if(num3 != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num3, writer);
		}
		int num4 = obj.resultValue;
		if(num4 != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num4, writer);
		}
		int num5 = obj.attackhp;
		if(num5 != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num5, writer);
		}
		int num6 = obj.attacmp;
		if(num6 != 0) {
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num6, writer);
		}
		int num7 = obj.defencehp;
		if(num7 != 0) {
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num7, writer);
		}
		int num8 = obj.defencemp;
		if(num8 != 0) {
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num8, writer);
		}
		int num9 = obj.fromMagicId;
		if(num9 != 0) {
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num9, writer);
		}
		// A bool goes out as a varint only when true; false is encoded by omission, like zero for
		// the ints above.
		bool flag1 = obj.isUse;
		if(flag1) {
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(flag1, writer);
		}
	}

	/// <summary>
	/// Decodes PassiveSkillInfo fields into obj, or into a new instance if obj is null. The loop
	/// runs until ReadFieldHeader returns zero or less, which marks the end of the current message
	/// or sub-item. When a field number repeats, the last value read wins.
	/// </summary>
	private static rennotia.PassiveSkillInfo ReadPassiveSkillInfo(rennotia.PassiveSkillInfo obj, ProtoReader reader) {
		int header;
		// The nested inequality chain works as a switch on the field number. For example, header 5
		// fails the tests for 1 to 4, passes "!= 5" as false and lands in the else branch that
		// sets resultValue. Header 12 passes every test and reaches the skip branch.
		while((header = reader.ReadFieldHeader()) > 0)
			if(header != 1)
				if(header != 2)
					if(header != 3)
						if(header != 4)
							if(header != 5)
								if(header != 6)
									if(header != 7)
										if(header != 8)
											if(header != 9)
												if(header != 10)
													if(header != 11) {
														// Each branch repeats the null check because the
														// instance is created lazily on the first field that
														// arrives, whichever field that is.
														if(obj == null)
															ProtoReader.NoteObject(obj = new rennotia.PassiveSkillInfo(), reader);
														// Field numbers outside 1 to 11 are skipped instead
														// of rejected, so a sender that adds new fields can
														// still be read.
														reader.SkipField();
													} else {
														if(obj == null)
															ProtoReader.NoteObject(obj = new rennotia.PassiveSkillInfo(), reader);
														obj.isUse = reader.ReadBoolean();
													}
												else{
													if(obj == null)
														ProtoReader.NoteObject(obj = new rennotia.PassiveSkillInfo(), reader);
													obj.fromMagicId = reader.ReadInt32();
												}
											else{
												if(obj == null)
													ProtoReader.NoteObject(obj = new rennotia.PassiveSkillInfo(), reader);
												obj.defencemp = reader.ReadInt32();
											}
										else{
											if(obj == null)
												ProtoReader.NoteObject(obj = new rennotia.PassiveSkillInfo(), reader);
											obj.defencehp = reader.ReadInt32();
										}
									else{
										if(obj == null)
											ProtoReader.NoteObject(obj = new rennotia.PassiveSkillInfo(), reader);
										obj.attacmp = reader.ReadInt32();
									}
								else{
									if(obj == null)
										ProtoReader.NoteObject(obj = new rennotia.PassiveSkillInfo(), reader);
									obj.attackhp = reader.ReadInt32();
								}
							else{
								if(obj == null)
									ProtoReader.NoteObject(obj = new rennotia.PassiveSkillInfo(), reader);
								obj.resultValue = reader.ReadInt32();
							}
						else{
							if(obj == null)
								ProtoReader.NoteObject(obj = new rennotia.PassiveSkillInfo(), reader);
							obj.isTrueValue = reader.ReadInt32();
						}
					else{
						if(obj == null)
							ProtoReader.NoteObject(obj = new rennotia.PassiveSkillInfo(), reader);
						obj.RemainingNumber = reader.ReadInt32();
					}
				else{
					if(obj == null)
						ProtoReader.NoteObject(obj = new rennotia.PassiveSkillInfo(), reader);
					obj.passiveValue = reader.ReadInt32();
				}
			else{
				if(obj == null)
					ProtoReader.NoteObject(obj = new rennotia.PassiveSkillInfo(), reader);
				obj.type = reader.ReadInt32();
			}
		// For an empty message the loop body never runs; creating the object here means the caller
		// always gets a non-null result.
		if(obj == null)
			ProtoReader.NoteObject(obj = new rennotia.PassiveSkillInfo(), reader);
		return obj;
	}

	/// <summary>
	/// Encodes one magic slot. slotId and magicId (fields 1 and 2) are always written, even when
	/// zero; level and rank are written only when nonzero.
	/// </summary>
	private static void WriteMagic_SlotNew(rennotia.BattleBaseInfo.Magic_SlotNew obj, ProtoWriter writer) {
		if (((object)obj).GetType() != typeof(rennotia.BattleBaseInfo.Magic_SlotNew))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BattleBaseInfo.Magic_SlotNew),((object)obj).GetType());

		int slotId = obj.slotId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(slotId, writer);

		int magicId = obj.magicId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(magicId, writer);

		int magicLv = obj.magicLv;
		if(magicLv != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(magicLv, writer);
		}
		int magicRank = obj.magicRank;
		if(magicRank != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(magicRank, writer);
		}
	}

	/// <summary>
	/// Decodes a magic slot into obj, or into a new instance created on first use. Fields 1 to 4
	/// map to slotId, magicId, magicLv and magicRank; any other field is skipped.
	/// </summary>
	private static rennotia.BattleBaseInfo.Magic_SlotNew ReadMagic_SlotNew(rennotia.BattleBaseInfo.Magic_SlotNew obj, ProtoReader reader) {
		int header;
		while((header = reader.ReadFieldHeader()) > 0)
			if(header != 1)
				if(header != 2)
					if(header != 3)
						if(header != 4) {
							// Unknown fields still force creation of the instance before they are
							// skipped, so the result is non-null whatever the input contains.
							if(obj == null)
								ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo.Magic_SlotNew(), reader);
							reader.SkipField();
						} else {
							if(obj == null)
								ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo.Magic_SlotNew(), reader);
							obj.magicRank = reader.ReadInt32();
						}
					else{
						if(obj == null)
							ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo.Magic_SlotNew(), reader);
						obj.magicLv = reader.ReadInt32();
					}
				else{
					if(obj == null)
						ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo.Magic_SlotNew(), reader);
					obj.magicId = reader.ReadInt32();
				}
			else{
				if(obj == null)
					ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo.Magic_SlotNew(), reader);
				obj.slotId = reader.ReadInt32();
			}
		// Reached with obj still null only when the slot message had no fields at all; an empty
		// sub-item still yields a slot object.
		if(obj == null)
			ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo.Magic_SlotNew(), reader);
		return obj;
	}

	/// <summary>
	/// Encodes a BattleBaseInfo: the magic slot list as repeated field 1, two strings as fields 2
	/// and 3, and nineteen ints plus one bool as varint fields 4 to 22.
	/// </summary>
	private static void WriteBattleBaseInfo(rennotia.BattleBaseInfo obj, ProtoWriter writer) {
		if (((object)obj).GetType() != typeof(rennotia.BattleBaseInfo))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BattleBaseInfo),((object)obj).GetType());


		// A null list writes nothing for field 1. Each element otherwise becomes its own field-1
		// entry; the entries are not packed into one block, so three slots produce three field-1
		// headers in list order.
		List<rennotia.BattleBaseInfo.Magic_SlotNew> magicSlot = obj.magicSlot;
		if(magicSlot != null)
			foreach(rennotia.BattleBaseInfo.Magic_SlotNew item in magicSlot) {
				// WireType.String here means length-delimited, which protobuf uses for embedded
				// messages as well as strings.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// StartSubItem returns a token that marks where this element's length prefix
				// belongs. EndSubItem must receive the same token after the nested write, so the
				// length can be filled in once the element's size is known.
				SubItemToken token1 = ProtoWriter.StartSubItem(item, writer);
				WriteMagic_SlotNew(item, writer);
				ProtoWriter.EndSubItem(token1, writer);
			}
		string icon = obj.icon;
		// Both null and "" are omitted, so after a round trip the receiver cannot tell them apart;
		// the field simply keeps its initial value on read.
		if(icon != null && icon != "") {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(icon, writer);
		}
		string name = obj.name;
		if(name != null && name != "") {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		int level = obj.level;
		if(level != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(level, writer);
		}
		int id = obj.Id;
		if(id != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(id, writer);
		}
		int land = obj.land;
		if(land != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(land, writer);
		}
		int water = obj.water;
		if(water != 0) {
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(water, writer);
		}
		int fire = obj.fire;
		if(fire != 0) {
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(fire, writer);
		}
		int wind = obj.wind;
		if(wind != 0) {
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(wind, writer);
		}
		int light = obj.light;
		if(light != 0) {
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(light, writer);
		}
		int dark = obj.dark;
		if(dark != 0) {
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(dark, writer);
		}
		int attack = obj.attack;
		if(attack != 0) {
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteInt32(attack, writer);
		}
		int defense = obj.defense;
		if(defense != 0) {
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteInt32(defense, writer);
		}
		int speed = obj.speed;
		if(speed != 0) {
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
			ProtoWriter.WriteInt32(speed, writer);
		}
		int crit = obj.crit;
		if(crit != 0) {
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
			ProtoWriter.WriteInt32(crit, writer);
		}
		int critProbability = obj.critProbability;
		if(critProbability != 0) {
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
			ProtoWriter.WriteInt32(critProbability, writer);
		}
		int dodge = obj.dodge;
		if(dodge != 0) {
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
			ProtoWriter.WriteInt32(dodge, writer);
		}
		int hp = obj.hp;
		if(hp != 0) {
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
			ProtoWriter.WriteInt32(hp, writer);
		}
		int hpMax = obj.hpMax;
		if(hpMax != 0) {
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
			ProtoWriter.WriteInt32(hpMax, writer);
		}
		int mp = obj.mp;
		if(mp != 0) {
			ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
			ProtoWriter.WriteInt32(mp, writer);
		}
		int mpMax = obj.mpMax;
		if(mpMax != 0) {
			ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
			ProtoWriter.WriteInt32(mpMax, writer);
		}
		// isNpc is the only bool in this message and is written only when true, as field 22.
		bool isNpc = obj.isNpc;
		if(isNpc) {
			ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isNpc, writer);
		}
	}

	/// <summary>
	/// Decodes BattleBaseInfo using the same lazy-create loop as the other readers. Fields 2 and 3
	/// are strings, field 1 is a run of embedded magic slots, and fields 4 to 22 are scalars.
	/// </summary>
	private static rennotia.BattleBaseInfo ReadBattleBaseInfo(rennotia.BattleBaseInfo obj, ProtoReader reader) {
		int header;
		while((header = reader.ReadFieldHeader()) > 0)
			if(header != 1)
				if(header != 2)
					if(header != 3)
						if(header != 4)
							if(header != 5)
								if(header != 6)
									if(header != 7)
										if(header != 8)
											if(header != 9)
												if(header != 10)
													if(header != 11)
														if(header != 12)
															if(header != 13)
																if(header != 14)
																	if(header != 15)
																		if(header != 16)
																			if(header != 17)
																				if(header != 18)
																					if(header != 19)
																						if(header != 20)
																							if(header != 21)
																								if(header != 22) {
																									// Field numbers above 22, or any other unknown
																									// number, end up here and are skipped after the
																									// instance is ensured.
																									if(obj == null)
																										ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo(), reader);
																									reader.SkipField();
																								} else {
																									if(obj == null)
																										ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo(), reader);
																									obj.isNpc = reader.ReadBoolean();
																								}
																							else{
																								if(obj == null)
																									ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo(), reader);
																								obj.mpMax = reader.ReadInt32();
																							}
																						else{
																							if(obj == null)
																								ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo(), reader);
																							obj.mp = reader.ReadInt32();
																						}
																					else{
																						if(obj == null)
																							ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo(), reader);
																						obj.hpMax = reader.ReadInt32();
																					}
																				else{
																					if(obj == null)
																						ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo(), reader);
																					obj.hp = reader.ReadInt32();
																				}
																			else{
																				if(obj == null)
																					ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo(), reader);
																				obj.dodge = reader.ReadInt32();
																			}
																		else{
																			if(obj == null)
																				ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo(), reader);
																			obj.critProbability = reader.ReadInt32();
																		}
																	else{
																		if(obj == null)
																			ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo(), reader);
																		obj.crit = reader.ReadInt32();
																	}
																else{
																	if(obj == null)
																		ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo(), reader);
																	obj.speed = reader.ReadInt32();
																}
															else{
																if(obj == null)
																	ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo(), reader);
																obj.defense = reader.ReadInt32();
															}
														else{
															if(obj == null)
																ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo(), reader);
															obj.attack = reader.ReadInt32();
														}
													else{
														if(obj == null)
															ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo(), reader);
														obj.dark = reader.ReadInt32();
													}
												else{
													if(obj == null)
														ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo(), reader);
													obj.light = reader.ReadInt32();
												}
											else{
												if(obj == null)
													ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo(), reader);
												obj.wind = reader.ReadInt32();
											}
										else{
											if(obj == null)
												ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo(), reader);
											obj.fire = reader.ReadInt32();
										}
									else{
										if(obj == null)
											ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo(), reader);
										obj.water = reader.ReadInt32();
									}
								else{
									if(obj == null)
										ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo(), reader);
									obj.land = reader.ReadInt32();
								}
							else{
								if(obj == null)
									ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo(), reader);
								obj.Id = reader.ReadInt32();
							}
						else{
							if(obj == null)
								ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo(), reader);
							obj.level = reader.ReadInt32();
						}
					else{
						if(obj == null)
							ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo(), reader);
						// The name is assigned only when ReadString returns non-null, so the
						// existing value is kept otherwise.
						string name = reader.ReadString();
						if(name != null)
							obj.name = name;
					}
				else{
					if(obj == null)
						ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo(), reader);
					// The same null guard as for name applies here: the icon is assigned only when
					// a non-null string is returned.
					string icon = reader.ReadString();
					if(icon != null)
						obj.icon = icon;
				}
			else{
				if(obj == null)
					ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo(), reader);
				List<rennotia.BattleBaseInfo.Magic_SlotNew> magicSlot = obj.magicSlot ?? new List<rennotia.BattleBaseInfo.Magic_SlotNew>();
				// Captures the current field number (1) so that TryReadFieldHeader below continues
				// only while the following header is also field 1. Any other header stops the
				// inner loop, and the outer loop's next ReadFieldHeader picks it up.
				int num = reader.FieldNumber;
				do {
					// StartSubItem limits the reader to this element's length prefix. That makes
					// ReadFieldHeader inside ReadMagic_SlotNew return zero at the element's end
					// instead of reading on into the parent's fields.
					SubItemToken token1 = ProtoReader.StartSubItem(reader);
					// Passing null makes the slot reader create a fresh instance for every
					// element. Two consecutive field-1 entries therefore yield two distinct
					// objects appended in wire order.
					rennotia.BattleBaseInfo.Magic_SlotNew item = ReadMagic_SlotNew(null, reader);
					ProtoReader.EndSubItem(token1, reader);
					magicSlot.Add(item);
				} while(reader.TryReadFieldHeader(num));
			}
		// An input with no fields still produces a BattleBaseInfo instance, matching the other
		// readers.
		if(obj == null)
			ProtoReader.NoteObject(obj = new rennotia.BattleBaseInfo(), reader);
		return obj;
	}
	/// <summary>
	/// Encodes the level-success response. errorCode (field 1) is always written, so even an
	/// all-zero response is not empty on the wire. The other five ints are written only when
	/// nonzero.
	/// </summary>
	private static void WriteGS2C_Battle_Level_Success_Res(rennotia.GS2C_Battle_Level_Success_Res obj, ProtoWriter writer) {
		if (((object)obj).GetType() != typeof(rennotia.GS2C_Battle_Level_Success_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Battle_Level_Success_Res),((object)obj).GetType());

		// Writing errorCode unconditionally lets a zero value appear explicitly on the wire
		// instead of being inferred from absence.
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);

		int buildingId = obj.buildingId;
		if(buildingId != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(buildingId, writer);
		}
		int mapId = obj.mapId;
		if(mapId != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(mapId, writer);
		}
		int mapType = obj.mapType;
		if(mapType != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(mapType, writer);
		}
		int nextBuilding = obj.nextBuilding;
		if(nextBuilding != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(nextBuilding, writer);
		}
		int pvpScore = obj.pvpScore;
		if(pvpScore != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(pvpScore, writer);
		}
	}

	/// <summary>
	/// Decodes the level-success response. Fields 1 to 6 map to errorCode, buildingId, mapId,
	/// mapType, nextBuilding and pvpScore; anything else is skipped.
	/// </summary>
	private static rennotia.GS2C_Battle_Level_Success_Res ReadGS2C_Battle_Level_Success_Res(rennotia.GS2C_Battle_Level_Success_Res obj, ProtoReader reader) {
		int header;
		while((header = reader.ReadFieldHeader()) > 0)
			if(header != 1)
				if(header != 2)
					if(header != 3)
						if(header != 4)
							if(header != 5)
								if(header != 6) {
									if(obj == null)
										ProtoReader.NoteObject(obj = new rennotia.GS2C_Battle_Level_Success_Res(), reader);
									reader.SkipField();
								} else {
									if(obj == null)
										ProtoReader.NoteObject(obj = new rennotia.GS2C_Battle_Level_Success_Res(), reader);
									obj.pvpScore = reader.ReadInt32();
								}
							else{
								if(obj == null)
									ProtoReader.NoteObject(obj = new rennotia.GS2C_Battle_Level_Success_Res(), reader);
								obj.nextBuilding = reader.ReadInt32();
							}
						else{
							if(obj == null)
								ProtoReader.NoteObject(obj = new rennotia.GS2C_Battle_Level_Success_Res(), reader);
							obj.mapType = reader.ReadInt32();
						}
					else{
						if(obj == null)
							ProtoReader.NoteObject(obj = new rennotia.GS2C_Battle_Level_Success_Res(), reader);
						obj.mapId = reader.ReadInt32();
					}
				else{
					if(obj == null)
						ProtoReader.NoteObject(obj = new rennotia.GS2C_Battle_Level_Success_Res(), reader);
					obj.buildingId = reader.ReadInt32();
				}
			else{
				if(obj == null)
					ProtoReader.NoteObject(obj = new rennotia.GS2C_Battle_Level_Success_Res(), reader);
				obj.errorCode = reader.ReadInt32();
			}
		// As in the other readers, the instance is created here if no field arrived, so the caller
		// never receives null.
		if(obj == null)
			ProtoReader.NoteObject(obj = new rennotia.GS2C_Battle_Level_Success_Res(), reader);
		return obj;
	}
	/// <summary>
	/// Encodes the playback response, which has a single field: errorCode, always written as varint
	/// field 1, even when it is zero.
	/// </summary>
	private static void WriteGS2C_Battle_Log_PlayBack_Res(rennotia.GS2C_Battle_Log_PlayBack_Res obj, ProtoWriter writer) {
		if (((object)obj).GetType() != typeof(rennotia.GS2C_Battle_Log_PlayBack_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Battle_Log_PlayBack_Res),((object)obj).GetType());

		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
	}
}
