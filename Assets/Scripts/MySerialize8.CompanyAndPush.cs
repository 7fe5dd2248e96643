/*
 * Serializes and deserializes several server-to-client response messages and their nested records
 * in the protobuf wire format, as one part of a TypeModel split across partial class files. Each
 * message has a Write method that refuses subclasses, then emits each field as a numbered header
 * followed by its value. Each also has a Read method that loops over incoming headers and fills an
 * instance. Repeated nested records are written as length-delimited sub-items, each framed by a
 * StartSubItem/EndSubItem pair around the element's own Write method, and are read back through
 * the matching element Read method between the reader's sub-item calls. Read methods accept an
 * existing instance or null and create one lazily, so the result is never null, even for an empty
 * message.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;

public sealed partial class MySerialize8 : TypeModel
{
	/// <summary>
	/// Writes errorCode and pageNum unconditionally, so a zero is still sent as a field. It then
	/// writes one field-3 entry per company. A null list writes nothing for field 3, and so does an
	/// empty list.
	/// </summary>
	private static void WriteGS2C_Get_Company_List_Res(GS2C_Get_Company_List_Res value, ProtoWriter writer)
	{
		// The type must match exactly. A subclass instance is refused by ThrowUnexpectedSubtype
		// instead of being written as the base message, because the calls below only know this
		// type's fields.
		if (value.GetType() != typeof(GS2C_Get_Company_List_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Get_Company_List_Res), value.GetType());
		}
		int errorCode = value.errorCode;
		// Field 1 with the Variant wire type gives the tag byte (1 << 3) | 0 = 0x08, followed by
		// the varint value.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int pageNum = value.pageNum;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(pageNum, writer);
		List<Company_Info> companyList = value.companyList;
		if (companyList != null)
		{
			List<Company_Info> list = companyList;
			using (List<Company_Info>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Company_Info current = enumerator.Current;
					// Each element repeats the field-3 header with the length-delimited wire type.
					// A three-item list therefore produces three separate field-3 entries, each
					// with tag (3 << 3) | 2 = 0x1A.
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					// The token from StartSubItem must be passed to the matching EndSubItem after
					// the element is written. The pair frames the element's bytes as one
					// length-delimited value, so these calls must nest and must not be reordered.
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					WriteCompany_Info(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
	}

	/// <summary>
	/// Reads fields until the header read returns zero or less, which marks the end of the current
	/// message or sub-item. Fields may arrive in any order, and a scalar field seen twice keeps the
	/// last value read.
	/// </summary>
	private static GS2C_Get_Company_List_Res ReadGS2C_Get_Company_List_Res(GS2C_Get_Company_List_Res value, ProtoReader reader)
	{
		int num;
		// The nested comparisons act as a switch on the field number: 1 is errorCode, 2 is
		// pageNum, 3 is a company entry, and any other number is skipped.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num == 3)
					{
						// Every branch creates the instance on first use and registers it with the
						// reader through NoteObject before reading into it. A caller passing null
						// therefore receives a fresh object.
						if (value == null)
						{
							GS2C_Get_Company_List_Res gS2C_Get_Company_List_Res = new GS2C_Get_Company_List_Res();
							ProtoReader.NoteObject(gS2C_Get_Company_List_Res, reader);
							value = gS2C_Get_Company_List_Res;
						}
						List<Company_Info> list = value.companyList;
						if (list == null)
						{
							list = new List<Company_Info>();
						}
						// Keeps the current field number so that consecutive entries of the same
						// repeated field are consumed in this inner loop. TryReadFieldHeader only
						// advances when the next header carries that number; otherwise the header
						// is left for the outer loop.
						int fieldNumber = reader.FieldNumber;
						do
						{
							List<Company_Info> list3 = list;
							SubItemToken token = ProtoReader.StartSubItem(reader);
							// Each entry is read with a null starting instance, between the
							// sub-item start and end calls that bound it to its length prefix.
							Company_Info item = ReadCompany_Info(null, reader);
							ProtoReader.EndSubItem(token, reader);
							list3.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						if (value == null)
						{
							GS2C_Get_Company_List_Res gS2C_Get_Company_List_Res2 = new GS2C_Get_Company_List_Res();
							ProtoReader.NoteObject(gS2C_Get_Company_List_Res2, reader);
							value = gS2C_Get_Company_List_Res2;
						}
						// Unknown field numbers are skipped whole according to their wire type, so
						// a message carrying fields this code does not know still parses.
						reader.SkipField();
					}
				}
				else
				{
					if (value == null)
					{
						GS2C_Get_Company_List_Res gS2C_Get_Company_List_Res3 = new GS2C_Get_Company_List_Res();
						ProtoReader.NoteObject(gS2C_Get_Company_List_Res3, reader);
						value = gS2C_Get_Company_List_Res3;
					}
					value.pageNum = reader.ReadInt32();
				}
			}
			else
			{
				if (value == null)
				{
					GS2C_Get_Company_List_Res gS2C_Get_Company_List_Res4 = new GS2C_Get_Company_List_Res();
					ProtoReader.NoteObject(gS2C_Get_Company_List_Res4, reader);
					value = gS2C_Get_Company_List_Res4;
				}
				value.errorCode = reader.ReadInt32();
			}
		}
		// An empty message yields no headers at all. This fallback still returns a new, registered
		// instance, so callers never get null back.
		if (value == null)
		{
			GS2C_Get_Company_List_Res gS2C_Get_Company_List_Res5 = new GS2C_Get_Company_List_Res();
			ProtoReader.NoteObject(gS2C_Get_Company_List_Res5, reader);
			value = gS2C_Get_Company_List_Res5;
		}
		return value;
	}

	/// <summary>
	/// Writes a staff record. roleId, roleRank and staffRank are always written. roleName and
	/// avatar are written only when non-null, and downTime and identify only when non-zero, so a
	/// record with downTime 0 carries no field 5 at all.
	/// </summary>
	private static void WriteStaff_Info(GS2C_Get_Company_Staff_Res.Staff_Info value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(GS2C_Get_Company_Staff_Res.Staff_Info))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Get_Company_Staff_Res.Staff_Info), value.GetType());
		}
		long roleId = value.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(roleId, writer);
		string roleName = value.roleName;
		if (roleName != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(roleName, writer);
		}
		int roleRank = value.roleRank;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleRank, writer);
		int staffRank = value.staffRank;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(staffRank, writer);
		long downTime = value.downTime;
		// Skipping zero values relies on the reader leaving a member untouched when its field is
		// absent. For a newly created record, that means the member keeps its initial value.
		if (downTime != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt64(downTime, writer);
		}
		int identify = value.identify;
		if (identify != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(identify, writer);
		}
		string avatar = value.avatar;
		if (avatar != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			ProtoWriter.WriteString(avatar, writer);
		}
	}

	/// <summary>
	/// Fills a staff record field by field: 1 roleId, 2 roleName, 3 roleRank, 4 staffRank, 5
	/// downTime, 6 identify, 7 avatar. Any other number is skipped.
	/// </summary>
	private static GS2C_Get_Company_Staff_Res.Staff_Info ReadStaff_Info(GS2C_Get_Company_Staff_Res.Staff_Info value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (num != 7)
									{
										if (value == null)
										{
											GS2C_Get_Company_Staff_Res.Staff_Info staff_Info = new GS2C_Get_Company_Staff_Res.Staff_Info();
											ProtoReader.NoteObject(staff_Info, reader);
											value = staff_Info;
										}
										reader.SkipField();
									}
									else
									{
										if (value == null)
										{
											GS2C_Get_Company_Staff_Res.Staff_Info staff_Info2 = new GS2C_Get_Company_Staff_Res.Staff_Info();
											ProtoReader.NoteObject(staff_Info2, reader);
											value = staff_Info2;
										}
										// The string is assigned only when ReadString returns
										// non-null, so in that case an avatar already on the
										// instance is kept.
										GS2C_Get_Company_Staff_Res.Staff_Info obj = value;
										string text = reader.ReadString();
										if (text != null)
										{
											obj.avatar = text;
										}
									}
								}
								else
								{
									if (value == null)
									{
										GS2C_Get_Company_Staff_Res.Staff_Info staff_Info3 = new GS2C_Get_Company_Staff_Res.Staff_Info();
										ProtoReader.NoteObject(staff_Info3, reader);
										value = staff_Info3;
									}
									value.identify = reader.ReadInt32();
								}
							}
							else
							{
								if (value == null)
								{
									GS2C_Get_Company_Staff_Res.Staff_Info staff_Info4 = new GS2C_Get_Company_Staff_Res.Staff_Info();
									ProtoReader.NoteObject(staff_Info4, reader);
									value = staff_Info4;
								}
								// downTime is read as a 64-bit value to match the WriteInt64 used
								// in WriteStaff_Info. The widths on both sides must stay the same.
								value.downTime = reader.ReadInt64();
							}
						}
						else
						{
							if (value == null)
							{
								GS2C_Get_Company_Staff_Res.Staff_Info staff_Info5 = new GS2C_Get_Company_Staff_Res.Staff_Info();
								ProtoReader.NoteObject(staff_Info5, reader);
								value = staff_Info5;
							}
							value.staffRank = reader.ReadInt32();
						}
					}
					else
					{
						if (value == null)
						{
							GS2C_Get_Company_Staff_Res.Staff_Info staff_Info6 = new GS2C_Get_Company_Staff_Res.Staff_Info();
							ProtoReader.NoteObject(staff_Info6, reader);
							value = staff_Info6;
						}
						value.roleRank = reader.ReadInt32();
					}
				}
				else
				{
					if (value == null)
					{
						GS2C_Get_Company_Staff_Res.Staff_Info staff_Info7 = new GS2C_Get_Company_Staff_Res.Staff_Info();
						ProtoReader.NoteObject(staff_Info7, reader);
						value = staff_Info7;
					}
					GS2C_Get_Company_Staff_Res.Staff_Info obj2 = value;
					string text2 = reader.ReadString();
					if (text2 != null)
					{
						obj2.roleName = text2;
					}
				}
			}
			else
			{
				if (value == null)
				{
					GS2C_Get_Company_Staff_Res.Staff_Info staff_Info8 = new GS2C_Get_Company_Staff_Res.Staff_Info();
					ProtoReader.NoteObject(staff_Info8, reader);
					value = staff_Info8;
				}
				value.roleId = reader.ReadInt64();
			}
		}
		// Reached only when the message had no fields and no instance was passed in. The empty
		// record is still returned as a new object.
		if (value == null)
		{
			GS2C_Get_Company_Staff_Res.Staff_Info staff_Info9 = new GS2C_Get_Company_Staff_Res.Staff_Info();
			ProtoReader.NoteObject(staff_Info9, reader);
			value = staff_Info9;
		}
		return value;
	}

	/// <summary>
	/// Writes the three counters as fields 1 to 3 even when they are zero. It then writes one
	/// field-4 sub-item per staff record, each framed by its own start/end token pair around
	/// WriteStaff_Info.
	/// </summary>
	private static void WriteGS2C_Get_Company_Staff_Res(GS2C_Get_Company_Staff_Res value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(GS2C_Get_Company_Staff_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Get_Company_Staff_Res), value.GetType());
		}
		int errorCode = value.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int directorNum = value.directorNum;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(directorNum, writer);
		int staffNum = value.staffNum;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(staffNum, writer);
		List<GS2C_Get_Company_Staff_Res.Staff_Info> staffLst = value.staffLst;
		if (staffLst != null)
		{
			List<GS2C_Get_Company_Staff_Res.Staff_Info> list = staffLst;
			using (List<GS2C_Get_Company_Staff_Res.Staff_Info>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					GS2C_Get_Company_Staff_Res.Staff_Info current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					WriteStaff_Info(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
	}

	/// <summary>
	/// Mirrors WriteGS2C_Get_Company_Staff_Res. Fields 1 to 3 are read as 32-bit values into
	/// errorCode, directorNum and staffNum, and field-4 entries are decoded through ReadStaff_Info.
	/// </summary>
	private static GS2C_Get_Company_Staff_Res ReadGS2C_Get_Company_Staff_Res(GS2C_Get_Company_Staff_Res value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num == 4)
						{
							if (value == null)
							{
								GS2C_Get_Company_Staff_Res gS2C_Get_Company_Staff_Res = new GS2C_Get_Company_Staff_Res();
								ProtoReader.NoteObject(gS2C_Get_Company_Staff_Res, reader);
								value = gS2C_Get_Company_Staff_Res;
							}
							List<GS2C_Get_Company_Staff_Res.Staff_Info> list = value.staffLst;
							if (list == null)
							{
								list = new List<GS2C_Get_Company_Staff_Res.Staff_Info>();
							}
							// A run of adjacent field-4 entries, for example five staff records in
							// a row, is read in one pass of this inner loop. A field-4 entry that
							// appears later, after some other field, re-enters this branch.
							int fieldNumber = reader.FieldNumber;
							do
							{
								List<GS2C_Get_Company_Staff_Res.Staff_Info> list3 = list;
								SubItemToken token = ProtoReader.StartSubItem(reader);
								GS2C_Get_Company_Staff_Res.Staff_Info item = ReadStaff_Info(null, reader);
								ProtoReader.EndSubItem(token, reader);
								list3.Add(item);
							}
							while (reader.TryReadFieldHeader(fieldNumber));
						}
						else
						{
							if (value == null)
							{
								GS2C_Get_Company_Staff_Res gS2C_Get_Company_Staff_Res2 = new GS2C_Get_Company_Staff_Res();
								ProtoReader.NoteObject(gS2C_Get_Company_Staff_Res2, reader);
								value = gS2C_Get_Company_Staff_Res2;
							}
							reader.SkipField();
						}
					}
					else
					{
						if (value == null)
						{
							GS2C_Get_Company_Staff_Res gS2C_Get_Company_Staff_Res3 = new GS2C_Get_Company_Staff_Res();
							ProtoReader.NoteObject(gS2C_Get_Company_Staff_Res3, reader);
							value = gS2C_Get_Company_Staff_Res3;
						}
						value.staffNum = reader.ReadInt32();
					}
				}
				else
				{
					if (value == null)
					{
						GS2C_Get_Company_Staff_Res gS2C_Get_Company_Staff_Res4 = new GS2C_Get_Company_Staff_Res();
						ProtoReader.NoteObject(gS2C_Get_Company_Staff_Res4, reader);
						value = gS2C_Get_Company_Staff_Res4;
					}
					value.directorNum = reader.ReadInt32();
				}
			}
			else
			{
				if (value == null)
				{
					GS2C_Get_Company_Staff_Res gS2C_Get_Company_Staff_Res5 = new GS2C_Get_Company_Staff_Res();
					ProtoReader.NoteObject(gS2C_Get_Company_Staff_Res5, reader);
					value = gS2C_Get_Company_Staff_Res5;
				}
				value.errorCode = reader.ReadInt32();
			}
		}
		if (value == null)
		{
			GS2C_Get_Company_Staff_Res gS2C_Get_Company_Staff_Res6 = new GS2C_Get_Company_Staff_Res();
			ProtoReader.NoteObject(gS2C_Get_Company_Staff_Res6, reader);
			value = gS2C_Get_Company_Staff_Res6;
		}
		return value;
	}

	/// <summary>
	/// Carries only the error code, written even when it is zero, so the message is never empty on
	/// the wire. A zero error code encodes as the two bytes 0x08 0x00.
	/// </summary>
	private static void WriteGS2C_Get_Email_Attachment_Res(GS2C_Get_Email_Attachment_Res value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(GS2C_Get_Email_Attachment_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Get_Email_Attachment_Res), value.GetType());
		}
		int errorCode = value.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
	}

	/// <summary>
	/// Any field other than 1 is skipped. With no fields at all, the fallback below still returns a
	/// new instance.
	/// </summary>
	private static GS2C_Get_Email_Attachment_Res ReadGS2C_Get_Email_Attachment_Res(GS2C_Get_Email_Attachment_Res value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (value == null)
				{
					GS2C_Get_Email_Attachment_Res gS2C_Get_Email_Attachment_Res = new GS2C_Get_Email_Attachment_Res();
					ProtoReader.NoteObject(gS2C_Get_Email_Attachment_Res, reader);
					value = gS2C_Get_Email_Attachment_Res;
				}
				reader.SkipField();
			}
			else
			{
				if (value == null)
				{
					GS2C_Get_Email_Attachment_Res gS2C_Get_Email_Attachment_Res2 = new GS2C_Get_Email_Attachment_Res();
					ProtoReader.NoteObject(gS2C_Get_Email_Attachment_Res2, reader);
					value = gS2C_Get_Email_Attachment_Res2;
				}
				value.errorCode = reader.ReadInt32();
			}
		}
		if (value == null)
		{
			GS2C_Get_Email_Attachment_Res gS2C_Get_Email_Attachment_Res3 = new GS2C_Get_Email_Attachment_Res();
			ProtoReader.NoteObject(gS2C_Get_Email_Attachment_Res3, reader);
			value = gS2C_Get_Email_Attachment_Res3;
		}
		return value;
	}

	private static void WriteGS2C_Get_GirlDating_Spend_Res(GS2C_Get_GirlDating_Spend_Res value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(GS2C_Get_GirlDating_Spend_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Get_GirlDating_Spend_Res), value.GetType());
		}
		int errorCode = value.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int spendNum = value.spendNum;
		// spendNum is optional on the wire: a value of 0 is not written, and the reader then
		// leaves spendNum at whatever the instance already held.
		if (spendNum != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(spendNum, writer);
		}
	}

	/// <summary>
	/// Field 1 fills errorCode and field 2 fills spendNum; everything else is skipped.
	/// </summary>
	private static GS2C_Get_GirlDating_Spend_Res ReadGS2C_Get_GirlDating_Spend_Res(GS2C_Get_GirlDating_Spend_Res value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (value == null)
					{
						GS2C_Get_GirlDating_Spend_Res gS2C_Get_GirlDating_Spend_Res = new GS2C_Get_GirlDating_Spend_Res();
						ProtoReader.NoteObject(gS2C_Get_GirlDating_Spend_Res, reader);
						value = gS2C_Get_GirlDating_Spend_Res;
					}
					reader.SkipField();
				}
				else
				{
					if (value == null)
					{
						GS2C_Get_GirlDating_Spend_Res gS2C_Get_GirlDating_Spend_Res2 = new GS2C_Get_GirlDating_Spend_Res();
						ProtoReader.NoteObject(gS2C_Get_GirlDating_Spend_Res2, reader);
						value = gS2C_Get_GirlDating_Spend_Res2;
					}
					value.spendNum = reader.ReadInt32();
				}
			}
			else
			{
				if (value == null)
				{
					GS2C_Get_GirlDating_Spend_Res gS2C_Get_GirlDating_Spend_Res3 = new GS2C_Get_GirlDating_Spend_Res();
					ProtoReader.NoteObject(gS2C_Get_GirlDating_Spend_Res3, reader);
					value = gS2C_Get_GirlDating_Spend_Res3;
				}
				value.errorCode = reader.ReadInt32();
			}
		}
		if (value == null)
		{
			GS2C_Get_GirlDating_Spend_Res gS2C_Get_GirlDating_Spend_Res4 = new GS2C_Get_GirlDating_Spend_Res();
			ProtoReader.NoteObject(gS2C_Get_GirlDating_Spend_Res4, reader);
			value = gS2C_Get_GirlDating_Spend_Res4;
		}
		return value;
	}

	/// <summary>
	/// pushType and itemKey are always written, while itemParam and limitTime are written only when
	/// non-zero. itemKey and limitTime use the 64-bit call, and ReadPush reads them the same way.
	/// </summary>
	private static void WritePush(GS2C_Get_Push_Res.Push value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(GS2C_Get_Push_Res.Push))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Get_Push_Res.Push), value.GetType());
		}
		int pushType = value.pushType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(pushType, writer);
		long itemKey = value.itemKey;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt64(itemKey, writer);
		int itemParam = value.itemParam;
		if (itemParam != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(itemParam, writer);
		}
		long limitTime = value.limitTime;
		if (limitTime != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt64(limitTime, writer);
		}
	}

	/// <summary>
	/// Decodes one push entry: 1 pushType, 2 itemKey, 3 itemParam, 4 limitTime. Unknown fields are
	/// skipped.
	/// </summary>
	private static GS2C_Get_Push_Res.Push ReadPush(GS2C_Get_Push_Res.Push value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (value == null)
							{
								GS2C_Get_Push_Res.Push push = new GS2C_Get_Push_Res.Push();
								ProtoReader.NoteObject(push, reader);
								value = push;
							}
							reader.SkipField();
						}
						else
						{
							if (value == null)
							{
								GS2C_Get_Push_Res.Push push2 = new GS2C_Get_Push_Res.Push();
								ProtoReader.NoteObject(push2, reader);
								value = push2;
							}
							value.limitTime = reader.ReadInt64();
						}
					}
					else
					{
						if (value == null)
						{
							GS2C_Get_Push_Res.Push push3 = new GS2C_Get_Push_Res.Push();
							ProtoReader.NoteObject(push3, reader);
							value = push3;
						}
						value.itemParam = reader.ReadInt32();
					}
				}
				else
				{
					if (value == null)
					{
						GS2C_Get_Push_Res.Push push4 = new GS2C_Get_Push_Res.Push();
						ProtoReader.NoteObject(push4, reader);
						value = push4;
					}
					value.itemKey = reader.ReadInt64();
				}
			}
			else
			{
				if (value == null)
				{
					GS2C_Get_Push_Res.Push push5 = new GS2C_Get_Push_Res.Push();
					ProtoReader.NoteObject(push5, reader);
					value = push5;
				}
				value.pushType = reader.ReadInt32();
			}
		}
		if (value == null)
		{
			GS2C_Get_Push_Res.Push push6 = new GS2C_Get_Push_Res.Push();
			ProtoReader.NoteObject(push6, reader);
			value = push6;
		}
		return value;
	}

	/// <summary>
	/// Writes errorCode, then each push entry as a field-2 sub-item, then pushType as field 3 after
	/// the list. The wire order follows these calls.
	/// </summary>
	private static void WriteGS2C_Get_Push_Res(GS2C_Get_Push_Res value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(GS2C_Get_Push_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Get_Push_Res), value.GetType());
		}
		int errorCode = value.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		List<GS2C_Get_Push_Res.Push> pushs = value.pushs;
		if (pushs != null)
		{
			List<GS2C_Get_Push_Res.Push> list = pushs;
			using (List<GS2C_Get_Push_Res.Push>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					GS2C_Get_Push_Res.Push current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					WritePush(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		int pushType = value.pushType;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(pushType, writer);
	}

	/// <summary>
	/// Field-2 entries are collected through ReadPush, and fields 1 and 3 are plain 32-bit values.
	/// A message in which field 3 comes before the list still decodes the same, because each header
	/// is dispatched on its number alone.
	/// </summary>
	private static GS2C_Get_Push_Res ReadGS2C_Get_Push_Res(GS2C_Get_Push_Res value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (value == null)
						{
							GS2C_Get_Push_Res gS2C_Get_Push_Res = new GS2C_Get_Push_Res();
							ProtoReader.NoteObject(gS2C_Get_Push_Res, reader);
							value = gS2C_Get_Push_Res;
						}
						reader.SkipField();
					}
					else
					{
						if (value == null)
						{
							GS2C_Get_Push_Res gS2C_Get_Push_Res2 = new GS2C_Get_Push_Res();
							ProtoReader.NoteObject(gS2C_Get_Push_Res2, reader);
							value = gS2C_Get_Push_Res2;
						}
						value.pushType = reader.ReadInt32();
					}
				}
				else
				{
					if (value == null)
					{
						GS2C_Get_Push_Res gS2C_Get_Push_Res3 = new GS2C_Get_Push_Res();
						ProtoReader.NoteObject(gS2C_Get_Push_Res3, reader);
						value = gS2C_Get_Push_Res3;
					}
					List<GS2C_Get_Push_Res.Push> list = value.pushs;
					if (list == null)
					{
						list = new List<GS2C_Get_Push_Res.Push>();
					}
					// Same run-reading pattern as the other list fields: each following header
					// numbered 2 keeps the inner loop going.
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<GS2C_Get_Push_Res.Push> list3 = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						GS2C_Get_Push_Res.Push item = ReadPush(null, reader);
						ProtoReader.EndSubItem(token, reader);
						list3.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			else
			{
				if (value == null)
				{
					GS2C_Get_Push_Res gS2C_Get_Push_Res4 = new GS2C_Get_Push_Res();
					ProtoReader.NoteObject(gS2C_Get_Push_Res4, reader);
					value = gS2C_Get_Push_Res4;
				}
				value.errorCode = reader.ReadInt32();
			}
		}
		if (value == null)
		{
			GS2C_Get_Push_Res gS2C_Get_Push_Res5 = new GS2C_Get_Push_Res();
			ProtoReader.NoteObject(gS2C_Get_Push_Res5, reader);
			value = gS2C_Get_Push_Res5;
		}
		return value;
	}

	/// <summary>
	/// Writes a redeem batch. The strings batchId, batchDesc, packName and packIcon are written
	/// only when neither null nor empty, and numeric fields 3 to 7 only when non-zero. The packInfo
	/// list sits between them as field 8, so fields leave in number order from 1 to 10.
	/// </summary>
	private static void WriteRedeemInfo(GS2C_Get_RedeemLst_Res.RedeemInfo value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(GS2C_Get_RedeemLst_Res.RedeemInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Get_RedeemLst_Res.RedeemInfo), value.GetType());
		}
		string batchId = value.batchId;
		// Because an empty string is treated like null, an empty batchId is not sent, and the
		// reader sees no field 1 at all instead of an empty one.
		if (batchId != null && batchId != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(batchId, writer);
		}
		string batchDesc = value.batchDesc;
		if (batchDesc != null && batchDesc != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(batchDesc, writer);
		}
		int codeCount = value.codeCount;
		if (codeCount != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(codeCount, writer);
		}
		long startTime = value.startTime;
		if (startTime != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt64(startTime, writer);
		}
		long endTime = value.endTime;
		if (endTime != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt64(endTime, writer);
		}
		int canUseCount = value.canUseCount;
		if (canUseCount != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(canUseCount, writer);
		}
		int howManyPeopleCanUse = value.howManyPeopleCanUse;
		if (howManyPeopleCanUse != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(howManyPeopleCanUse, writer);
		}
		List<GS2C_Get_RedeemLst_Res.PackInfo> packInfo = value.packInfo;
		if (packInfo != null)
		{
			List<GS2C_Get_RedeemLst_Res.PackInfo> list = packInfo;
			using (List<GS2C_Get_RedeemLst_Res.PackInfo>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					GS2C_Get_RedeemLst_Res.PackInfo current = enumerator.Current;
					// Each pack is framed as a field-8 length-delimited sub-item, with
					// WritePackInfo writing its content between the token calls.
					ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					WritePackInfo(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		string packName = value.packName;
		if (packName != null && packName != "")
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
			ProtoWriter.WriteString(packName, writer);
		}
		string packIcon = value.packIcon;
		if (packIcon != null && packIcon != "")
		{
			// Field 10 with the String wire type has tag (10 << 3) | 2 = 82, which still fits in
			// one varint byte because it is below 128.
			ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
			ProtoWriter.WriteString(packIcon, writer);
		}
	}
}
