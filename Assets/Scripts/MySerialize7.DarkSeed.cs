/*
 * Serializes and deserializes a group of response messages with protobuf-net's low-level
 * ProtoWriter and ProtoReader, as static helpers on a partial TypeModel. Each Write method emits
 * its fields in ascending field-number order. For list members it wraps each element's own Write
 * call between StartSubItem and EndSubItem. Each Read method loops over field headers until the
 * reader reports none left, dispatches on the field number, and parses nested elements by calling
 * their Read method inside a StartSubItem/EndSubItem pair. Readers accept fields in any order and
 * skip unknown ones. No method keeps state between calls; the writer or reader passed in carries
 * all position and nesting state.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class MySerialize7 : TypeModel
{
	/// <summary>
	/// Writes errorCode as field 1 every time and seedId as field 2 only when nonzero. A null ob
	/// throws NullReferenceException at the GetType call, before anything is written.
	/// </summary>
	private static void WriteGS2C_DarkSeedReborn_Res(rennotia.GS2C_DarkSeedReborn_Res ob, ProtoBuf.ProtoWriter dest)
	{
		// Only the exact declared type passes this check; a subclass instance leads to a call to
		// ThrowUnexpectedSubtype with the expected and actual types.
		if (ob.GetType() != typeof(rennotia.GS2C_DarkSeedReborn_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_DarkSeedReborn_Res), ob.GetType()); }
		int num = ob.errorCode;
		// A header is (field << 3) | wire type, so field 1 with Variant (0) is the single byte
		// 0x08. errorCode is written even when it is zero, so a zero code is present on the wire
		// rather than implied.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		// As a plain varint, a negative int32 is sign-extended to 64 bits and takes ten bytes,
		// while small non-negative values such as 0 take one byte.
		ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		int num2 = ob.seedId;
		// A seedId of 0 produces no field 2. The reader then never assigns seedId, and the member
		// keeps whatever value the instance already held.
		if (num2 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
	}

	/// <summary>
	/// ReadFieldHeader returns 0 at the end of the stream or of the current sub-item, which ends
	/// the loop. When value is an existing instance, fields that are present overwrite its members
	/// and absent ones keep their values.
	/// </summary>
	private static rennotia.GS2C_DarkSeedReborn_Res ReadGS2C_DarkSeedReborn_Res(rennotia.GS2C_DarkSeedReborn_Res value, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// The instance is created lazily and registered with NoteObject before any member
				// is set. Every branch repeats this so that whichever field arrives first creates
				// it.
				if (value == null) { rennotia.GS2C_DarkSeedReborn_Res el6 = new rennotia.GS2C_DarkSeedReborn_Res(); ProtoBuf.ProtoReader.NoteObject(el6, source); value = el6; }
				value.errorCode = source.ReadInt32();
				continue;
			}

			case 2:
			{
				if (value == null) { rennotia.GS2C_DarkSeedReborn_Res el7 = new rennotia.GS2C_DarkSeedReborn_Res(); ProtoBuf.ProtoReader.NoteObject(el7, source); value = el7; }
				value.seedId = source.ReadInt32();
				continue;
			}

			// Unknown field numbers are skipped according to their wire type, so a message that
			// carries extra fields still reads. The instance is still created before skipping.
			default:
			{
				if (value == null) { rennotia.GS2C_DarkSeedReborn_Res el8 = new rennotia.GS2C_DarkSeedReborn_Res(); ProtoBuf.ProtoReader.NoteObject(el8, source); value = el8; }
				source.SkipField();
				continue;
			}
			}
		}
		// With no fields at all, for example an empty sub-item, this still yields a fresh
		// registered instance, so the method never returns null.
		if (value == null) { rennotia.GS2C_DarkSeedReborn_Res el9 = new rennotia.GS2C_DarkSeedReborn_Res(); ProtoBuf.ProtoReader.NoteObject(el9, source); value = el9; }
		return value;
	}

	/// <summary>
	/// Reads an error code plus four repeated nested lists. Fields 4 and 5 have the same element
	/// type and both parse with ReadSeedAttribute, but they go to different members.
	/// </summary>
	private static rennotia.GS2C_DarkSeedAttribute_Res ReadGS2C_DarkSeedAttribute_Res(rennotia.GS2C_DarkSeedAttribute_Res value, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null) { rennotia.GS2C_DarkSeedAttribute_Res el30 = new rennotia.GS2C_DarkSeedAttribute_Res(); ProtoBuf.ProtoReader.NoteObject(el30, source); value = el30; }
				value.errorCode = source.ReadInt32();
				continue;
			}

			case 2:
			{
				if (value == null) { rennotia.GS2C_DarkSeedAttribute_Res el33 = new rennotia.GS2C_DarkSeedAttribute_Res(); ProtoBuf.ProtoReader.NoteObject(el33, source); value = el33; }
				List<rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute> lst25 = value.seedBaseAttributeLst;
				if (lst25 == null) { lst25 = new List<rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute>(); }
				// The current field number is captured so the do-while below keeps consuming
				// consecutive entries with that number. For headers 2,2,3,2, this loop reads two
				// items, the outer switch handles 3, and the final 2 enters this case a second
				// time.
				int fieldNumber25 = source.FieldNumber;
				do
				{
					List<rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute> lst26 = lst25;
					// StartSubItem reads the element's length prefix and limits the reader to
					// those bytes, so the element reader's loop stops with 0 at the element's end.
					// Each StartSubItem must be matched by EndSubItem with its own token, in
					// nesting order.
					ProtoBuf.SubItemToken token26 = ProtoBuf.ProtoReader.StartSubItem(source);
					// Passing null hands no existing element to the element reader; it gets no
					// instance to merge into.
					rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute item25 = ReadSeedBaseAttribute(null, source);
					ProtoBuf.ProtoReader.EndSubItem(token26, source);
					lst26.Add(item25);
				} while (source.TryReadFieldHeader(fieldNumber25));
				continue;
			}

			case 3:
			{
				if (value == null) { rennotia.GS2C_DarkSeedAttribute_Res el36 = new rennotia.GS2C_DarkSeedAttribute_Res(); ProtoBuf.ProtoReader.NoteObject(el36, source); value = el36; }
				List<rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute> lst27 = value.seedTotleAttributeLst;
				if (lst27 == null) { lst27 = new List<rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute>(); }
				// Same consecutive-run pattern as field 2, applied to the field 3 entries with
				// their own element reader.
				int fieldNumber26 = source.FieldNumber;
				do
				{
					List<rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute> lst28 = lst27;
					ProtoBuf.SubItemToken token28 = ProtoBuf.ProtoReader.StartSubItem(source);
					rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute item27 = ReadSeedTotleAttribute(null, source);
					ProtoBuf.ProtoReader.EndSubItem(token28, source);
					lst28.Add(item27);
				} while (source.TryReadFieldHeader(fieldNumber26));
				continue;
			}

			case 4:
			{
				if (value == null) { rennotia.GS2C_DarkSeedAttribute_Res el39 = new rennotia.GS2C_DarkSeedAttribute_Res(); ProtoBuf.ProtoReader.NoteObject(el39, source); value = el39; }
				List<rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute> lst29 = value.seedAttributeLst;
				if (lst29 == null) { lst29 = new List<rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute>(); }
				// Field 4 entries are parsed one length-delimited element at a time, in wire
				// order.
				int fieldNumber27 = source.FieldNumber;
				do
				{
					List<rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute> lst30 = lst29;
					ProtoBuf.SubItemToken token30 = ProtoBuf.ProtoReader.StartSubItem(source);
					rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute item29 = ReadSeedAttribute(null, source);
					ProtoBuf.ProtoReader.EndSubItem(token30, source);
					lst30.Add(item29);
				} while (source.TryReadFieldHeader(fieldNumber27));
				continue;
			}

			case 5:
			{
				if (value == null) { rennotia.GS2C_DarkSeedAttribute_Res el42 = new rennotia.GS2C_DarkSeedAttribute_Res(); ProtoBuf.ProtoReader.NoteObject(el42, source); value = el42; }
				List<rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute> lst31 = value.seedAttributeChangeLst;
				if (lst31 == null) { lst31 = new List<rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute>(); }
				// Field 5 uses the same element reader as field 4, so on the wire the two lists
				// differ only by field number.
				int fieldNumber28 = source.FieldNumber;
				do
				{
					List<rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute> lst32 = lst31;
					ProtoBuf.SubItemToken token32 = ProtoBuf.ProtoReader.StartSubItem(source);
					rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute item31 = ReadSeedAttribute(null, source);
					ProtoBuf.ProtoReader.EndSubItem(token32, source);
					lst32.Add(item31);
				} while (source.TryReadFieldHeader(fieldNumber28));
				continue;
			}

			default:
			{
				// Unrecognized fields, including any beyond 5, are skipped after the instance
				// exists.
				if (value == null) { rennotia.GS2C_DarkSeedAttribute_Res el45 = new rennotia.GS2C_DarkSeedAttribute_Res(); ProtoBuf.ProtoReader.NoteObject(el45, source); value = el45; }
				source.SkipField();
				continue;
			}
			}
		}
		// A message with none of the five fields still returns a new instance rather than null.
		if (value == null) { rennotia.GS2C_DarkSeedAttribute_Res el46 = new rennotia.GS2C_DarkSeedAttribute_Res(); ProtoBuf.ProtoReader.NoteObject(el46, source); value = el46; }
		return value;
	}

	/// <summary>
	/// Both fields are written every time, so a zero addType or addNum still appears. This writes
	/// only the element body; the caller writes the field header and length prefix around it.
	/// </summary>
	private static void WriteRewardInfo(rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo ob, ProtoBuf.ProtoWriter dest)
	{
		if (ob.GetType() != typeof(rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo), ob.GetType()); }
		int num = ob.addType;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		int num2 = ob.addNum;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
	}

	/// <summary>
	/// Mirrors WriteRewardInfo. Fields 1 and 2 set addType and addNum, and reading stops at the end
	/// of the enclosing sub-item.
	/// </summary>
	private static rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo ReadRewardInfo(rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo value, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null) { rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo el48 = new rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo(); ProtoBuf.ProtoReader.NoteObject(el48, source); value = el48; }
				value.addType = source.ReadInt32();
				continue;
			}

			case 2:
			{
				if (value == null) { rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo el49 = new rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo(); ProtoBuf.ProtoReader.NoteObject(el49, source); value = el49; }
				value.addNum = source.ReadInt32();
				continue;
			}

			default:
			{
				// Unknown fields inside an element are skipped without leaving the element's byte
				// range, because StartSubItem in the caller bounds the reader.
				if (value == null) { rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo el50 = new rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo(); ProtoBuf.ProtoReader.NoteObject(el50, source); value = el50; }
				source.SkipField();
				continue;
			}
			}
		}
		if (value == null) { rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo el51 = new rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo(); ProtoBuf.ProtoReader.NoteObject(el51, source); value = el51; }
		return value;
	}

	/// <summary>
	/// Writes field 1 every time. Fields 2, 3 and 5 are written only when nonzero, field 4 only
	/// when true, and field 6 once per list element.
	/// </summary>
	private static void WriteGS2C_Dark_Seed_AddExp_Res(rennotia.GS2C_Dark_Seed_AddExp_Res ob, ProtoBuf.ProtoWriter dest)
	{
		if (ob.GetType() != typeof(rennotia.GS2C_Dark_Seed_AddExp_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Dark_Seed_AddExp_Res), ob.GetType()); }
		int num = ob.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		int num2 = ob.darkSeedId;
		if (num2 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		int num3 = ob.newExp;
		if (num3 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
		}
		// A false isUpgrade produces no field 4, so the reader leaves the member untouched in that
		// case.
		bool flag = ob.isUpgrade;
		if (flag)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			// The field 4 header with Variant is 0x20, and WriteBoolean writes the varint 1 for
			// true.
			ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
		}
		int num4 = ob.newLevel;
		if (num4 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
		}
		List<rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo> lst = ob.rewardInfo;
		// A null list writes nothing, exactly like an empty list, so a reader cannot tell the two
		// apart.
		if (lst != null)
		{
			List<rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo> list = lst;
			// Iterates with the List enumerator, which throws InvalidOperationException if the
			// list is modified during the loop.
			using (List<rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo current = enumerator.Current;
					// Each element is its own field 6 entry with wire type String, that is
					// length-delimited, so the header byte is 0x32. An element with addType 1 and
					// addNum 5 has the body 08 01 10 05, giving 32 04 08 01 10 05 on the wire.
					ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
					// The length prefix is unknown until the body is written. StartSubItem
					// reserves its place and EndSubItem fills it in, so the two calls must stay
					// paired around WriteRewardInfo.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
					WriteRewardInfo(current, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
	}

	/// <summary>
	/// Field 4 is read with ReadBoolean to match WriteBoolean. Field 6 collects RewardInfo elements
	/// through the same consecutive-run loop used for other repeated fields.
	/// </summary>
	private static rennotia.GS2C_Dark_Seed_AddExp_Res ReadGS2C_Dark_Seed_AddExp_Res(rennotia.GS2C_Dark_Seed_AddExp_Res value, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null) { rennotia.GS2C_Dark_Seed_AddExp_Res el52 = new rennotia.GS2C_Dark_Seed_AddExp_Res(); ProtoBuf.ProtoReader.NoteObject(el52, source); value = el52; }
				value.errorCode = source.ReadInt32();
				continue;
			}

			case 2:
			{
				if (value == null) { rennotia.GS2C_Dark_Seed_AddExp_Res el53 = new rennotia.GS2C_Dark_Seed_AddExp_Res(); ProtoBuf.ProtoReader.NoteObject(el53, source); value = el53; }
				value.darkSeedId = source.ReadInt32();
				continue;
			}

			case 3:
			{
				if (value == null) { rennotia.GS2C_Dark_Seed_AddExp_Res el54 = new rennotia.GS2C_Dark_Seed_AddExp_Res(); ProtoBuf.ProtoReader.NoteObject(el54, source); value = el54; }
				value.newExp = source.ReadInt32();
				continue;
			}

			case 4:
			{
				if (value == null) { rennotia.GS2C_Dark_Seed_AddExp_Res el55 = new rennotia.GS2C_Dark_Seed_AddExp_Res(); ProtoBuf.ProtoReader.NoteObject(el55, source); value = el55; }
				value.isUpgrade = source.ReadBoolean();
				continue;
			}

			case 5:
			{
				if (value == null) { rennotia.GS2C_Dark_Seed_AddExp_Res el56 = new rennotia.GS2C_Dark_Seed_AddExp_Res(); ProtoBuf.ProtoReader.NoteObject(el56, source); value = el56; }
				value.newLevel = source.ReadInt32();
				continue;
			}

			case 6:
			{
				if (value == null) { rennotia.GS2C_Dark_Seed_AddExp_Res el57 = new rennotia.GS2C_Dark_Seed_AddExp_Res(); ProtoBuf.ProtoReader.NoteObject(el57, source); value = el57; }
				List<rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo> lst0 = value.rewardInfo;
				if (lst0 == null) { lst0 = new List<rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo>(); }
				// For headers 6,6 the loop reads two RewardInfo elements, each bounded by its own
				// StartSubItem/EndSubItem pair.
				int fieldNumber0 = source.FieldNumber;
				do
				{
					List<rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo> lst1 = lst0;
					ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
					rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo item0 = ReadRewardInfo(null, source);
					ProtoBuf.ProtoReader.EndSubItem(token1, source);
					lst1.Add(item0);
				} while (source.TryReadFieldHeader(fieldNumber0));
				continue;
			}

			default:
			{
				// Skipping keeps the stream aligned when a newer field appears.
				if (value == null) { rennotia.GS2C_Dark_Seed_AddExp_Res el62 = new rennotia.GS2C_Dark_Seed_AddExp_Res(); ProtoBuf.ProtoReader.NoteObject(el62, source); value = el62; }
				source.SkipField();
				continue;
			}
			}
		}
		if (value == null) { rennotia.GS2C_Dark_Seed_AddExp_Res el63 = new rennotia.GS2C_Dark_Seed_AddExp_Res(); ProtoBuf.ProtoReader.NoteObject(el63, source); value = el63; }
		return value;
	}

	/// <summary>
	/// All four integers are written unconditionally, so every element on the wire carries all four
	/// fields even when a value is zero.
	/// </summary>
	private static void WriteDarkSeedInfo(rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo ob, ProtoBuf.ProtoWriter dest)
	{
		if (ob.GetType() != typeof(rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo), ob.GetType()); }
		int num = ob.darkSeedID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		int num2 = ob.rare;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		int num3 = ob.level;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
		int num4 = ob.exp;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
	}

	/// <summary>
	/// Mirror of WriteDarkSeedInfo. Missing fields keep the defaults of a freshly constructed
	/// element, because the caller always passes null here.
	/// </summary>
	private static rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo ReadDarkSeedInfo(rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo value, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null) { rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo el64 = new rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo(); ProtoBuf.ProtoReader.NoteObject(el64, source); value = el64; }
				value.darkSeedID = source.ReadInt32();
				continue;
			}

			case 2:
			{
				if (value == null) { rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo el65 = new rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo(); ProtoBuf.ProtoReader.NoteObject(el65, source); value = el65; }
				value.rare = source.ReadInt32();
				continue;
			}

			case 3:
			{
				if (value == null) { rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo el66 = new rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo(); ProtoBuf.ProtoReader.NoteObject(el66, source); value = el66; }
				value.level = source.ReadInt32();
				continue;
			}

			case 4:
			{
				if (value == null) { rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo el67 = new rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo(); ProtoBuf.ProtoReader.NoteObject(el67, source); value = el67; }
				value.exp = source.ReadInt32();
				continue;
			}

			default:
			{
				if (value == null) { rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo el68 = new rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo(); ProtoBuf.ProtoReader.NoteObject(el68, source); value = el68; }
				source.SkipField();
				continue;
			}
			}
		}
		if (value == null) { rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo el69 = new rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo(); ProtoBuf.ProtoReader.NoteObject(el69, source); value = el69; }
		return value;
	}

	/// <summary>
	/// Writes errorCode, then one field 2 entry per darkInfo element, then isOpenReborn as field 3
	/// only when nonzero. Readers do not depend on this order.
	/// </summary>
	private static void WriteGS2C_Dark_Seed_Info_Res(rennotia.GS2C_Dark_Seed_Info_Res ob, ProtoBuf.ProtoWriter dest)
	{
		if (ob.GetType() != typeof(rennotia.GS2C_Dark_Seed_Info_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Dark_Seed_Info_Res), ob.GetType()); }
		int num = ob.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		List<rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo> lst = ob.darkInfo;
		if (lst != null)
		{
			List<rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo> list = lst;
			using (List<rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo current = enumerator.Current;
					// Field 2 header with wire type String is 0x12, followed by the element length
					// and the four DarkSeedInfo fields.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
					WriteDarkSeedInfo(current, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		int num2 = ob.isOpenReborn;
		// isOpenReborn is an int rather than a bool here, and zero is omitted like other optional
		// ints.
		if (num2 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
	}

	/// <summary>
	/// Reads the list through the consecutive-run loop. isOpenReborn is read with ReadInt32 to
	/// match its writer.
	/// </summary>
	private static rennotia.GS2C_Dark_Seed_Info_Res ReadGS2C_Dark_Seed_Info_Res(rennotia.GS2C_Dark_Seed_Info_Res value, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null) { rennotia.GS2C_Dark_Seed_Info_Res el70 = new rennotia.GS2C_Dark_Seed_Info_Res(); ProtoBuf.ProtoReader.NoteObject(el70, source); value = el70; }
				value.errorCode = source.ReadInt32();
				continue;
			}

			case 2:
			{
				if (value == null) { rennotia.GS2C_Dark_Seed_Info_Res el71 = new rennotia.GS2C_Dark_Seed_Info_Res(); ProtoBuf.ProtoReader.NoteObject(el71, source); value = el71; }
				List<rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo> lst2 = value.darkInfo;
				if (lst2 == null) { lst2 = new List<rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo>(); }
				int fieldNumber1 = source.FieldNumber;
				do
				{
					List<rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo> lst3 = lst2;
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
					rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo item2 = ReadDarkSeedInfo(null, source);
					ProtoBuf.ProtoReader.EndSubItem(token2, source);
					lst3.Add(item2);
				} while (source.TryReadFieldHeader(fieldNumber1));
				continue;
			}

			case 3:
			{
				if (value == null) { rennotia.GS2C_Dark_Seed_Info_Res el74 = new rennotia.GS2C_Dark_Seed_Info_Res(); ProtoBuf.ProtoReader.NoteObject(el74, source); value = el74; }
				value.isOpenReborn = source.ReadInt32();
				continue;
			}

			default:
			{
				if (value == null) { rennotia.GS2C_Dark_Seed_Info_Res el75 = new rennotia.GS2C_Dark_Seed_Info_Res(); ProtoBuf.ProtoReader.NoteObject(el75, source); value = el75; }
				source.SkipField();
				continue;
			}
			}
		}
		if (value == null) { rennotia.GS2C_Dark_Seed_Info_Res el76 = new rennotia.GS2C_Dark_Seed_Info_Res(); ProtoBuf.ProtoReader.NoteObject(el76, source); value = el76; }
		return value;
	}

	/// <summary>
	/// errorCode is written every time; darkSeedID and rare are written only when nonzero.
	/// </summary>
	private static void WriteGS2C_Dark_Seed_Rare_Res(rennotia.GS2C_Dark_Seed_Rare_Res ob, ProtoBuf.ProtoWriter dest)
	{
		if (ob.GetType() != typeof(rennotia.GS2C_Dark_Seed_Rare_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Dark_Seed_Rare_Res), ob.GetType()); }
		int num = ob.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		int num2 = ob.darkSeedID;
		if (num2 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		int num3 = ob.rare;
		if (num3 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
		}
	}

	/// <summary>
	/// Any field may be absent, and an empty message yields an instance with no members assigned by
	/// this method.
	/// </summary>
	private static rennotia.GS2C_Dark_Seed_Rare_Res ReadGS2C_Dark_Seed_Rare_Res(rennotia.GS2C_Dark_Seed_Rare_Res value, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null) { rennotia.GS2C_Dark_Seed_Rare_Res el77 = new rennotia.GS2C_Dark_Seed_Rare_Res(); ProtoBuf.ProtoReader.NoteObject(el77, source); value = el77; }
				value.errorCode = source.ReadInt32();
				continue;
			}

			case 2:
			{
				if (value == null) { rennotia.GS2C_Dark_Seed_Rare_Res el78 = new rennotia.GS2C_Dark_Seed_Rare_Res(); ProtoBuf.ProtoReader.NoteObject(el78, source); value = el78; }
				value.darkSeedID = source.ReadInt32();
				continue;
			}

			case 3:
			{
				if (value == null) { rennotia.GS2C_Dark_Seed_Rare_Res el79 = new rennotia.GS2C_Dark_Seed_Rare_Res(); ProtoBuf.ProtoReader.NoteObject(el79, source); value = el79; }
				value.rare = source.ReadInt32();
				continue;
			}

			default:
			{
				if (value == null) { rennotia.GS2C_Dark_Seed_Rare_Res el80 = new rennotia.GS2C_Dark_Seed_Rare_Res(); ProtoBuf.ProtoReader.NoteObject(el80, source); value = el80; }
				source.SkipField();
				continue;
			}
			}
		}
		if (value == null) { rennotia.GS2C_Dark_Seed_Rare_Res el81 = new rennotia.GS2C_Dark_Seed_Rare_Res(); ProtoBuf.ProtoReader.NoteObject(el81, source); value = el81; }
		return value;
	}

	/// <summary>
	/// Writes the integer fields 1, 2 and 4 unconditionally, the strings at fields 3 and 5 only
	/// when non-null, and girlId as field 6 unconditionally.
	/// </summary>
	private static void WriteGS2C_Dating_Invite_Success_Res(rennotia.GS2C_Dating_Invite_Success_Res ob, ProtoBuf.ProtoWriter dest)
	{
		if (ob.GetType() != typeof(rennotia.GS2C_Dating_Invite_Success_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Dating_Invite_Success_Res), ob.GetType()); }
		int num = ob.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		int num2 = ob.type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		string text = ob.date;
		// Only a null date is omitted; any non-null string, whatever its length, is written.
		if (text != null)
		{
			// WriteString encodes UTF-8 with a length prefix. For example, "ab" becomes 1A 02 61
			// 62, where 0x1A is field 3 with wire type String.
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		int num3 = ob.placeId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
		string text2 = ob.placeName;
		// placeName follows the same null rule as date, as field 5 with header 0x2A.
		if (text2 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(text2, dest);
		}
		// girlId is a long written with WriteInt64, so values outside the int range survive. Field
		// 6 must be read back as a 64-bit value to avoid truncation.
		long num4 = ob.girlId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(num4, dest);
	}
}
