/*
 * Converts five nested parts of rennotia.Player_Role (wealth, degree, VIP, rank and girl data) to
 * and from the protobuf wire format, as static helpers on the MySerialize6 type model built on
 * protobuf-net's ProtoWriter and ProtoReader. Each Write method rejects subclasses, then emits its
 * fields under fixed field numbers in ascending order, writing integer fields as varints. Each
 * Read method loops over incoming field headers, dispatches on the field number, stores the value
 * in the matching member and skips numbers it does not know. A Read method can merge into an
 * instance the caller passes in; if none is given, it creates one lazily and registers it with the
 * reader. The field numbers must match exactly between a Write method and its Read counterpart, or
 * values land in the wrong members.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;
public sealed partial class MySerialize6 : TypeModel
{

	/// <summary>
	/// Writes all 25 integer members of a wealth object as consecutive varint fields numbered 1
	/// through 25. Zero values are still written, so an all-zero object still costs about two bytes
	/// per field: one tag byte and one zero byte for fields 1 to 15, and a two-byte tag plus a zero
	/// byte for fields 16 to 25.
	/// </summary>
	private static void WritePlayer_Role_Wealth(rennotia.Player_Role.Player_Role_Wealth wealth, ProtoWriter writer) {
		// Only the exact type is accepted, because a subclass's extra members would be silently
		// dropped. ThrowUnexpectedSubtype raises an error instead of writing a partial message.
		if (wealth.GetType() != typeof(rennotia.Player_Role.Player_Role_Wealth)) {
			TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.Player_Role.Player_Role_Wealth), wealth.GetType());
		}
		int roleIngot = wealth.roleIngot;
		// The header is the varint of (field << 3) | wire type. For field 1 with Variant (0), that
		// is (1 << 3) | 0 = 8, a single byte.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// WriteInt32 with Variant sign-extends negative numbers under the protobuf standard. For
		// example, -1 in roleIngot takes ten bytes on the wire, while 1 takes one byte.
		ProtoWriter.WriteInt32(roleIngot, writer);
		int roleMoney = wealth.roleMoney;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleMoney, writer);
		int roleEnergy = wealth.roleEnergy;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleEnergy, writer);
		int roleMostEnergy = wealth.roleMostEnergy;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleMostEnergy, writer);
		int roleTechnology = wealth.roleTechnology;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleTechnology, writer);
		int changeValue = wealth.changeValue;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(changeValue, writer);
		int honour = wealth.honour;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(honour, writer);
		int lovePoint = wealth.lovePoint;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteInt32(lovePoint, writer);
		int incEnergy = wealth.incEnergy;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
		ProtoWriter.WriteInt32(incEnergy, writer);
		int incLovepoint = wealth.incLovepoint;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
		ProtoWriter.WriteInt32(incLovepoint, writer);
		int roleMostLovePoint = wealth.roleMostLovePoint;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleMostLovePoint, writer);
		int rankScore = wealth.rankScore;
		ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
		ProtoWriter.WriteInt32(rankScore, writer);
		// HP and MP go out as fields 13 and 14. The reader maps those numbers back to HP and MP,
		// so the two lists must be edited together.
		int hp = wealth.HP;
		ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
		ProtoWriter.WriteInt32(hp, writer);
		int mp = wealth.MP;
		ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
		ProtoWriter.WriteInt32(mp, writer);
		int roomCount = wealth.roomCount;
		ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roomCount, writer);
		int hpMax = wealth.HPMax;
		// From field 16 on, the tag no longer fits in one byte: (16 << 3) | 0 = 128 needs a
		// two-byte varint. This only changes size, not how the field is read.
		ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
		ProtoWriter.WriteInt32(hpMax, writer);
		int hpRecover = wealth.HPRecover;
		ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
		ProtoWriter.WriteInt32(hpRecover, writer);
		int mpMax = wealth.MPMax;
		ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
		ProtoWriter.WriteInt32(mpMax, writer);
		int mpRecover = wealth.MPRecover;
		ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
		ProtoWriter.WriteInt32(mpRecover, writer);
		int roleCoupon = wealth.roleCoupon;
		ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleCoupon, writer);
		int roleBoutiqueCoupon = wealth.roleBoutiqueCoupon;
		ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleBoutiqueCoupon, writer);
		int sp = wealth.SP;
		ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
		ProtoWriter.WriteInt32(sp, writer);
		int towerScore = wealth.towerScore;
		ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
		ProtoWriter.WriteInt32(towerScore, writer);
		int roleEssence = wealth.roleEssence;
		ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleEssence, writer);
		int peachHeart = wealth.peachHeart;
		// Field 25 is the highest number the reader recognises. A new member needs a new number
		// here and a new branch in ReadPlayer_Role_Wealth, or old readers will skip it as unknown.
		ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
		ProtoWriter.WriteInt32(peachHeart, writer);
	}
	/// <summary>
	/// Reads a wealth message into the given instance, or into a new one if wealth is null, and
	/// returns it. Members whose fields are absent from the stream keep their existing values, so
	/// passing an instance merges the stream into it rather than resetting it.
	/// </summary>
	private static rennotia.Player_Role.Player_Role_Wealth ReadPlayer_Role_Wealth(rennotia.Player_Role.Player_Role_Wealth wealth, ProtoReader reader) {
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. Fields may arrive in any order and may repeat.
		while ((field = reader.ReadFieldHeader()) > 0) {
			// The nested chain checks field numbers 1 through 25 in turn. Each branch first
			// ensures an instance exists, then reads one varint into the member with that number.
			if (field != 1) {
				if (field != 2) {
					if (field != 3) {
						if (field != 4) {
							if (field != 5) {
								if (field != 6) {
									if (field != 7) {
										if (field != 8) {
											if (field != 9) {
												if (field != 10) {
													if (field != 11) {
														if (field != 12) {
															if (field != 13) {
																if (field != 14) {
																	if (field != 15) {
																		if (field != 16) {
																			if (field != 17) {
																				if (field != 18) {
																					if (field != 19) {
																						if (field != 20) {
																							if (field != 21) {
																								if (field != 22) {
																									if (field != 23) {
																										if (field != 24) {
																											if (field != 25) {
																												// This branch handles an unrecognised number. An
																												// instance is still created, so a message made only
																												// of unknown fields still yields an object that has
																												// been registered with the reader.
																												if (wealth == null) {
																													rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
																													// NoteObject records the new object with the reader
																													// as soon as it exists, before any of its fields are
																													// filled.
																													ProtoReader.NoteObject(created, reader);
																													wealth = created;
																												}
																												// SkipField consumes the unknown field's payload
																												// according to its wire type, so the next header is
																												// read from the correct position.
																												reader.SkipField();
																											} else {
																												if (wealth == null) {
																													rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
																													ProtoReader.NoteObject(created, reader);
																													wealth = created;
																												}
																												// If field 25 appears twice, the second ReadInt32
																												// overwrites the first, so the last value in the
																												// stream wins. The same holds for every scalar
																												// branch here.
																												wealth.peachHeart = reader.ReadInt32();
																											}
																										} else {
																											if (wealth == null) {
																												rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
																												ProtoReader.NoteObject(created, reader);
																												wealth = created;
																											}
																											wealth.roleEssence = reader.ReadInt32();
																										}
																									} else {
																										if (wealth == null) {
																											rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
																											ProtoReader.NoteObject(created, reader);
																											wealth = created;
																										}
																										wealth.towerScore = reader.ReadInt32();
																									}
																								} else {
																									if (wealth == null) {
																										rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
																										ProtoReader.NoteObject(created, reader);
																										wealth = created;
																									}
																									wealth.SP = reader.ReadInt32();
																								}
																							} else {
																								if (wealth == null) {
																									rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
																									ProtoReader.NoteObject(created, reader);
																									wealth = created;
																								}
																								wealth.roleBoutiqueCoupon = reader.ReadInt32();
																							}
																						} else {
																							if (wealth == null) {
																								rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
																								ProtoReader.NoteObject(created, reader);
																								wealth = created;
																							}
																							wealth.roleCoupon = reader.ReadInt32();
																						}
																					} else {
																						if (wealth == null) {
																							rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
																							ProtoReader.NoteObject(created, reader);
																							wealth = created;
																						}
																						wealth.MPRecover = reader.ReadInt32();
																					}
																				} else {
																					if (wealth == null) {
																						rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
																						ProtoReader.NoteObject(created, reader);
																						wealth = created;
																					}
																					wealth.MPMax = reader.ReadInt32();
																				}
																			} else {
																				if (wealth == null) {
																					rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
																					ProtoReader.NoteObject(created, reader);
																					wealth = created;
																				}
																				wealth.HPRecover = reader.ReadInt32();
																			}
																		} else {
																			if (wealth == null) {
																				rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
																				ProtoReader.NoteObject(created, reader);
																				wealth = created;
																			}
																			wealth.HPMax = reader.ReadInt32();
																		}
																	} else {
																		if (wealth == null) {
																			rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
																			ProtoReader.NoteObject(created, reader);
																			wealth = created;
																		}
																		wealth.roomCount = reader.ReadInt32();
																	}
																} else {
																	if (wealth == null) {
																		rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
																		ProtoReader.NoteObject(created, reader);
																		wealth = created;
																	}
																	wealth.MP = reader.ReadInt32();
																}
															} else {
																if (wealth == null) {
																	rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
																	ProtoReader.NoteObject(created, reader);
																	wealth = created;
																}
																wealth.HP = reader.ReadInt32();
															}
														} else {
															if (wealth == null) {
																rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
																ProtoReader.NoteObject(created, reader);
																wealth = created;
															}
															wealth.rankScore = reader.ReadInt32();
														}
													} else {
														if (wealth == null) {
															rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
															ProtoReader.NoteObject(created, reader);
															wealth = created;
														}
														wealth.roleMostLovePoint = reader.ReadInt32();
													}
												} else {
													if (wealth == null) {
														rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
														ProtoReader.NoteObject(created, reader);
														wealth = created;
													}
													wealth.incLovepoint = reader.ReadInt32();
												}
											} else {
												if (wealth == null) {
													rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
													ProtoReader.NoteObject(created, reader);
													wealth = created;
												}
												wealth.incEnergy = reader.ReadInt32();
											}
										} else {
											if (wealth == null) {
												rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
												ProtoReader.NoteObject(created, reader);
												wealth = created;
											}
											wealth.lovePoint = reader.ReadInt32();
										}
									} else {
										if (wealth == null) {
											rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
											ProtoReader.NoteObject(created, reader);
											wealth = created;
										}
										wealth.honour = reader.ReadInt32();
									}
								} else {
									if (wealth == null) {
										rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
										ProtoReader.NoteObject(created, reader);
										wealth = created;
									}
									wealth.changeValue = reader.ReadInt32();
								}
							} else {
								if (wealth == null) {
									rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
									ProtoReader.NoteObject(created, reader);
									wealth = created;
								}
								wealth.roleTechnology = reader.ReadInt32();
							}
						} else {
							if (wealth == null) {
								rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
								ProtoReader.NoteObject(created, reader);
								wealth = created;
							}
							wealth.roleMostEnergy = reader.ReadInt32();
						}
					} else {
						if (wealth == null) {
							rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
							ProtoReader.NoteObject(created, reader);
							wealth = created;
						}
						wealth.roleEnergy = reader.ReadInt32();
					}
				} else {
					if (wealth == null) {
						rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
						ProtoReader.NoteObject(created, reader);
						wealth = created;
					}
					wealth.roleMoney = reader.ReadInt32();
				}
			} else {
				if (wealth == null) {
					rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
					ProtoReader.NoteObject(created, reader);
					wealth = created;
				}
				// Field 1 (roleIngot) is the outermost else of the chain, mirroring the first
				// field written by WritePlayer_Role_Wealth.
				wealth.roleIngot = reader.ReadInt32();
			}
		}
		// Reached when the stream held no fields at all, for example a zero-length sub-message. A
		// fresh instance is created and registered, so the method never returns null.
		if (wealth == null) {
			rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
			ProtoReader.NoteObject(created, reader);
			wealth = created;
		}
		// When the caller passed a non-null instance, this is the same object, now updated in
		// place.
		return wealth;
	}
	/// <summary>
	/// Writes the three degree integers as varint fields 1 to 3, with the same exact-type check as
	/// the wealth writer.
	/// </summary>
	private static void WritePlayer_Role_Degree(rennotia.Player_Role.Player_Role_Degree degree, ProtoWriter writer) {
		if (degree.GetType() != typeof(rennotia.Player_Role.Player_Role_Degree)) {
			TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.Player_Role.Player_Role_Degree), degree.GetType());
		}
		// Every value is written, including zero, so the reader always sees all three fields from
		// this writer.
		int generalDegree = degree.generalDegree;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(generalDegree, writer);
		int generalExp = degree.generalExp;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(generalExp, writer);
		int nextLevelExp = degree.nextLevelExp;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(nextLevelExp, writer);
	}
	/// <summary>
	/// Reads degree fields 1 to 3 into the supplied or a lazily created instance. It uses the same
	/// loop, merge and unknown-field rules as ReadPlayer_Role_Wealth.
	/// </summary>
	private static rennotia.Player_Role.Player_Role_Degree ReadPlayer_Role_Degree(rennotia.Player_Role.Player_Role_Degree degree, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field != 1) {
				if (field != 2) {
					if (field != 3) {
						// An unknown field number still forces creation, so that the returned
						// object exists even if only unknown data arrived.
						if (degree == null) {
							rennotia.Player_Role.Player_Role_Degree created = new rennotia.Player_Role.Player_Role_Degree();
							ProtoReader.NoteObject(created, reader);
							degree = created;
						}
						reader.SkipField();
					} else {
						if (degree == null) {
							rennotia.Player_Role.Player_Role_Degree created = new rennotia.Player_Role.Player_Role_Degree();
							ProtoReader.NoteObject(created, reader);
							degree = created;
						}
						degree.nextLevelExp = reader.ReadInt32();
					}
				} else {
					if (degree == null) {
						rennotia.Player_Role.Player_Role_Degree created = new rennotia.Player_Role.Player_Role_Degree();
						ProtoReader.NoteObject(created, reader);
						degree = created;
					}
					degree.generalExp = reader.ReadInt32();
				}
			} else {
				if (degree == null) {
					rennotia.Player_Role.Player_Role_Degree created = new rennotia.Player_Role.Player_Role_Degree();
					ProtoReader.NoteObject(created, reader);
					degree = created;
				}
				degree.generalDegree = reader.ReadInt32();
			}
		}
		// An empty message produces a default instance, so callers can rely on a non-null result.
		if (degree == null) {
			rennotia.Player_Role.Player_Role_Degree created = new rennotia.Player_Role.Player_Role_Degree();
			ProtoReader.NoteObject(created, reader);
			degree = created;
		}
		return degree;
	}
	/// <summary>
	/// Writes the three VIP integers as varint fields 1 to 3 after rejecting subclasses.
	/// </summary>
	private static void WritePlayer_Role_Vip(rennotia.Player_Role.Player_Role_Vip vip, ProtoWriter writer) {
		if (vip.GetType() != typeof(rennotia.Player_Role.Player_Role_Vip)) {
			TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.Player_Role.Player_Role_Vip), vip.GetType());
		}
		int vipDegree = vip.vipDegree;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(vipDegree, writer);
		// rechargeIngot takes field 2. ReadPlayer_Role_Vip maps field 2 back to rechargeIngot, so
		// the numbering here and there must agree.
		int rechargeIngot = vip.rechargeIngot;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(rechargeIngot, writer);
		int nextLevelRequireIngot = vip.nextLevelRequireIngot;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(nextLevelRequireIngot, writer);
	}
	/// <summary>
	/// Reads VIP fields 1 to 3. It merges into the passed instance when one is given and otherwise
	/// returns a new registered object, even for an empty stream.
	/// </summary>
	private static rennotia.Player_Role.Player_Role_Vip ReadPlayer_Role_Vip(rennotia.Player_Role.Player_Role_Vip vip, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field != 1) {
				if (field != 2) {
					if (field != 3) {
						if (vip == null) {
							rennotia.Player_Role.Player_Role_Vip created = new rennotia.Player_Role.Player_Role_Vip();
							ProtoReader.NoteObject(created, reader);
							vip = created;
						}
						reader.SkipField();
					} else {
						if (vip == null) {
							rennotia.Player_Role.Player_Role_Vip created = new rennotia.Player_Role.Player_Role_Vip();
							ProtoReader.NoteObject(created, reader);
							vip = created;
						}
						vip.nextLevelRequireIngot = reader.ReadInt32();
					}
				} else {
					if (vip == null) {
						rennotia.Player_Role.Player_Role_Vip created = new rennotia.Player_Role.Player_Role_Vip();
						ProtoReader.NoteObject(created, reader);
						vip = created;
					}
					vip.rechargeIngot = reader.ReadInt32();
				}
			} else {
				if (vip == null) {
					rennotia.Player_Role.Player_Role_Vip created = new rennotia.Player_Role.Player_Role_Vip();
					ProtoReader.NoteObject(created, reader);
					vip = created;
				}
				vip.vipDegree = reader.ReadInt32();
			}
		}
		// This covers a stream with no fields at all.
		if (vip == null) {
			rennotia.Player_Role.Player_Role_Vip created = new rennotia.Player_Role.Player_Role_Vip();
			ProtoReader.NoteObject(created, reader);
			vip = created;
		}
		return vip;
	}
	/// <summary>
	/// Writes the rank's three scalar integers as fields 1 to 3, then its two integer lists as
	/// repeated fields 4 and 5.
	/// </summary>
	private static void WritePlayer_Role_Rank(rennotia.Player_Role.Player_Role_Rank rank, ProtoWriter writer) {
		if (rank.GetType() != typeof(rennotia.Player_Role.Player_Role_Rank)) {
			TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.Player_Role.Player_Role_Rank), rank.GetType());
		}
		int roleRank = rank.roleRank;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleRank, writer);
		int roleFeat = rank.roleFeat;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleFeat, writer);
		int nextLevelFeat = rank.nextLevelFeat;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(nextLevelFeat, writer);
		// A null list writes nothing for field 4. An empty list also writes nothing, so null and
		// empty look the same on the wire.
		List<int> skills = rank.skills;
		if (skills != (List<int>)null) {
			List<int> list = skills;
			// Lists are written unpacked, with one tag and one varint for each element. For
			// example, skills [3, 7] becomes the bytes 32 3 32 7, since field 4's tag is (4 << 3)
			// | 0 = 32.
			using (List<int>.Enumerator enumerator = list.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					int skill = enumerator.Current;
					ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
					ProtoWriter.WriteInt32(skill, writer);
				}
			}
		}
		// nextSkills is written the same way under field 5, whose tag is (5 << 3) | 0 = 40.
		List<int> nextSkills = rank.nextSkills;
		if (nextSkills != (List<int>)null) {
			List<int> list = nextSkills;
			using (List<int>.Enumerator enumerator = list.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					int nextSkill = enumerator.Current;
					ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
					ProtoWriter.WriteInt32(nextSkill, writer);
				}
			}
		}
	}
	/// <summary>
	/// Reads a rank message. It merges scalar fields 1 to 3 and accepts the list fields 4 and 5 in
	/// both packed and unpacked form, so data from this writer (unpacked) and from a packing writer
	/// both decode.
	/// </summary>
	private static rennotia.Player_Role.Player_Role_Rank ReadPlayer_Role_Rank(rennotia.Player_Role.Player_Role_Rank rank, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field != 1) {
				if (field != 2) {
					if (field != 3) {
						if (field != 4) {
							if (field != 5) {
								if (rank == null) {
									rennotia.Player_Role.Player_Role_Rank created = new rennotia.Player_Role.Player_Role_Rank();
									ProtoReader.NoteObject(created, reader);
									rank = created;
								}
								reader.SkipField();
							} else {
								if (rank == null) {
									rennotia.Player_Role.Player_Role_Rank created = new rennotia.Player_Role.Player_Role_Rank();
									ProtoReader.NoteObject(created, reader);
									rank = created;
								}
								// When the instance already holds a nextSkills list, new elements
								// are appended to it rather than replacing its contents.
								List<int> list;
								if ((list = rank.nextSkills) == null) {
									list = new List<int>();
								}
								// A Variant wire type means one unpacked element. A String
								// (length-delimited) wire type means a packed block holding many
								// varints.
								if (reader.WireType != WireType.String) {
									// The current field number is kept so that TryReadFieldHeader
									// can pull in directly following elements of the same field in
									// one pass.
									int fieldNumber = reader.FieldNumber;
									do {
										list.Add(reader.ReadInt32());
									} while (reader.TryReadFieldHeader(fieldNumber));
								} else {
									// StartSubItem limits reading to the packed block's length.
									// HasSubValue is true while bytes remain, and EndSubItem
									// checks that the block was consumed exactly and restores the
									// outer position.
									SubItemToken token = ProtoReader.StartSubItem(reader);
									while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
										list.Add(reader.ReadInt32());
									}
									ProtoReader.EndSubItem(token, reader);
								}
							}
						} else {
							if (rank == null) {
								rennotia.Player_Role.Player_Role_Rank created = new rennotia.Player_Role.Player_Role_Rank();
								ProtoReader.NoteObject(created, reader);
								rank = created;
							}
							// Field 4 fills skills using the same appending, packed-or-unpacked
							// logic as field 5.
							List<int> list;
							if ((list = rank.skills) == null) {
								list = new List<int>();
							}
							if (reader.WireType != WireType.String) {
								int fieldNumber = reader.FieldNumber;
								do {
									list.Add(reader.ReadInt32());
								} while (reader.TryReadFieldHeader(fieldNumber));
							} else {
								SubItemToken token = ProtoReader.StartSubItem(reader);
								while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
									list.Add(reader.ReadInt32());
								}
								ProtoReader.EndSubItem(token, reader);
							}
						}
					} else {
						if (rank == null) {
							rennotia.Player_Role.Player_Role_Rank created = new rennotia.Player_Role.Player_Role_Rank();
							ProtoReader.NoteObject(created, reader);
							rank = created;
						}
						rank.nextLevelFeat = reader.ReadInt32();
					}
				} else {
					if (rank == null) {
						rennotia.Player_Role.Player_Role_Rank created = new rennotia.Player_Role.Player_Role_Rank();
						ProtoReader.NoteObject(created, reader);
						rank = created;
					}
					rank.roleFeat = reader.ReadInt32();
				}
			} else {
				if (rank == null) {
					rennotia.Player_Role.Player_Role_Rank created = new rennotia.Player_Role.Player_Role_Rank();
					ProtoReader.NoteObject(created, reader);
					rank = created;
				}
				// Field 1 (roleRank) is the outermost else, matching the first field written by
				// WritePlayer_Role_Rank.
				rank.roleRank = reader.ReadInt32();
			}
		}
		// An empty rank message yields a new registered instance, never null.
		if (rank == null) {
			rennotia.Player_Role.Player_Role_Rank created = new rennotia.Player_Role.Player_Role_Rank();
			ProtoReader.NoteObject(created, reader);
			rank = created;
		}
		return rank;
	}
	/// <summary>
	/// Writes fifteen integer members of the girl data as varint fields 1 to 15, then the school
	/// name as string field 16.
	/// </summary>
	private static void WritePlayer_Role_Girl(rennotia.Player_Role.Player_Role_Girl girl, ProtoWriter writer) {
		if (girl.GetType() != typeof(rennotia.Player_Role.Player_Role_Girl)) {
			TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.Player_Role.Player_Role_Girl), girl.GetType());
		}
		// Faculty_ID is field 1. The order of the statements below sets the field numbers, so
		// reordering them changes the wire layout.
		int facultyId = girl.Faculty_ID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(facultyId, writer);
		int studyLiterature = girl.Study_Literature;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(studyLiterature, writer);
		int studyMath = girl.Study_Math;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(studyMath, writer);
		int studyLanguage = girl.Study_Language;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(studyLanguage, writer);
		int studyTechnology = girl.Study_Technology;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(studyTechnology, writer);
		int studySports = girl.Study_Sports;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(studySports, writer);
		int studyArt = girl.Study_Art;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(studyArt, writer);
		int girlCharm = girl.Girl_Charm;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteInt32(girlCharm, writer);
		int girlConnection = girl.Girl_Connection;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
		ProtoWriter.WriteInt32(girlConnection, writer);
		int girlMinFortune = girl.Girl_Min_Fortune;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
		ProtoWriter.WriteInt32(girlMinFortune, writer);
		int girlNowFortune = girl.Girl_Now_Fortune;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
		ProtoWriter.WriteInt32(girlNowFortune, writer);
		int girlDating = girl.Girl_Dating;
		ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
		ProtoWriter.WriteInt32(girlDating, writer);
		int girlConsequence = girl.Girl_Consequence;
		ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
		ProtoWriter.WriteInt32(girlConsequence, writer);
		int family = girl.Family;
		ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
		ProtoWriter.WriteInt32(family, writer);
		// Term_ID is field 15, the last field whose tag still fits in one byte: (15 << 3) | 0 =
		// 120.
		int termId = girl.Term_ID;
		ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
		ProtoWriter.WriteInt32(termId, writer);
		// Unlike the integers, the school name is optional on the wire.
		string schoolName = girl.School_Name;
		// A null name and an empty name both write nothing, so neither can be told apart from an
		// absent field when the data is read back.
		if (schoolName == (string)null) {
		} else if (!(schoolName == "")) {
			// The String wire type (2) gives tag (16 << 3) | 2 = 130, which is a two-byte varint,
			// followed by a length prefix and the text as UTF-8 under the protobuf standard.
			ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
			ProtoWriter.WriteString(schoolName, writer);
		}
	}
}
