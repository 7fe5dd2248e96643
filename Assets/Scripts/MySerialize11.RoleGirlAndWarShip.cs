public sealed partial class MySerialize11 : global::ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes a Role_WarShip as protobuf fields 1 to 8 in ascending order. ReadRole_WarShip
	/// recognises fields only by these numbers, so any number or wire type changed here must be
	/// changed there too, or the data is skipped or misread.
	/// </summary>
	private static void WriteRole_WarShip(global::rennotia.Role_WarShip obj, global::ProtoBuf.ProtoWriter writer) {
		// The exact-type comparison rejects subclasses, so a derived instance throws instead of
		// being written with only the Role_WarShip fields. A null obj fails here on GetType with a
		// NullReferenceException before anything is written.
		if(((object) obj).GetType() != typeof(global::rennotia.Role_WarShip))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_WarShip), ((object) obj).GetType());
		// roleWarShipId and roleCurrentLife are written unconditionally, even when zero, so every
		// encoded warship carries fields 1 and 2. The field-1 varint header is the single byte 8,
		// which is (1 << 3) | 0.
		long num = ((global::rennotia.Role_WarShip) obj).roleWarShipId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt64(num, writer);
		int num2 = ((global::rennotia.Role_WarShip) obj).roleCurrentLife;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		int num3 = ((global::rennotia.Role_WarShip) obj).evolutionLevel;
		// evolutionLevel is left out when it is 0. When the field is absent, the reader leaves
		// whatever value the target object already holds.
		if (num3 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
		}
		long num4 = ((global::rennotia.Role_WarShip) obj).generalListId;
		// generalListId is left out only when it is -1, so 0 is still written. Skipping -1 also
		// saves the ten bytes that a negative int64 takes as a varint.
		if (num4 != -1L) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(num4, writer);
		}
		global::rennotia.Role_WarShip.Role_WarShip_Base role_WarShip_Base = ((global::rennotia.Role_WarShip) obj).roleWarShipBase;
		if (role_WarShip_Base != null) {
			// Nested messages use the length-delimited wire type, so the field-5 header byte is (5
			// << 3) | 2 = 42. StartSubItem and EndSubItem bracket the nested fields so they get a
			// length prefix. Each token must go back to its own EndSubItem before another field is
			// written at this level.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(role_WarShip_Base, writer);
			WriteRole_WarShip_Base(role_WarShip_Base, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Same pattern as the base object, under field 6. A null property writes nothing. A
		// non-null property whose fields all encode to nothing still writes the header and a
		// zero-length body.
		global::rennotia.Role_WarShip.Role_WarShip_Property role_WarShip_Property = ((global::rennotia.Role_WarShip) obj).roleWarShipProperty;
		if (role_WarShip_Property != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(role_WarShip_Property, writer);
			WriteRole_WarShip_Property(role_WarShip_Property, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
		}
		// Each equipment item is written as its own field-7 entry (tag byte 58) rather than packed
		// into one. A null list and an empty list both write nothing, so the reader cannot tell
		// them apart.
		System.Collections.Generic.List<global::rennotia.Item_Pack> list = ((global::rennotia.Role_WarShip) obj).roleWarShipEquipmentList;
		if (list != null) {
			foreach (global::rennotia.Item_Pack item in list) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				WriteItem_Pack(item, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
			}
		}
		System.Collections.Generic.List<global::rennotia.Item_Pack> list2 = ((global::rennotia.Role_WarShip) obj).roleWarShipDoctrineList;
		// The early return skips only the doctrine entries, because this list is the last field
		// written. A field added after it would be silently skipped whenever the list is null.
		if (list2 == null)
			return;
		foreach (global::rennotia.Item_Pack item2 in list2) {
			// Doctrines use the same per-item layout as equipment under field 8. The two lists
			// share the Item_Pack type, so only the field number tells them apart on the wire.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem(item2, writer);
			WriteItem_Pack(item2, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token4, writer);
		}
	}

	/// <summary>
	/// Reads Role_WarShip fields until ReadFieldHeader returns 0, which marks the end of this
	/// message or sub-item. obj is either null or an existing Role_WarShip to merge into; anything
	/// else fails on the cast. Fields may arrive in any order, and a scalar that appears twice
	/// keeps the last value read.
	/// </summary>
	private static global::rennotia.Role_WarShip ReadRole_WarShip(object obj, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		// The nested if chain dispatches on the field number like a switch. Every branch first
		// creates the object when obj is still null, so the instance exists before the first value
		// is stored.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if (fieldNumber != 1) {
				if (fieldNumber != 2) {
					if (fieldNumber != 3) {
						if (fieldNumber != 4) {
							global::ProtoBuf.SubItemToken token;
							if (fieldNumber != 5) {
								if (fieldNumber != 6) {
									if (fieldNumber != 7) {
										if (fieldNumber != 8) {
											// Unknown field numbers are skipped, so data with
											// extra fields still loads. The object is still
											// created, so a message made only of unknown fields
											// yields an instance rather than null.
											if (obj == null) {
												obj = new global::rennotia.Role_WarShip();
												// NoteObject registers the new instance with the
												// reader right after construction and before any
												// field is stored in it. The same step appears in
												// every creation site below.
												global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
											}
											reader.SkipField();
										} else {
											if (obj == null) {
												obj = new global::rennotia.Role_WarShip();
												global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
											}
											// An existing doctrine list is reused and appended to,
											// not cleared. Example: an object already holding 2
											// doctrines, merged with data carrying 3 field-8
											// entries, ends with 5.
											System.Collections.Generic.List<global::rennotia.Item_Pack> doctrineList = ((global::rennotia.Role_WarShip) obj).roleWarShipDoctrineList;
											if (doctrineList == null) {
												doctrineList = new System.Collections.Generic.List<global::rennotia.Item_Pack>();
												((global::rennotia.Role_WarShip) obj).roleWarShipDoctrineList = doctrineList;
											}
											// The field number is kept for TryReadFieldHeader,
											// which consumes the next header only when it carries
											// this same number. A run of consecutive field-8
											// entries is therefore read in one pass. Entries
											// separated by other fields re-enter this branch later
											// and append to the same list.
											int doctrineField = reader.FieldNumber;
											do {
												token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
												// Each element is read with a null target, so it is
												// always a fresh Item_Pack and never merged into an
												// existing element.
												global::rennotia.Item_Pack doctrine = ReadItem_Pack(null, reader);
												global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
												doctrineList.Add(doctrine);
											} while (reader.TryReadFieldHeader(doctrineField));
										}
									} else {
										if (obj == null) {
											obj = new global::rennotia.Role_WarShip();
											global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
										}
										// The equipment list follows the doctrine logic exactly
										// under field 7. It is created only when missing and
										// otherwise appended to, so merged reads accumulate items.
										System.Collections.Generic.List<global::rennotia.Item_Pack> equipmentList = ((global::rennotia.Role_WarShip) obj).roleWarShipEquipmentList;
										if (equipmentList == null) {
											equipmentList = new System.Collections.Generic.List<global::rennotia.Item_Pack>();
											((global::rennotia.Role_WarShip) obj).roleWarShipEquipmentList = equipmentList;
										}
										int equipmentField = reader.FieldNumber;
										do {
											token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
											global::rennotia.Item_Pack equipment = ReadItem_Pack(null, reader);
											global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
											equipmentList.Add(equipment);
										} while (reader.TryReadFieldHeader(equipmentField));
									}
								} else {
									if (obj == null) {
										obj = new global::rennotia.Role_WarShip();
										global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
									}
									global::rennotia.Role_WarShip role_WarShip = (global::rennotia.Role_WarShip) obj;
									// The existing property object is passed in, so incoming
									// fields merge into it rather than replacing it. The result is
									// assigned back only when non-null, so a null result never
									// erases a value already present.
									global::rennotia.Role_WarShip.Role_WarShip_Property role_WarShip_Property = ((global::rennotia.Role_WarShip) obj).roleWarShipProperty;
									token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
									global::rennotia.Role_WarShip.Role_WarShip_Property role_WarShip_Property2 = ReadRole_WarShip_Property(role_WarShip_Property, reader);
									global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
									if (role_WarShip_Property2 != null)
										role_WarShip.roleWarShipProperty = role_WarShip_Property2;
								}
							} else {
								if (obj == null) {
									obj = new global::rennotia.Role_WarShip();
									global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
								}
								global::rennotia.Role_WarShip role_WarShip2 = (global::rennotia.Role_WarShip) obj;
								// Same merge rule for the base object. A fresh object gets its
								// base only from the returned value, because roleWarShipBase is
								// read before the sub-item and may be null.
								global::rennotia.Role_WarShip.Role_WarShip_Base role_WarShip_Base = ((global::rennotia.Role_WarShip) obj).roleWarShipBase;
								token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
								global::rennotia.Role_WarShip.Role_WarShip_Base role_WarShip_Base2 = ReadRole_WarShip_Base(role_WarShip_Base, reader);
								global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
								if (role_WarShip_Base2 != null)
									role_WarShip2.roleWarShipBase = role_WarShip_Base2;
							}
						} else {
							// Field 4 sets generalListId. If it is absent, the value stays as it
							// was, so a warship written with -1 keeps the value its instance
							// already had.
							if (obj == null) {
								obj = new global::rennotia.Role_WarShip();
								global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
							}
							((global::rennotia.Role_WarShip) obj).generalListId = reader.ReadInt64();
						}
					} else {
						if (obj == null) {
							obj = new global::rennotia.Role_WarShip();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						((global::rennotia.Role_WarShip) obj).evolutionLevel = reader.ReadInt32();
					}
				} else {
					if (obj == null) {
						obj = new global::rennotia.Role_WarShip();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					((global::rennotia.Role_WarShip) obj).roleCurrentLife = reader.ReadInt32();
				}
			} else {
				if (obj == null) {
					obj = new global::rennotia.Role_WarShip();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				((global::rennotia.Role_WarShip) obj).roleWarShipId = reader.ReadInt64();
			}
		}
		// When obj is null and no field arrived, a new instance is still created and registered.
		// The method therefore never returns null; it returns either the object passed in or a new
		// one.
		if (obj == null) {
			obj = new global::rennotia.Role_WarShip();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return (global::rennotia.Role_WarShip) obj;
	}

	/// <summary>
	/// Writes Player_Item_ID as field 1 every time. playerItemBase is written as length-delimited
	/// field 2 only when it is non-null.
	/// </summary>
	private static void WritePlayer_Item(global::rennotia.Player_Item obj, global::ProtoBuf.ProtoWriter writer) {
		if(((object) obj).GetType() != typeof(global::rennotia.Player_Item))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Item), ((object) obj).GetType());
		long num = ((global::rennotia.Player_Item) obj).Player_Item_ID;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt64(num, writer);
		global::rennotia.Player_Item.Player_Item_Base player_Item_Base = ((global::rennotia.Player_Item) obj).playerItemBase;
		// Returning here is equivalent to skipping field 2, because it is the last field.
		if (player_Item_Base == null)
			return;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
		global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(player_Item_Base, writer);
		WritePlayer_Item_Base(player_Item_Base, writer);
		global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
	}

	/// <summary>
	/// Reads the two Player_Item fields with the same lazy-creation pattern. Unknown fields are
	/// skipped, and the method never returns null.
	/// </summary>
	private static global::rennotia.Player_Item ReadPlayer_Item(object obj, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if (fieldNumber != 1) {
				if (fieldNumber != 2) {
					if (obj == null) {
						obj = new global::rennotia.Player_Item();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.SkipField();
				} else {
					if (obj == null) {
						obj = new global::rennotia.Player_Item();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					global::rennotia.Player_Item player_Item = (global::rennotia.Player_Item) obj;
					// The current playerItemBase is handed to ReadPlayer_Item_Base so nested
					// fields merge into it. The reference is replaced only by a non-null result.
					global::rennotia.Player_Item.Player_Item_Base player_Item_Base = ((global::rennotia.Player_Item) obj).playerItemBase;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::rennotia.Player_Item.Player_Item_Base player_Item_Base2 = ReadPlayer_Item_Base(player_Item_Base, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (player_Item_Base2 != null)
						player_Item.playerItemBase = player_Item_Base2;
				}
			} else {
				if (obj == null) {
					obj = new global::rennotia.Player_Item();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				((global::rennotia.Player_Item) obj).Player_Item_ID = reader.ReadInt64();
			}
		}
		if (obj == null) {
			obj = new global::rennotia.Player_Item();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return (global::rennotia.Player_Item) obj;
	}

	/// <summary>
	/// Both fields are written even when zero. A location with id 0 and ship 0 still encodes as
	/// four bytes: header 8, value 0, header 16, value 0.
	/// </summary>
	private static void WriteRole_Formation_Location(global::rennotia.Role_Formation_Location obj, global::ProtoBuf.ProtoWriter writer) {
		if(((object) obj).GetType() != typeof(global::rennotia.Role_Formation_Location))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Formation_Location), ((object) obj).GetType());
		int num = ((global::rennotia.Role_Formation_Location) obj).roleFormationLocationId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		// roleWarShipId is int64 here and in Role_WarShip, so the same value round-trips through
		// either message without narrowing.
		long num2 = ((global::rennotia.Role_Formation_Location) obj).roleWarShipId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
	}

	/// <summary>
	/// Reads the two location fields in any order, skipping others. The result is the passed object
	/// or a newly created one, never null.
	/// </summary>
	private static global::rennotia.Role_Formation_Location ReadRole_Formation_Location(object obj, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if (fieldNumber != 1) {
				if (fieldNumber != 2) {
					if (obj == null) {
						obj = new global::rennotia.Role_Formation_Location();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.SkipField();
				} else {
					if (obj == null) {
						obj = new global::rennotia.Role_Formation_Location();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					((global::rennotia.Role_Formation_Location) obj).roleWarShipId = reader.ReadInt64();
				}
			} else {
				if (obj == null) {
					obj = new global::rennotia.Role_Formation_Location();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				((global::rennotia.Role_Formation_Location) obj).roleFormationLocationId = reader.ReadInt32();
			}
		}
		if (obj == null) {
			obj = new global::rennotia.Role_Formation_Location();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return (global::rennotia.Role_Formation_Location) obj;
	}

	/// <summary>
	/// Writes four formation-point fields. The bufferType string in field 3 is the only optional
	/// one; the ids and bufferValue are always written, including zeros.
	/// </summary>
	private static void WriteRole_Formation_Point(global::rennotia.Role_Formation_Point obj, global::ProtoBuf.ProtoWriter writer) {
		if(((object) obj).GetType() != typeof(global::rennotia.Role_Formation_Point))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Formation_Point), ((object) obj).GetType());
		int num = ((global::rennotia.Role_Formation_Point) obj).roleFormationPointId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		int num2 = ((global::rennotia.Role_Formation_Point) obj).bufferId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		string text = ((global::rennotia.Role_Formation_Point) obj).bufferType;
		// Both null and empty strings are omitted. A reader therefore cannot distinguish them and
		// keeps whatever bufferType the target already had.
		if (text != null && !(text == "")) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(text, writer);
		}
		int num3 = ((global::rennotia.Role_Formation_Point) obj).bufferValue;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
	}

	private static global::rennotia.Role_Formation_Point ReadRole_Formation_Point(object obj, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if (fieldNumber != 1) {
				if (fieldNumber != 2) {
					if (fieldNumber != 3) {
						if (fieldNumber != 4) {
							if (obj == null) {
								obj = new global::rennotia.Role_Formation_Point();
								global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
							}
							reader.SkipField();
						} else {
							if (obj == null) {
								obj = new global::rennotia.Role_Formation_Point();
								global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
							}
							((global::rennotia.Role_Formation_Point) obj).bufferValue = reader.ReadInt32();
						}
					} else {
						if (obj == null) {
							obj = new global::rennotia.Role_Formation_Point();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						global::rennotia.Role_Formation_Point role_Formation_Point = (global::rennotia.Role_Formation_Point) obj;
						// A null ReadString result does not overwrite bufferType, so the existing
						// string survives.
						string text = reader.ReadString();
						if (text != null)
							role_Formation_Point.bufferType = text;
					}
				} else {
					if (obj == null) {
						obj = new global::rennotia.Role_Formation_Point();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					((global::rennotia.Role_Formation_Point) obj).bufferId = reader.ReadInt32();
				}
			} else {
				if (obj == null) {
					obj = new global::rennotia.Role_Formation_Point();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				((global::rennotia.Role_Formation_Point) obj).roleFormationPointId = reader.ReadInt32();
			}
		}
		if (obj == null) {
			obj = new global::rennotia.Role_Formation_Point();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return (global::rennotia.Role_Formation_Point) obj;
	}

	/// <summary>
	/// Writes the Role_Girl_Base fields 1 to 10. GirlName is written whenever it is non-null, even
	/// if empty, unlike bufferType, which also drops empty strings.
	/// </summary>
	private static void WriteRole_Girl_Base(global::rennotia.Role_Girl.Role_Girl_Base obj, global::ProtoBuf.ProtoWriter writer) {
		if(((object) obj).GetType() != typeof(global::rennotia.Role_Girl.Role_Girl_Base))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl.Role_Girl_Base), ((object) obj).GetType());
		string girlName = ((global::rennotia.Role_Girl.Role_Girl_Base) obj).GirlName;
		if (girlName != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(girlName, writer);
		}
		// GirlId, GirlTypeId, GirlTon, GirlRank and GirlExp are always written, including zeros.
		// Later fields are conditional.
		int num = ((global::rennotia.Role_Girl.Role_Girl_Base) obj).GirlId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		int num2 = ((global::rennotia.Role_Girl.Role_Girl_Base) obj).GirlTypeId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		int num3 = ((global::rennotia.Role_Girl.Role_Girl_Base) obj).GirlTon;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
		int num4 = ((global::rennotia.Role_Girl.Role_Girl_Base) obj).GirlRank;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
		int num5 = ((global::rennotia.Role_Girl.Role_Girl_Base) obj).GirlExp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
		int num6 = ((global::rennotia.Role_Girl.Role_Girl_Base) obj).GirlNextExp;
		// GirlNextExp and GirlMaxRank are omitted at zero. ExpLock and girlStatus are written only
		// when true, so a false flag never reaches the wire; a reader merging into an object whose
		// flag is true leaves it true.
		if (num6 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
		}
		bool expLock = ((global::rennotia.Role_Girl.Role_Girl_Base) obj).ExpLock;
		if (expLock) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(expLock, writer);
		}
		int num7 = ((global::rennotia.Role_Girl.Role_Girl_Base) obj).GirlMaxRank;
		if (num7 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
		}
		bool girlStatus = ((global::rennotia.Role_Girl.Role_Girl_Base) obj).girlStatus;
		if (!girlStatus)
			return;
		// The field-10 varint header is the single byte (10 << 3) | 0 = 80, still one byte because
		// the tag value is below 128.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteBoolean(girlStatus, writer);
	}

	/// <summary>
	/// Reads the ten Role_Girl_Base fields by number, each branch creating the object lazily. Any
	/// field missing from the data keeps the target's current value, which matters for the flags
	/// and counters the writer skips at zero or false.
	/// </summary>
	private static global::rennotia.Role_Girl.Role_Girl_Base ReadRole_Girl_Base(object obj, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if (fieldNumber != 1) {
				if (fieldNumber != 2) {
					if (fieldNumber != 3) {
						if (fieldNumber != 4) {
							if (fieldNumber != 5) {
								if (fieldNumber != 6) {
									if (fieldNumber != 7) {
										if (fieldNumber != 8) {
											if (fieldNumber != 9) {
												if (fieldNumber != 10) {
													if (obj == null) {
														obj = new global::rennotia.Role_Girl.Role_Girl_Base();
														global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
													}
													// Fields above 10 or otherwise unknown are skipped
													// without failing, so newer data still loads here.
													reader.SkipField();
												} else {
													if (obj == null) {
														obj = new global::rennotia.Role_Girl.Role_Girl_Base();
														global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
													}
													((global::rennotia.Role_Girl.Role_Girl_Base) obj).girlStatus = reader.ReadBoolean();
												}
											} else {
												if (obj == null) {
													obj = new global::rennotia.Role_Girl.Role_Girl_Base();
													global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
												}
												((global::rennotia.Role_Girl.Role_Girl_Base) obj).GirlMaxRank = reader.ReadInt32();
											}
										} else {
											if (obj == null) {
												obj = new global::rennotia.Role_Girl.Role_Girl_Base();
												global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
											}
											((global::rennotia.Role_Girl.Role_Girl_Base) obj).ExpLock = reader.ReadBoolean();
										}
									} else {
										if (obj == null) {
											obj = new global::rennotia.Role_Girl.Role_Girl_Base();
											global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
										}
										((global::rennotia.Role_Girl.Role_Girl_Base) obj).GirlNextExp = reader.ReadInt32();
									}
								} else {
									if (obj == null) {
										obj = new global::rennotia.Role_Girl.Role_Girl_Base();
										global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
									}
									((global::rennotia.Role_Girl.Role_Girl_Base) obj).GirlExp = reader.ReadInt32();
								}
							} else {
								if (obj == null) {
									obj = new global::rennotia.Role_Girl.Role_Girl_Base();
									global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
								}
								((global::rennotia.Role_Girl.Role_Girl_Base) obj).GirlRank = reader.ReadInt32();
							}
						} else {
							if (obj == null) {
								obj = new global::rennotia.Role_Girl.Role_Girl_Base();
								global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
							}
							((global::rennotia.Role_Girl.Role_Girl_Base) obj).GirlTon = reader.ReadInt32();
						}
					} else {
						if (obj == null) {
							obj = new global::rennotia.Role_Girl.Role_Girl_Base();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						((global::rennotia.Role_Girl.Role_Girl_Base) obj).GirlTypeId = reader.ReadInt32();
					}
				} else {
					if (obj == null) {
						obj = new global::rennotia.Role_Girl.Role_Girl_Base();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					((global::rennotia.Role_Girl.Role_Girl_Base) obj).GirlId = reader.ReadInt32();
				}
			} else {
				if (obj == null) {
					obj = new global::rennotia.Role_Girl.Role_Girl_Base();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				global::rennotia.Role_Girl.Role_Girl_Base role_Girl_Base = (global::rennotia.Role_Girl.Role_Girl_Base) obj;
				// GirlName is replaced only by a non-null read, matching the writer, which omits a
				// null name.
				string text = reader.ReadString();
				if (text != null)
					role_Girl_Base.GirlName = text;
			}
		}
		if (obj == null) {
			obj = new global::rennotia.Role_Girl.Role_Girl_Base();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return (global::rennotia.Role_Girl.Role_Girl_Base) obj;
	}

	/// <summary>
	/// Every Role_Girl_Property field is omitted at zero. An all-zero property therefore writes no
	/// fields at all, and reading it back into a null target gives a fresh instance with whatever
	/// initial values its type sets.
	/// </summary>
	private static void WriteRole_Girl_Property(global::rennotia.Role_Girl.Role_Girl_Property obj, global::ProtoBuf.ProtoWriter writer) {
		if(((object) obj).GetType() != typeof(global::rennotia.Role_Girl.Role_Girl_Property))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl.Role_Girl_Property), ((object) obj).GetType());
		// knowledge, charm, contact and fate are written in that order as fields 1 to 4. The
		// reader accepts them in any order.
		int num = ((global::rennotia.Role_Girl.Role_Girl_Property) obj).knowledge;
		if (num != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		int num2 = ((global::rennotia.Role_Girl.Role_Girl_Property) obj).charm;
		if (num2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		}
		int num3 = ((global::rennotia.Role_Girl.Role_Girl_Property) obj).contact;
		if (num3 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
		}
		int num4 = ((global::rennotia.Role_Girl.Role_Girl_Property) obj).fate;
		// The early return on zero fate skips only field 4, since nothing is written after it.
		if (num4 == 0)
			return;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
	}

	/// <summary>
	/// Reads the four property fields, skipping unknown ones. A zero-length sub-item ends the loop
	/// immediately and yields a new instance when obj is null.
	/// </summary>
	private static global::rennotia.Role_Girl.Role_Girl_Property ReadRole_Girl_Property(object obj, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if (fieldNumber != 1) {
				if (fieldNumber != 2) {
					if (fieldNumber != 3) {
						if (fieldNumber != 4) {
							if (obj == null) {
								obj = new global::rennotia.Role_Girl.Role_Girl_Property();
								global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
							}
							reader.SkipField();
						} else {
							if (obj == null) {
								obj = new global::rennotia.Role_Girl.Role_Girl_Property();
								global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
							}
							((global::rennotia.Role_Girl.Role_Girl_Property) obj).fate = reader.ReadInt32();
						}
					} else {
						if (obj == null) {
							obj = new global::rennotia.Role_Girl.Role_Girl_Property();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						((global::rennotia.Role_Girl.Role_Girl_Property) obj).contact = reader.ReadInt32();
					}
				} else {
					if (obj == null) {
						obj = new global::rennotia.Role_Girl.Role_Girl_Property();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					((global::rennotia.Role_Girl.Role_Girl_Property) obj).charm = reader.ReadInt32();
				}
			} else {
				if (obj == null) {
					obj = new global::rennotia.Role_Girl.Role_Girl_Property();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				((global::rennotia.Role_Girl.Role_Girl_Property) obj).knowledge = reader.ReadInt32();
			}
		}
		if (obj == null) {
			obj = new global::rennotia.Role_Girl.Role_Girl_Property();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return (global::rennotia.Role_Girl.Role_Girl_Property) obj;
	}

	/// <summary>
	/// datingStatus and datingTime are each written only when non-zero. A dating record with both
	/// at zero encodes to nothing.
	/// </summary>
	private static void WriteRole_Girl_Dating(global::rennotia.Role_Girl.Role_Girl_Dating obj, global::ProtoBuf.ProtoWriter writer) {
		if(((object) obj).GetType() != typeof(global::rennotia.Role_Girl.Role_Girl_Dating))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl.Role_Girl_Dating), ((object) obj).GetType());
		int num = ((global::rennotia.Role_Girl.Role_Girl_Dating) obj).datingStatus;
		if (num != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		int num2 = ((global::rennotia.Role_Girl.Role_Girl_Dating) obj).datingTime;
		if (num2 == 0)
			return;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
	}

	/// <summary>
	/// Reads datingStatus from field 1 and datingTime from field 2. An absent field leaves the
	/// target's current value untouched.
	/// </summary>
	private static global::rennotia.Role_Girl.Role_Girl_Dating ReadRole_Girl_Dating(object obj, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if (fieldNumber != 1) {
				if (fieldNumber != 2) {
					if (obj == null) {
						obj = new global::rennotia.Role_Girl.Role_Girl_Dating();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.SkipField();
				} else {
					if (obj == null) {
						obj = new global::rennotia.Role_Girl.Role_Girl_Dating();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					((global::rennotia.Role_Girl.Role_Girl_Dating) obj).datingTime = reader.ReadInt32();
				}
			} else {
				if (obj == null) {
					obj = new global::rennotia.Role_Girl.Role_Girl_Dating();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				((global::rennotia.Role_Girl.Role_Girl_Dating) obj).datingStatus = reader.ReadInt32();
			}
		}
		if (obj == null) {
			obj = new global::rennotia.Role_Girl.Role_Girl_Dating();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return (global::rennotia.Role_Girl.Role_Girl_Dating) obj;
	}

	/// <summary>
	/// flowerID and flowerNum are each written only when non-zero, as fields 1 and 2.
	/// </summary>
	private static void WriteRole_Girl_Flower(global::rennotia.Role_Girl.Role_Girl_Flower obj, global::ProtoBuf.ProtoWriter writer) {
		if(((object) obj).GetType() != typeof(global::rennotia.Role_Girl.Role_Girl_Flower))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl.Role_Girl_Flower), ((object) obj).GetType());
		int num = ((global::rennotia.Role_Girl.Role_Girl_Flower) obj).flowerID;
		if (num != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		int num2 = ((global::rennotia.Role_Girl.Role_Girl_Flower) obj).flowerNum;
		// Returning on zero flowerNum skips only field 2, the last one.
		if (num2 == 0)
			return;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
	}

	/// <summary>
	/// Reads flowerID and flowerNum, creating the object lazily and skipping unknown fields. It
	/// returns the passed object or a new one, never null.
	/// </summary>
	private static global::rennotia.Role_Girl.Role_Girl_Flower ReadRole_Girl_Flower(object obj, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if (fieldNumber != 1) {
				if (fieldNumber != 2) {
					if (obj == null) {
						obj = new global::rennotia.Role_Girl.Role_Girl_Flower();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.SkipField();
				} else {
					if (obj == null) {
						obj = new global::rennotia.Role_Girl.Role_Girl_Flower();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					((global::rennotia.Role_Girl.Role_Girl_Flower) obj).flowerNum = reader.ReadInt32();
				}
			} else {
				if (obj == null) {
					obj = new global::rennotia.Role_Girl.Role_Girl_Flower();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				((global::rennotia.Role_Girl.Role_Girl_Flower) obj).flowerID = reader.ReadInt32();
			}
		}
		if (obj == null) {
			obj = new global::rennotia.Role_Girl.Role_Girl_Flower();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return (global::rennotia.Role_Girl.Role_Girl_Flower) obj;
	}
}
