
	public sealed partial class MySerialize7 : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Writes the three integers as varint fields 1, 2 and 3 with no zero check, so each one is
		/// on the wire even when it holds 0. Field 1 with wire type Variant gets the header byte
		/// (1&lt;&lt;3)|0 = 8.
		/// </summary>
		private static void WriteBuilding_Position(rennotia.GS2C_Building_Position_Res.Building_Position value, ProtoBuf.ProtoWriter writer) {
			// Only the exact type is accepted. An instance of a derived class throws here instead
			// of being written with this layout, which would drop any fields the subclass adds.
			if (value.GetType() != typeof(rennotia.GS2C_Building_Position_Res.Building_Position)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Building_Position_Res.Building_Position), value.GetType());
			}
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.buildingId, writer);
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.currentMapid, writer);
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.showMapid, writer);
		}

		/// <summary>
		/// Fills value in place when it is non-null, otherwise builds a new instance. Fields absent
		/// from the input keep whatever the passed-in instance already holds.
		/// </summary>
		private static rennotia.GS2C_Building_Position_Res.Building_Position ReadBuilding_Position(rennotia.GS2C_Building_Position_Res.Building_Position value, ProtoBuf.ProtoReader reader) {
			int field;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop. Inside a sub-item, this is where the length limit set by StartSubItem
			// stops reading.
			while ((field = reader.ReadFieldHeader()) > 0) {
				// The instance is created lazily on the first field, so a caller-supplied object
				// is reused. NoteObject registers a newly built instance with the reader straight
				// after construction.
				if (value == null) {
					value = new rennotia.GS2C_Building_Position_Res.Building_Position();
					ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				switch (field) {
					case 1:
						value.buildingId = reader.ReadInt32();
						break;
					case 2:
						value.currentMapid = reader.ReadInt32();
						break;
					case 3:
						value.showMapid = reader.ReadInt32();
						break;
					default:
						// Unknown field numbers are skipped according to their wire type, so a
						// message carrying extra fields still reads without error.
						reader.SkipField();
						break;
				}
			}
			// With no fields at all, such as an empty sub-item or an empty stream, the loop never
			// runs. This check makes sure the caller still gets an instance rather than null.
			if (value == null) {
				value = new rennotia.GS2C_Building_Position_Res.Building_Position();
				ProtoBuf.ProtoReader.NoteObject(value, reader);
			}
			return value;
		}

		/// <summary>
		/// Field 1 is always written, and field 2 is repeated once per list entry, each entry as
		/// its own nested message.
		/// </summary>
		private static void WriteGS2C_Building_Position_Res(rennotia.GS2C_Building_Position_Res value, ProtoBuf.ProtoWriter writer) {
			if (value.GetType() != typeof(rennotia.GS2C_Building_Position_Res)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Building_Position_Res), value.GetType());
			}
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			// errorCode is written unconditionally, so a 0 still costs two bytes. Under protobuf
			// varint rules, a negative Int32 is sign-extended and its value takes ten bytes.
			ProtoBuf.ProtoWriter.WriteInt32(value.errorCode, writer);
			System.Collections.Generic.List<rennotia.GS2C_Building_Position_Res.Building_Position> positions = value.buildingPosition;
			if (positions != null) {
				// Each list element gets its own field-2 header rather than one packed block. A
				// null list and an empty list both write nothing here, so the two read back the
				// same.
				foreach (rennotia.GS2C_Building_Position_Res.Building_Position position in positions) {
					// WireType.String marks a length-delimited entry, giving the header byte
					// (2<<3)|2 = 18. StartSubItem and EndSubItem wrap the nested write so that its
					// length prefix surrounds it.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(position, writer);
					WriteBuilding_Position(position, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}

		/// <summary>
		/// The field numbers in this reader must stay in step with WriteGS2C_Building_Position_Res:
		/// 1 is a plain varint and 2 is a length-delimited nested entry.
		/// </summary>
		private static rennotia.GS2C_Building_Position_Res ReadGS2C_Building_Position_Res(rennotia.GS2C_Building_Position_Res value, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (value == null) {
					value = new rennotia.GS2C_Building_Position_Res();
					ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				switch (field) {
					case 1:
						value.errorCode = reader.ReadInt32();
						break;
					case 2: {
						System.Collections.Generic.List<rennotia.GS2C_Building_Position_Res.Building_Position> positions = value.buildingPosition;
						if (positions == null) {
							positions = new System.Collections.Generic.List<rennotia.GS2C_Building_Position_Res.Building_Position>();
						}
						// The field number is captured so the do-while keeps consuming entries
						// only while the next header repeats this same number. A different header
						// is left for the outer loop.
						int fieldNumber = reader.FieldNumber;
						do {
							// The token bounds reading to this entry's length, so
							// ReadBuilding_Position sees end-of-message at the entry boundary.
							// EndSubItem must get the same token before the next header is read.
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							// Passing null makes each entry a fresh object instead of merging it
							// into an earlier one.
							rennotia.GS2C_Building_Position_Res.Building_Position position = ReadBuilding_Position(null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							positions.Add(position);
						} while (reader.TryReadFieldHeader(fieldNumber));
						break;
					}
					default:
						reader.SkipField();
						break;
				}
			}
			if (value == null) {
				value = new rennotia.GS2C_Building_Position_Res();
				ProtoBuf.ProtoReader.NoteObject(value, reader);
			}
			return value;
		}

		/// <summary>
		/// Flat message of four integers with no nested items. Only errorCode is unconditional.
		/// </summary>
		private static void WriteGS2C_Buy_Lovepoint_Price_Res(rennotia.GS2C_Buy_Lovepoint_Price_Res value, ProtoBuf.ProtoWriter writer) {
			if (value.GetType() != typeof(rennotia.GS2C_Buy_Lovepoint_Price_Res)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Buy_Lovepoint_Price_Res), value.GetType());
			}
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.errorCode, writer);
			int buyType = value.buyType;
			// Unlike errorCode, the remaining three fields are left off the wire when zero. A
			// reader given an existing instance then keeps that instance's old values for them,
			// since nothing overwrites them.
			if (buyType != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(buyType, writer);
			}
			int costIngot = value.costIngot;
			if (costIngot != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(costIngot, writer);
			}
			int gainLovepoint = value.gainLovepoint;
			if (gainLovepoint != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(gainLovepoint, writer);
			}
		}

		/// <summary>
		/// Mirrors the writer above, with field numbers 1 to 4 in the same order.
		/// </summary>
		private static rennotia.GS2C_Buy_Lovepoint_Price_Res ReadGS2C_Buy_Lovepoint_Price_Res(rennotia.GS2C_Buy_Lovepoint_Price_Res value, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (value == null) {
					value = new rennotia.GS2C_Buy_Lovepoint_Price_Res();
					ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				switch (field) {
					case 1:
						value.errorCode = reader.ReadInt32();
						break;
					case 2:
						value.buyType = reader.ReadInt32();
						break;
					case 3:
						value.costIngot = reader.ReadInt32();
						break;
					case 4:
						value.gainLovepoint = reader.ReadInt32();
						break;
					default:
						reader.SkipField();
						break;
				}
			}
			if (value == null) {
				value = new rennotia.GS2C_Buy_Lovepoint_Price_Res();
				ProtoBuf.ProtoReader.NoteObject(value, reader);
			}
			return value;
		}

		/// <summary>
		/// Writes errorCode always and buyType only when nonzero. With buyType 0, the message is
		/// just field 1.
		/// </summary>
		private static void WriteGS2C_Buy_Lovepoint_Res(rennotia.GS2C_Buy_Lovepoint_Res value, ProtoBuf.ProtoWriter writer) {
			if (value.GetType() != typeof(rennotia.GS2C_Buy_Lovepoint_Res)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Buy_Lovepoint_Res), value.GetType());
			}
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.errorCode, writer);
			int buyType = value.buyType;
			if (buyType != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(buyType, writer);
			}
		}

		/// <summary>
		/// Reads fields 1 and 2 only; any other number is skipped.
		/// </summary>
		private static rennotia.GS2C_Buy_Lovepoint_Res ReadGS2C_Buy_Lovepoint_Res(rennotia.GS2C_Buy_Lovepoint_Res value, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (value == null) {
					value = new rennotia.GS2C_Buy_Lovepoint_Res();
					ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				switch (field) {
					case 1:
						value.errorCode = reader.ReadInt32();
						break;
					case 2:
						value.buyType = reader.ReadInt32();
						break;
					default:
						reader.SkipField();
						break;
				}
			}
			if (value == null) {
				value = new rennotia.GS2C_Buy_Lovepoint_Res();
				ProtoBuf.ProtoReader.NoteObject(value, reader);
			}
			return value;
		}

		private static void WriteGS2C_Buy_Oil_Price_Res(rennotia.GS2C_Buy_Oil_Price_Res value, ProtoBuf.ProtoWriter writer) {
			if (value.GetType() != typeof(rennotia.GS2C_Buy_Oil_Price_Res)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Buy_Oil_Price_Res), value.GetType());
			}
			// Here costIngot is written even when 0, unlike in the love-point price message, so
			// only gainOil (field 3) is omitted when it is zero.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.errorCode, writer);
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.costIngot, writer);
			int gainOil = value.gainOil;
			if (gainOil != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(gainOil, writer);
			}
		}

		/// <summary>
		/// Reads back the three varints. A missing gainOil leaves the instance's existing value.
		/// </summary>
		private static rennotia.GS2C_Buy_Oil_Price_Res ReadGS2C_Buy_Oil_Price_Res(rennotia.GS2C_Buy_Oil_Price_Res value, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (value == null) {
					value = new rennotia.GS2C_Buy_Oil_Price_Res();
					ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				switch (field) {
					case 1:
						value.errorCode = reader.ReadInt32();
						break;
					case 2:
						value.costIngot = reader.ReadInt32();
						break;
					case 3:
						value.gainOil = reader.ReadInt32();
						break;
					default:
						reader.SkipField();
						break;
				}
			}
			if (value == null) {
				value = new rennotia.GS2C_Buy_Oil_Price_Res();
				ProtoBuf.ProtoReader.NoteObject(value, reader);
			}
			return value;
		}

		/// <summary>
		/// Carries only errorCode, which is always written, so the encoded body is never empty.
		/// </summary>
		private static void WriteGS2C_Buy_Oil_Res(rennotia.GS2C_Buy_Oil_Res value, ProtoBuf.ProtoWriter writer) {
			if (value.GetType() != typeof(rennotia.GS2C_Buy_Oil_Res)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Buy_Oil_Res), value.GetType());
			}
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.errorCode, writer);
		}

		/// <summary>
		/// With a single known field, the switch is reduced to an if, and every other field number
		/// goes to SkipField.
		/// </summary>
		private static rennotia.GS2C_Buy_Oil_Res ReadGS2C_Buy_Oil_Res(rennotia.GS2C_Buy_Oil_Res value, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (value == null) {
					value = new rennotia.GS2C_Buy_Oil_Res();
					ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				if (field == 1) {
					value.errorCode = reader.ReadInt32();
				} else {
					reader.SkipField();
				}
			}
			if (value == null) {
				value = new rennotia.GS2C_Buy_Oil_Res();
				ProtoBuf.ProtoReader.NoteObject(value, reader);
			}
			return value;
		}

		private static void WriteGS2C_Can_Move_Res(rennotia.GS2C_Can_Move_Res value, ProtoBuf.ProtoWriter writer) {
			if (value.GetType() != typeof(rennotia.GS2C_Can_Move_Res)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Can_Move_Res), value.GetType());
			}
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.errorCode, writer);
			// A targetBuildingId of 0 is not written, so on read, 0 and absent cannot be told
			// apart.
			int targetBuildingId = value.targetBuildingId;
			if (targetBuildingId != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(targetBuildingId, writer);
			}
		}

		private static rennotia.GS2C_Can_Move_Res ReadGS2C_Can_Move_Res(rennotia.GS2C_Can_Move_Res value, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (value == null) {
					value = new rennotia.GS2C_Can_Move_Res();
					ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				switch (field) {
					case 1:
						value.errorCode = reader.ReadInt32();
						break;
					case 2:
						value.targetBuildingId = reader.ReadInt32();
						break;
					default:
						reader.SkipField();
						break;
				}
			}
			if (value == null) {
				value = new rennotia.GS2C_Can_Move_Res();
				ProtoBuf.ProtoReader.NoteObject(value, reader);
			}
			return value;
		}

		/// <summary>
		/// CgId is written even when 0, so each entry holds at least the header byte 8 and one
		/// value byte inside its length prefix.
		/// </summary>
		private static void WriteCg(rennotia.GS2C_Cg_Get_Res.Cg value, ProtoBuf.ProtoWriter writer) {
			if (value.GetType() != typeof(rennotia.GS2C_Cg_Get_Res.Cg)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Cg_Get_Res.Cg), value.GetType());
			}
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.CgId, writer);
		}

		/// <summary>
		/// Same lazy-create and skip pattern as the other readers, for a single field.
		/// </summary>
		private static rennotia.GS2C_Cg_Get_Res.Cg ReadCg(rennotia.GS2C_Cg_Get_Res.Cg value, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (value == null) {
					value = new rennotia.GS2C_Cg_Get_Res.Cg();
					ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				if (field == 1) {
					value.CgId = reader.ReadInt32();
				} else {
					reader.SkipField();
				}
			}
			if (value == null) {
				value = new rennotia.GS2C_Cg_Get_Res.Cg();
				ProtoBuf.ProtoReader.NoteObject(value, reader);
			}
			return value;
		}

		/// <summary>
		/// Same repeated layout as buildingPosition: one length-delimited field-2 record per Cg, in
		/// list order.
		/// </summary>
		private static void WriteGS2C_Cg_Get_Res(rennotia.GS2C_Cg_Get_Res value, ProtoBuf.ProtoWriter writer) {
			if (value.GetType() != typeof(rennotia.GS2C_Cg_Get_Res)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Cg_Get_Res), value.GetType());
			}
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.errorCode, writer);
			System.Collections.Generic.List<rennotia.GS2C_Cg_Get_Res.Cg> cgs = value.Cgs;
			if (cgs != null) {
				foreach (rennotia.GS2C_Cg_Get_Res.Cg cg in cgs) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(cg, writer);
					WriteCg(cg, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}

		/// <summary>
		/// Repeated field-2 entries are read in runs by the do-while below, each entry through
		/// ReadCg with null.
		/// </summary>
		private static rennotia.GS2C_Cg_Get_Res ReadGS2C_Cg_Get_Res(rennotia.GS2C_Cg_Get_Res value, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (value == null) {
					value = new rennotia.GS2C_Cg_Get_Res();
					ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				switch (field) {
					case 1:
						value.errorCode = reader.ReadInt32();
						break;
					case 2: {
						System.Collections.Generic.List<rennotia.GS2C_Cg_Get_Res.Cg> cgs = value.Cgs;
						if (cgs == null) {
							cgs = new System.Collections.Generic.List<rennotia.GS2C_Cg_Get_Res.Cg>();
						}
						// Same consecutive-entry loop as the building list: it stops at the first
						// header with a different number.
						int fieldNumber = reader.FieldNumber;
						do {
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							rennotia.GS2C_Cg_Get_Res.Cg cg = ReadCg(null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							cgs.Add(cg);
						} while (reader.TryReadFieldHeader(fieldNumber));
						break;
					}
					default:
						reader.SkipField();
						break;
				}
			}
			if (value == null) {
				value = new rennotia.GS2C_Cg_Get_Res();
				ProtoBuf.ProtoReader.NoteObject(value, reader);
			}
			return value;
		}

		/// <summary>
		/// companyInfo is nested as field 2 and is written through WriteCompany_Info inside a
		/// length prefix.
		/// </summary>
		private static void WriteGS2C_Check_Company_Info_Res(rennotia.GS2C_Check_Company_Info_Res value, ProtoBuf.ProtoWriter writer) {
			if (value.GetType() != typeof(rennotia.GS2C_Check_Company_Info_Res)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Check_Company_Info_Res), value.GetType());
			}
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.errorCode, writer);
			// A null companyInfo writes no field 2 at all, so the reader leaves the target's
			// companyInfo as it was.
			rennotia.Company_Info companyInfo = value.companyInfo;
			if (companyInfo != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(companyInfo, writer);
				WriteCompany_Info(companyInfo, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}

		/// <summary>
		/// Field 1 is a varint. Field 2 is a single nested message rather than a list.
		/// </summary>
		private static rennotia.GS2C_Check_Company_Info_Res ReadGS2C_Check_Company_Info_Res(rennotia.GS2C_Check_Company_Info_Res value, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (value == null) {
					value = new rennotia.GS2C_Check_Company_Info_Res();
					ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				switch (field) {
					case 1:
						value.errorCode = reader.ReadInt32();
						break;
					case 2: {
						// The existing companyInfo is handed to ReadCompany_Info, so when field 2
						// appears twice, the second occurrence is read against the object produced
						// by the first.
						rennotia.Company_Info existing = value.companyInfo;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						rennotia.Company_Info companyInfo = ReadCompany_Info(existing, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						// The result is stored only when it is non-null, so a null result leaves
						// the earlier companyInfo in place.
						if (companyInfo != null) {
							value.companyInfo = companyInfo;
						}
						break;
					}
					default:
						reader.SkipField();
						break;
				}
			}
			if (value == null) {
				value = new rennotia.GS2C_Check_Company_Info_Res();
				ProtoBuf.ProtoReader.NoteObject(value, reader);
			}
			return value;
		}

		private static void WriteChestInfo(rennotia.GS2C_Chest_Get_list_Res.ChestInfo value, ProtoBuf.ProtoWriter writer) {
			if (value.GetType() != typeof(rennotia.GS2C_Chest_Get_list_Res.ChestInfo)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Chest_Get_list_Res.ChestInfo), value.GetType());
			}
			// No field of ChestInfo is written unconditionally: each one is dropped when zero or
			// empty. An all-default ChestInfo is therefore encoded as an empty sub-item with
			// length prefix 0.
			int chestType = value.chestType;
			if (chestType != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(chestType, writer);
			}
			int cost1 = value.cost1;
			if (cost1 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(cost1, writer);
			}
			int cost10 = value.cost10;
			if (cost10 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(cost10, writer);
			}
			// freeLeftTime is an Int64 and uses WriteInt64 under the same Variant wire type. It is
			// compared with 0L, so any nonzero value, including a negative one, is written.
			long freeLeftTime = value.freeLeftTime;
			if (freeLeftTime != 0L) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(freeLeftTime, writer);
			}
			int discount = value.discount;
			if (discount != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(discount, writer);
			}
			string showCloths = value.showCloths;
			// IsNullOrEmpty means an empty string and null are both omitted. A non-empty string is
			// written as field 6 with header (6<<3)|2 = 50, then its UTF-8 byte length and bytes.
			if (!string.IsNullOrEmpty(showCloths)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(showCloths, writer);
			}
			string activityName = value.activityName;
			// activityName follows the same rule as showCloths, at field 7 with header byte 58.
			if (!string.IsNullOrEmpty(activityName)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(activityName, writer);
			}
		}

	}

