/*
 * Decodes and encodes protobuf data for several server-to-client response messages in the
 * MySerialize8 type model: a player-information response with 37 numbered fields, three
 * ingot-exchange responses and an item-mall purchase response. Each Read method loops over field
 * headers until the reader returns zero. It creates the target object the first time it is needed
 * and registers it with NoteObject, assigns the known fields and skips the unknown ones, so even
 * an empty message yields a fresh object. Each Write method first rejects subclasses, always
 * writes errorCode as field 1, and writes the other fields only when they are nonzero or true.
 * Reader and writer for the same message must use the same field numbers, and those numbers differ
 * between the exchange messages.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;

public sealed partial class MySerialize8 : TypeModel
{
	/// <summary>
	/// Fills an existing instance when the caller passes one, otherwise builds a new one. Fields 1
	/// to 35 are 32-bit integers, field 36 is a 64-bit integer and field 37 is a repeated
	/// sub-message. Fields can arrive in any order and each one overwrites what was there before.
	/// </summary>
	private static GS2C_Information_Res ReadGS2C_Information_Res(GS2C_Information_Res instance, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or the enclosing sub-item, and that
		// ends the loop. Each pass handles exactly one field header.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				// The object is created lazily inside every branch rather than once before the
				// loop, so a non-null instance from the caller is kept and updated in place
				// instead of being replaced.
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res = new GS2C_Information_Res();
					// NoteObject registers the new object with the reader before any of its fields
					// are read, so the reader knows the object while the rest of the fields are
					// decoded.
					ProtoReader.NoteObject(gs2c_Information_Res, source);
					instance = gs2c_Information_Res;
				}
				// If field 1 appears twice in the stream, the later value wins, because each
				// occurrence simply overwrites errorCode. The same last-wins rule holds for every
				// scalar field below.
				instance.errorCode = source.ReadInt32();
			}
			else if (num == 2)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res2 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res2, source);
					instance = gs2c_Information_Res2;
				}
				instance.totalWarshipNum = source.ReadInt32();
			}
			else if (num == 3)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res3 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res3, source);
					instance = gs2c_Information_Res3;
				}
				instance.cvNum = source.ReadInt32();
			}
			else if (num == 4)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res4 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res4, source);
					instance = gs2c_Information_Res4;
				}
				instance.bbNum = source.ReadInt32();
			}
			else if (num == 5)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res5 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res5, source);
					instance = gs2c_Information_Res5;
				}
				instance.bcNum = source.ReadInt32();
			}
			else if (num == 6)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res6 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res6, source);
					instance = gs2c_Information_Res6;
				}
				instance.caNum = source.ReadInt32();
			}
			else if (num == 7)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res7 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res7, source);
					instance = gs2c_Information_Res7;
				}
				instance.clNum = source.ReadInt32();
			}
			else if (num == 8)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res8 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res8, source);
					instance = gs2c_Information_Res8;
				}
				instance.ddNum = source.ReadInt32();
			}
			else if (num == 9)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res9 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res9, source);
					instance = gs2c_Information_Res9;
				}
				instance.ssNum = source.ReadInt32();
			}
			else if (num == 10)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res10 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res10, source);
					instance = gs2c_Information_Res10;
				}
				instance.ot8Num = source.ReadInt32();
			}
			else if (num == 11)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res11 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res11, source);
					instance = gs2c_Information_Res11;
				}
				instance.pveVictoryNum = source.ReadInt32();
			}
			else if (num == 12)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res12 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res12, source);
					instance = gs2c_Information_Res12;
				}
				instance.pveTotalKillNum = source.ReadInt32();
			}
			else if (num == 13)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res13 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res13, source);
					instance = gs2c_Information_Res13;
				}
				instance.pveChestNum = source.ReadInt32();
			}
			else if (num == 14)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res14 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res14, source);
					instance = gs2c_Information_Res14;
				}
				instance.pvpVictoryNum = source.ReadInt32();
			}
			else if (num == 15)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res15 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res15, source);
					instance = gs2c_Information_Res15;
				}
				// The field is read as a plain 32-bit integer like the counters around it, so any
				// scaling of the rate is up to the code that uses it.
				instance.pvpVictoryRate = source.ReadInt32();
			}
			else if (num == 16)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res16 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res16, source);
					instance = gs2c_Information_Res16;
				}
				instance.pvpTotalKillNum = source.ReadInt32();
			}
			else if (num == 17)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res17 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res17, source);
					instance = gs2c_Information_Res17;
				}
				instance.dailyMoneyNum = source.ReadInt32();
			}
			else if (num == 18)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res18 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res18, source);
					instance = gs2c_Information_Res18;
				}
				instance.dailyOilNum = source.ReadInt32();
			}
			else if (num == 19)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res19 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res19, source);
					instance = gs2c_Information_Res19;
				}
				instance.pveCvNum = source.ReadInt32();
			}
			else if (num == 20)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res20 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res20, source);
					instance = gs2c_Information_Res20;
				}
				instance.pveBbNum = source.ReadInt32();
			}
			else if (num == 21)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res21 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res21, source);
					instance = gs2c_Information_Res21;
				}
				instance.pveBcNum = source.ReadInt32();
			}
			else if (num == 22)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res22 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res22, source);
					instance = gs2c_Information_Res22;
				}
				instance.pveCaNum = source.ReadInt32();
			}
			else if (num == 23)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res23 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res23, source);
					instance = gs2c_Information_Res23;
				}
				instance.pveClNum = source.ReadInt32();
			}
			else if (num == 24)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res24 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res24, source);
					instance = gs2c_Information_Res24;
				}
				instance.pveDdNum = source.ReadInt32();
			}
			else if (num == 25)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res25 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res25, source);
					instance = gs2c_Information_Res25;
				}
				instance.pveSsNum = source.ReadInt32();
			}
			else if (num == 26)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res26 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res26, source);
					instance = gs2c_Information_Res26;
				}
				instance.pveOt8Num = source.ReadInt32();
			}
			else if (num == 27)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res27 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res27, source);
					instance = gs2c_Information_Res27;
				}
				instance.pveOt9Num = source.ReadInt32();
			}
			else if (num == 28)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res28 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res28, source);
					instance = gs2c_Information_Res28;
				}
				instance.pvpCvNum = source.ReadInt32();
			}
			else if (num == 29)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res29 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res29, source);
					instance = gs2c_Information_Res29;
				}
				instance.pvpBbNum = source.ReadInt32();
			}
			else if (num == 30)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res30 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res30, source);
					instance = gs2c_Information_Res30;
				}
				instance.pvpBcNum = source.ReadInt32();
			}
			else if (num == 31)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res31 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res31, source);
					instance = gs2c_Information_Res31;
				}
				instance.pvpCaNum = source.ReadInt32();
			}
			else if (num == 32)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res32 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res32, source);
					instance = gs2c_Information_Res32;
				}
				instance.pvpClNum = source.ReadInt32();
			}
			else if (num == 33)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res33 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res33, source);
					instance = gs2c_Information_Res33;
				}
				instance.pvpDdNum = source.ReadInt32();
			}
			else if (num == 34)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res34 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res34, source);
					instance = gs2c_Information_Res34;
				}
				instance.pvpSsNum = source.ReadInt32();
			}
			else if (num == 35)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res35 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res35, source);
					instance = gs2c_Information_Res35;
				}
				instance.pvpOt8Num = source.ReadInt32();
			}
			else if (num == 36)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res36 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res36, source);
					instance = gs2c_Information_Res36;
				}
				// Field 36 is read as a 64-bit integer, unlike the other scalar fields here. A
				// value above 2147483647 decodes correctly only because ReadInt64 is used, and the
				// writer for this type has to use a 64-bit write for field 36 as well.
				instance.totalContribution = source.ReadInt64();
			}
			else if (num == 37)
			{
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res37 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res37, source);
					instance = gs2c_Information_Res37;
				}
				// Takes the current portDetail list, or starts a new list when it is null, and
				// appends to it, so elements read earlier for this instance are kept rather than
				// cleared.
				System.Collections.Generic.List<Port_Detail> list = instance.portDetail;
				if (list == null)
				{
					list = new System.Collections.Generic.List<Port_Detail>();
				}
				// Saves the current field number so the loop below can take in consecutive
				// elements that repeat the same header without going back to the outer dispatch.
				int fieldNumber = source.FieldNumber;
				// A do-while is used because the header for the first element has already been
				// consumed by ReadFieldHeader. TryReadFieldHeader reads the next header only if it
				// is field 37 again. For example, three Port_Detail entries in a row are read in
				// one pass of the outer loop, while an entry that comes after some other field is
				// handled by a later pass.
				do
				{
					// StartSubItem and EndSubItem must stay paired around each element. The token
					// limits ReadPort_Detail to this element's bytes, so its own header loop stops
					// at the element boundary instead of running into the outer message.
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passes null rather than an existing object, so each element is decoded
					// independently of the list's earlier contents.
					Port_Detail item = ReadPort_Detail(null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				// An unknown field number still causes the object to be created, so a message made
				// only of unrecognized fields produces an instance and not null.
				if (instance == null)
				{
					GS2C_Information_Res gs2c_Information_Res38 = new GS2C_Information_Res();
					ProtoReader.NoteObject(gs2c_Information_Res38, source);
					instance = gs2c_Information_Res38;
				}
				// SkipField uses the wire type from the header that was just read to step over the
				// field's bytes, so fields added to the message later do not break decoding.
				source.SkipField();
			}
		}
		// Runs when the loop saw no fields at all and the caller passed null. A zero-length
		// message therefore decodes to a new object in its default state.
		if (instance == null)
		{
			GS2C_Information_Res gs2c_Information_Res39 = new GS2C_Information_Res();
			ProtoReader.NoteObject(gs2c_Information_Res39, source);
			instance = gs2c_Information_Res39;
		}
		return instance;
	}

	/// <summary>
	/// Encodes the exchange result as fields 1 to 5, all written as varints.
	/// </summary>
	private static void WriteGS2C_Ingot_Exchange_Exchange_Res(GS2C_Ingot_Exchange_Exchange_Res instance, ProtoWriter dest)
	{
		// Only the exact type is accepted. A subclass instance causes ThrowUnexpectedSubtype to
		// throw instead of being written as its base type, because this writer knows nothing of a
		// subclass's extra fields.
		if (instance.GetType() != typeof(GS2C_Ingot_Exchange_Exchange_Res))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Ingot_Exchange_Exchange_Res), instance.GetType());
		}
		int errorCode = instance.errorCode;
		// errorCode is written even when it is 0, so the field is always present on the wire. For
		// example, an errorCode of 0 still produces the header for field 1 followed by a single
		// zero byte. Under standard protobuf int32 encoding, a negative code takes ten bytes.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int exchangedNumber = instance.exchangedNumber;
		// Zero values are left out. For example, if exchangedNumber is 0, field 2 is not written
		// at all, and the reader then leaves the field as a new object has it.
		if (exchangedNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(exchangedNumber, dest);
		}
		int consumeIngot = instance.consumeIngot;
		if (consumeIngot != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(consumeIngot, dest);
		}
		int getMoney = instance.getMoney;
		if (getMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(getMoney, dest);
		}
		int extraGetMoney = instance.extraGetMoney;
		if (extraGetMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(extraGetMoney, dest);
		}
	}

	/// <summary>
	/// Field numbers match WriteGS2C_Ingot_Exchange_Exchange_Res, with exchangedNumber at 2,
	/// consumeIngot at 3, getMoney at 4 and extraGetMoney at 5.
	/// </summary>
	private static GS2C_Ingot_Exchange_Exchange_Res ReadGS2C_Ingot_Exchange_Exchange_Res(GS2C_Ingot_Exchange_Exchange_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					GS2C_Ingot_Exchange_Exchange_Res gs2c_Ingot_Exchange_Exchange_Res = new GS2C_Ingot_Exchange_Exchange_Res();
					ProtoReader.NoteObject(gs2c_Ingot_Exchange_Exchange_Res, source);
					instance = gs2c_Ingot_Exchange_Exchange_Res;
				}
				// errorCode is read whenever field 1 is present. Because the writer always emits
				// it, a message from that writer sets errorCode even when the code is 0.
				instance.errorCode = source.ReadInt32();
			}
			else if (num == 2)
			{
				if (instance == null)
				{
					GS2C_Ingot_Exchange_Exchange_Res gs2c_Ingot_Exchange_Exchange_Res2 = new GS2C_Ingot_Exchange_Exchange_Res();
					ProtoReader.NoteObject(gs2c_Ingot_Exchange_Exchange_Res2, source);
					instance = gs2c_Ingot_Exchange_Exchange_Res2;
				}
				instance.exchangedNumber = source.ReadInt32();
			}
			else if (num == 3)
			{
				if (instance == null)
				{
					GS2C_Ingot_Exchange_Exchange_Res gs2c_Ingot_Exchange_Exchange_Res3 = new GS2C_Ingot_Exchange_Exchange_Res();
					ProtoReader.NoteObject(gs2c_Ingot_Exchange_Exchange_Res3, source);
					instance = gs2c_Ingot_Exchange_Exchange_Res3;
				}
				instance.consumeIngot = source.ReadInt32();
			}
			else if (num == 4)
			{
				if (instance == null)
				{
					GS2C_Ingot_Exchange_Exchange_Res gs2c_Ingot_Exchange_Exchange_Res4 = new GS2C_Ingot_Exchange_Exchange_Res();
					ProtoReader.NoteObject(gs2c_Ingot_Exchange_Exchange_Res4, source);
					instance = gs2c_Ingot_Exchange_Exchange_Res4;
				}
				instance.getMoney = source.ReadInt32();
			}
			else if (num == 5)
			{
				if (instance == null)
				{
					GS2C_Ingot_Exchange_Exchange_Res gs2c_Ingot_Exchange_Exchange_Res5 = new GS2C_Ingot_Exchange_Exchange_Res();
					ProtoReader.NoteObject(gs2c_Ingot_Exchange_Exchange_Res5, source);
					instance = gs2c_Ingot_Exchange_Exchange_Res5;
				}
				instance.extraGetMoney = source.ReadInt32();
			}
			else
			{
				if (instance == null)
				{
					GS2C_Ingot_Exchange_Exchange_Res gs2c_Ingot_Exchange_Exchange_Res6 = new GS2C_Ingot_Exchange_Exchange_Res();
					ProtoReader.NoteObject(gs2c_Ingot_Exchange_Exchange_Res6, source);
					instance = gs2c_Ingot_Exchange_Exchange_Res6;
				}
				source.SkipField();
			}
		}
		// When the stream is empty and no instance was supplied, a default instance is returned
		// rather than null.
		if (instance == null)
		{
			GS2C_Ingot_Exchange_Exchange_Res gs2c_Ingot_Exchange_Exchange_Res7 = new GS2C_Ingot_Exchange_Exchange_Res();
			ProtoReader.NoteObject(gs2c_Ingot_Exchange_Exchange_Res7, source);
			instance = gs2c_Ingot_Exchange_Exchange_Res7;
		}
		return instance;
	}

	/// <summary>
	/// Encodes the exchange-info result. Here exchangeMaxNumber takes field 2, which shifts
	/// exchangedNumber to field 3, consumeIngot to 4 and getMoney to 5.
	/// </summary>
	private static void WriteGS2C_Ingot_Exchange_Get_Exchange_Info_Res(GS2C_Ingot_Exchange_Get_Exchange_Info_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(GS2C_Ingot_Exchange_Get_Exchange_Info_Res))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Ingot_Exchange_Get_Exchange_Info_Res), instance.GetType());
		}
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		// Field numbers are not shared between the exchange messages. exchangedNumber is field 2
		// in the exchange result, field 3 here and field 4 in the is-exchange result, so a message
		// must be read with its own Read method.
		int exchangeMaxNumber = instance.exchangeMaxNumber;
		// Each optional field is omitted when it is 0, so a message where everything except
		// errorCode is 0 encodes as field 1 alone.
		if (exchangeMaxNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(exchangeMaxNumber, dest);
		}
		int exchangedNumber = instance.exchangedNumber;
		if (exchangedNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(exchangedNumber, dest);
		}
		int consumeIngot = instance.consumeIngot;
		if (consumeIngot != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(consumeIngot, dest);
		}
		int getMoney = instance.getMoney;
		if (getMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(getMoney, dest);
		}
	}

	/// <summary>
	/// Mirrors the numbering of WriteGS2C_Ingot_Exchange_Get_Exchange_Info_Res, from errorCode at 1
	/// to getMoney at 5.
	/// </summary>
	private static GS2C_Ingot_Exchange_Get_Exchange_Info_Res ReadGS2C_Ingot_Exchange_Get_Exchange_Info_Res(GS2C_Ingot_Exchange_Get_Exchange_Info_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					GS2C_Ingot_Exchange_Get_Exchange_Info_Res gs2c_Ingot_Exchange_Get_Exchange_Info_Res = new GS2C_Ingot_Exchange_Get_Exchange_Info_Res();
					ProtoReader.NoteObject(gs2c_Ingot_Exchange_Get_Exchange_Info_Res, source);
					instance = gs2c_Ingot_Exchange_Get_Exchange_Info_Res;
				}
				instance.errorCode = source.ReadInt32();
			}
			else if (num == 2)
			{
				if (instance == null)
				{
					GS2C_Ingot_Exchange_Get_Exchange_Info_Res gs2c_Ingot_Exchange_Get_Exchange_Info_Res2 = new GS2C_Ingot_Exchange_Get_Exchange_Info_Res();
					ProtoReader.NoteObject(gs2c_Ingot_Exchange_Get_Exchange_Info_Res2, source);
					instance = gs2c_Ingot_Exchange_Get_Exchange_Info_Res2;
				}
				instance.exchangeMaxNumber = source.ReadInt32();
			}
			else if (num == 3)
			{
				if (instance == null)
				{
					GS2C_Ingot_Exchange_Get_Exchange_Info_Res gs2c_Ingot_Exchange_Get_Exchange_Info_Res3 = new GS2C_Ingot_Exchange_Get_Exchange_Info_Res();
					ProtoReader.NoteObject(gs2c_Ingot_Exchange_Get_Exchange_Info_Res3, source);
					instance = gs2c_Ingot_Exchange_Get_Exchange_Info_Res3;
				}
				instance.exchangedNumber = source.ReadInt32();
			}
			else if (num == 4)
			{
				if (instance == null)
				{
					GS2C_Ingot_Exchange_Get_Exchange_Info_Res gs2c_Ingot_Exchange_Get_Exchange_Info_Res4 = new GS2C_Ingot_Exchange_Get_Exchange_Info_Res();
					ProtoReader.NoteObject(gs2c_Ingot_Exchange_Get_Exchange_Info_Res4, source);
					instance = gs2c_Ingot_Exchange_Get_Exchange_Info_Res4;
				}
				instance.consumeIngot = source.ReadInt32();
			}
			else if (num == 5)
			{
				if (instance == null)
				{
					GS2C_Ingot_Exchange_Get_Exchange_Info_Res gs2c_Ingot_Exchange_Get_Exchange_Info_Res5 = new GS2C_Ingot_Exchange_Get_Exchange_Info_Res();
					ProtoReader.NoteObject(gs2c_Ingot_Exchange_Get_Exchange_Info_Res5, source);
					instance = gs2c_Ingot_Exchange_Get_Exchange_Info_Res5;
				}
				instance.getMoney = source.ReadInt32();
			}
			else
			{
				if (instance == null)
				{
					GS2C_Ingot_Exchange_Get_Exchange_Info_Res gs2c_Ingot_Exchange_Get_Exchange_Info_Res6 = new GS2C_Ingot_Exchange_Get_Exchange_Info_Res();
					ProtoReader.NoteObject(gs2c_Ingot_Exchange_Get_Exchange_Info_Res6, source);
					instance = gs2c_Ingot_Exchange_Get_Exchange_Info_Res6;
				}
				source.SkipField();
			}
		}
		if (instance == null)
		{
			GS2C_Ingot_Exchange_Get_Exchange_Info_Res gs2c_Ingot_Exchange_Get_Exchange_Info_Res7 = new GS2C_Ingot_Exchange_Get_Exchange_Info_Res();
			ProtoReader.NoteObject(gs2c_Ingot_Exchange_Get_Exchange_Info_Res7, source);
			instance = gs2c_Ingot_Exchange_Get_Exchange_Info_Res7;
		}
		return instance;
	}

	/// <summary>
	/// Encodes errorCode, a boolean flag and two counters as fields 1 to 4.
	/// </summary>
	private static void WriteGS2C_Ingot_Exchange_Is_Exchange_Res(GS2C_Ingot_Exchange_Is_Exchange_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(GS2C_Ingot_Exchange_Is_Exchange_Res))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Ingot_Exchange_Is_Exchange_Res), instance.GetType());
		}
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		// The flag is written only when it is true. False is left out in the same way as zero
		// integers, so the reader cannot tell an explicit false from an absent field.
		bool isExchange = instance.isExchange;
		if (isExchange)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			// A boolean goes out as a one-byte varint holding 1, behind a varint header for field
			// 2.
			ProtoWriter.WriteBoolean(isExchange, dest);
		}
		int exchangeMaxNumber = instance.exchangeMaxNumber;
		if (exchangeMaxNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(exchangeMaxNumber, dest);
		}
		int exchangedNumber = instance.exchangedNumber;
		if (exchangedNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(exchangedNumber, dest);
		}
	}

	/// <summary>
	/// Field 2 is the boolean flag, and fields 3 and 4 are the two counters, matching the writer's
	/// numbering.
	/// </summary>
	private static GS2C_Ingot_Exchange_Is_Exchange_Res ReadGS2C_Ingot_Exchange_Is_Exchange_Res(GS2C_Ingot_Exchange_Is_Exchange_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					GS2C_Ingot_Exchange_Is_Exchange_Res gs2c_Ingot_Exchange_Is_Exchange_Res = new GS2C_Ingot_Exchange_Is_Exchange_Res();
					ProtoReader.NoteObject(gs2c_Ingot_Exchange_Is_Exchange_Res, source);
					instance = gs2c_Ingot_Exchange_Is_Exchange_Res;
				}
				instance.errorCode = source.ReadInt32();
			}
			else if (num == 2)
			{
				if (instance == null)
				{
					GS2C_Ingot_Exchange_Is_Exchange_Res gs2c_Ingot_Exchange_Is_Exchange_Res2 = new GS2C_Ingot_Exchange_Is_Exchange_Res();
					ProtoReader.NoteObject(gs2c_Ingot_Exchange_Is_Exchange_Res2, source);
					instance = gs2c_Ingot_Exchange_Is_Exchange_Res2;
				}
				// ReadBoolean reads the varint, so a true written by the matching writer sets
				// isExchange. When field 2 is absent, the flag keeps the value the instance
				// already had.
				instance.isExchange = source.ReadBoolean();
			}
			else if (num == 3)
			{
				if (instance == null)
				{
					GS2C_Ingot_Exchange_Is_Exchange_Res gs2c_Ingot_Exchange_Is_Exchange_Res3 = new GS2C_Ingot_Exchange_Is_Exchange_Res();
					ProtoReader.NoteObject(gs2c_Ingot_Exchange_Is_Exchange_Res3, source);
					instance = gs2c_Ingot_Exchange_Is_Exchange_Res3;
				}
				instance.exchangeMaxNumber = source.ReadInt32();
			}
			else if (num == 4)
			{
				if (instance == null)
				{
					GS2C_Ingot_Exchange_Is_Exchange_Res gs2c_Ingot_Exchange_Is_Exchange_Res4 = new GS2C_Ingot_Exchange_Is_Exchange_Res();
					ProtoReader.NoteObject(gs2c_Ingot_Exchange_Is_Exchange_Res4, source);
					instance = gs2c_Ingot_Exchange_Is_Exchange_Res4;
				}
				instance.exchangedNumber = source.ReadInt32();
			}
			else
			{
				if (instance == null)
				{
					GS2C_Ingot_Exchange_Is_Exchange_Res gs2c_Ingot_Exchange_Is_Exchange_Res5 = new GS2C_Ingot_Exchange_Is_Exchange_Res();
					ProtoReader.NoteObject(gs2c_Ingot_Exchange_Is_Exchange_Res5, source);
					instance = gs2c_Ingot_Exchange_Is_Exchange_Res5;
				}
				source.SkipField();
			}
		}
		if (instance == null)
		{
			GS2C_Ingot_Exchange_Is_Exchange_Res gs2c_Ingot_Exchange_Is_Exchange_Res6 = new GS2C_Ingot_Exchange_Is_Exchange_Res();
			ProtoReader.NoteObject(gs2c_Ingot_Exchange_Is_Exchange_Res6, source);
			instance = gs2c_Ingot_Exchange_Is_Exchange_Res6;
		}
		return instance;
	}

	/// <summary>
	/// The purchase response carries only errorCode, which is always written as field 1, including
	/// when it is 0.
	/// </summary>
	private static void WriteGS2C_ItemMall_Buy_Res(GS2C_ItemMall_Buy_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(GS2C_ItemMall_Buy_Res))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_ItemMall_Buy_Res), instance.GetType());
		}
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
	}

	/// <summary>
	/// Reads field 1 into errorCode and skips every other field, so a payload with extra fields
	/// still decodes and only errorCode is taken from it.
	/// </summary>
	private static GS2C_ItemMall_Buy_Res ReadGS2C_ItemMall_Buy_Res(GS2C_ItemMall_Buy_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					GS2C_ItemMall_Buy_Res gs2c_ItemMall_Buy_Res = new GS2C_ItemMall_Buy_Res();
					ProtoReader.NoteObject(gs2c_ItemMall_Buy_Res, source);
					instance = gs2c_ItemMall_Buy_Res;
				}
				instance.errorCode = source.ReadInt32();
			}
			else
			{
				if (instance == null)
				{
					GS2C_ItemMall_Buy_Res gs2c_ItemMall_Buy_Res2 = new GS2C_ItemMall_Buy_Res();
					ProtoReader.NoteObject(gs2c_ItemMall_Buy_Res2, source);
					instance = gs2c_ItemMall_Buy_Res2;
				}
				source.SkipField();
			}
		}
		// An empty payload yields a new instance whose errorCode is left as the new object has it.
		if (instance == null)
		{
			GS2C_ItemMall_Buy_Res gs2c_ItemMall_Buy_Res3 = new GS2C_ItemMall_Buy_Res();
			ProtoReader.NoteObject(gs2c_ItemMall_Buy_Res3, source);
			instance = gs2c_ItemMall_Buy_Res3;
		}
		return instance;
	}
}
