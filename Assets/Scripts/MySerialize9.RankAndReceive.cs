/*
 * Serializes and deserializes a group of protobuf message types through protobuf-net's ProtoWriter
 * and ProtoReader, with one private static Write/Read pair per type inside a partial TypeModel
 * subclass. Each writer checks the runtime type, then emits field headers and values in ascending
 * field-number order, leaving out most fields that hold 0, false or null, and frames each nested
 * message with StartSubItem/EndSubItem around that element's own writer. Each reader loops over
 * field headers until none remain, dispatches on the field number, skips numbers it does not
 * handle, and calls Noted before every field and once at the end, filling whatever instance Noted
 * returns. Writer and reader of a type agree only through these field numbers and wire types, so
 * changing a number or wire type on one side requires the same change on the other.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize9 : TypeModel
{
    /// <summary>
    /// Writes the raid-stop response body; the caller has already written this message's own header
    /// or sub-item frame, so only the inner fields are emitted here.
    /// </summary>
    private static void WriteGS2C_Raid_Stop_Res(rennotia.GS2C_Raid_Stop_Res value, ProtoWriter dest)
    {
        // Compares the exact runtime type, not assignability, so an instance of a derived type is
        // passed to ThrowUnexpectedSubtype instead of being written with this layout.
        if (value.GetType() != typeof(rennotia.GS2C_Raid_Stop_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Stop_Res), value.GetType());
        // errorCode is written unconditionally, so even a zero error code appears on the wire as
        // field 1; the header byte is (1 << 3) | 0 = 8.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        // Zero is the protobuf default, so it is left out; the reader then never touches
        // alreadyNumber and it keeps whatever value the instance started with.
        if (value.alreadyNumber != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.alreadyNumber, dest); }
        // beginTime is a 64-bit value and must be read back with ReadInt64 (case 3 below); reading
        // it as Int32 would fail or lose the high bits for large values.
        if (value.beginTime != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt64(value.beginTime, dest); }
        // Repeated sub-messages are written unpacked: one field-4 header per element, each
        // followed by a length-prefixed block. The header byte is (4 << 3) | 2 = 34, so three
        // CopyFall entries produce three separate 34-prefixed blocks. A null list writes nothing,
        // and so does an empty one.
        if (value.copyFalls != null) foreach (var e in value.copyFalls) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(e, dest); WriteCopyFall(e, dest); ProtoWriter.EndSubItem(tk, dest); }
        if (value.copyId != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.copyId, dest); }
        // Only true is written; false is the default and is left off, so a reader that never sees
        // field 6 leaves isFinished unchanged.
        if (value.isFinished) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.isFinished, dest); }
        if (value.overageSecond != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(value.overageSecond, dest); }
    }

    /// <summary>
    /// Fills a GS2C_Raid_Stop_Res from the current message or sub-item. Fields may arrive in any
    /// order; a scalar seen twice keeps the later value, while repeated fields append.
    /// </summary>
    private static rennotia.GS2C_Raid_Stop_Res ReadGS2C_Raid_Stop_Res(rennotia.GS2C_Raid_Stop_Res value, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; an empty body therefore skips straight to the final Noted call.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // value is replaced by Noted's result before any field is assigned, so the assignments
            // below dereference whatever Noted returns, including when the caller passed null.
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.alreadyNumber = source.ReadInt32(); break;
                case 3: value.beginTime = source.ReadInt64(); break;
                // StartSubItem narrows the reader to the element's length prefix and EndSubItem
                // restores the outer limit; both calls are required, or following fields would be
                // read from the wrong position. Add needs copyFalls to exist already on the
                // instance, since this method never creates the list.
                case 4: { SubItemToken tk = ProtoReader.StartSubItem(source); value.copyFalls.Add(ReadCopyFall((rennotia.GS2C_Raid_Stop_Res.CopyFall)null, source)); ProtoReader.EndSubItem(tk, source); } break;
                case 5: value.copyId = source.ReadInt32(); break;
                case 6: value.isFinished = source.ReadBoolean(); break;
                case 7: value.overageSecond = source.ReadInt32(); break;
                // Unknown field numbers are consumed rather than ignored, so the reader stays
                // aligned on the next header and newer senders with extra fields can still be
                // read.
                default: source.SkipField(); break;
            }
        }
        // Noted is called once more after the loop, so a message with no fields at all still
        // returns the instance it produces.
        return Noted(value, source);
    }

    /// <summary>
    /// GeneralPackUseItemRes has no serialized fields; after the type check nothing is written, so
    /// each element becomes a zero-length sub-item.
    /// </summary>
    private static void WriteGeneralPackUseItemRes(rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes), value.GetType());
    }

    /// <summary>
    /// Every field in the body is skipped, so the result carries no data from the wire, only the
    /// instance Noted returns.
    /// </summary>
    private static rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes ReadGeneralPackUseItemRes(rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            source.SkipField();
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes one ship entry of the chest response: a 64-bit id as field 1 and an Int32 life value
    /// as field 2, each omitted when zero.
    /// </summary>
    private static void WriteRoleWarShip(rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip), value.GetType());
        if (value.roleWarShipId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(value.roleWarShipId, dest); }
        if (value.roleCurrentLife != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.roleCurrentLife, dest); }
    }

    /// <summary>
    /// Reads one ship entry; fields absent on the wire keep their instance defaults, so a ship
    /// written with life 0 comes back with whatever roleCurrentLife the new instance starts with.
    /// </summary>
    private static rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip ReadRoleWarShip(rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.roleWarShipId = source.ReadInt64(); break;
                case 2: value.roleCurrentLife = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes the chest response: errorCode, seven scalar reward amounts and an enum, plus two
    /// repeated nested lists at fields 7 and 11.
    /// </summary>
    private static void WriteGS2C_Random_Copy_Chest_Res(rennotia.GS2C_Random_Copy_Chest_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Random_Copy_Chest_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Random_Copy_Chest_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        // The property named Technology is capitalized unlike its siblings but follows the same
        // omit-when-zero rule at field 2.
        if (value.Technology != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.Technology, dest); }
        if (value.contribution != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.contribution, dest); }
        if (value.exp != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.exp, dest); }
        // The enum is omitted when it equals THUNDER_FUSE rather than when it equals zero, and is
        // otherwise written as its underlying Int32; the reader leaves the field at the instance's
        // initial value when field 5 is absent.
        if (value.fallGroupTreasureType != rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.THUNDER_FUSE) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value.fallGroupTreasureType, dest); }
        if (value.feat != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(value.feat, dest); }
        // Because GeneralPackUseItemRes writes no fields, each element costs only a header byte (7
        // << 3) | 2 = 58 and a zero length; two elements become two empty blocks, and the reader
        // adds two new entries, so the list's count survives the round trip.
        if (value.generalPackUseItemRes != null) foreach (var e in value.generalPackUseItemRes) { ProtoWriter.WriteFieldHeader(7, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(e, dest); WriteGeneralPackUseItemRes(e, dest); ProtoWriter.EndSubItem(tk, dest); }
        if (value.ingot != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteInt32(value.ingot, dest); }
        if (value.money != 0) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest); ProtoWriter.WriteInt32(value.money, dest); }
        if (value.oil != 0) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest); ProtoWriter.WriteInt32(value.oil, dest); }
        // Field 11 uses header byte (11 << 3) | 2 = 90 and delegates each ship to WriteRoleWarShip
        // inside its own length-prefixed frame.
        if (value.roleWarShip != null) foreach (var e in value.roleWarShip) { ProtoWriter.WriteFieldHeader(11, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(e, dest); WriteRoleWarShip(e, dest); ProtoWriter.EndSubItem(tk, dest); }
    }

    /// <summary>
    /// Reads the chest response; the field numbers in the switch mirror the writer's order one to
    /// one.
    /// </summary>
    private static rennotia.GS2C_Random_Copy_Chest_Res ReadGS2C_Random_Copy_Chest_Res(rennotia.GS2C_Random_Copy_Chest_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.Technology = source.ReadInt32(); break;
                case 3: value.contribution = source.ReadInt32(); break;
                case 4: value.exp = source.ReadInt32(); break;
                // The Int32 is cast to the enum without range checking; a number with no named
                // member is kept as that raw value, as a C# enum cast allows.
                case 5: value.fallGroupTreasureType = (rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType)source.ReadInt32(); break;
                case 6: value.feat = source.ReadInt32(); break;
                // Each nested reader starts from null, so every element is a fresh instance
                // obtained through Noted rather than a reused one.
                case 7: { SubItemToken tk = ProtoReader.StartSubItem(source); value.generalPackUseItemRes.Add(ReadGeneralPackUseItemRes(null, source)); ProtoReader.EndSubItem(tk, source); } break;
                case 8: value.ingot = source.ReadInt32(); break;
                case 9: value.money = source.ReadInt32(); break;
                case 10: value.oil = source.ReadInt32(); break;
                // Same sub-item framing as field 7; roleWarShip must already be a list on the
                // instance for Add to succeed.
                case 11: { SubItemToken tk = ProtoReader.StartSubItem(source); value.roleWarShip.Add(ReadRoleWarShip(null, source)); ProtoReader.EndSubItem(tk, source); } break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes the rank info response: errorCode unconditionally, then six Int32 fields at numbers 2
    /// to 7, each omitted when zero.
    /// </summary>
    private static void WriteGS2C_Rank_Info_Res(rennotia.GS2C_Rank_Info_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Rank_Info_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Rank_Info_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        if (value.currentFeat != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.currentFeat, dest); }
        if (value.rank != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.rank, dest); }
        if (value.rankFeat != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.rankFeat, dest); }
        if (value.skillId != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.skillId, dest); }
        if (value.skill_bak_1st != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(value.skill_bak_1st, dest); }
        if (value.skill_bak_2nd != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(value.skill_bak_2nd, dest); }
    }

    /// <summary>
    /// Reads the rank info response; any of fields 2 to 7 that were zero on the sending side are
    /// absent and keep the instance defaults here.
    /// </summary>
    private static rennotia.GS2C_Rank_Info_Res ReadGS2C_Rank_Info_Res(rennotia.GS2C_Rank_Info_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.currentFeat = source.ReadInt32(); break;
                case 3: value.rank = source.ReadInt32(); break;
                case 4: value.rankFeat = source.ReadInt32(); break;
                case 5: value.skillId = source.ReadInt32(); break;
                case 6: value.skill_bak_1st = source.ReadInt32(); break;
                case 7: value.skill_bak_2nd = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Rank_Detail has no serialized fields, so only the type check runs and the body is empty.
    /// </summary>
    private static void WriteRank_Detail(rennotia.Rank_Detail value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.Rank_Detail)) ThrowUnexpectedSubtype(typeof(rennotia.Rank_Detail), value.GetType());
    }

    /// <summary>
    /// Skips every field, so an incoming Rank_Detail carries nothing beyond what Noted supplies.
    /// </summary>
    private static rennotia.Rank_Detail ReadRank_Detail(rennotia.Rank_Detail value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            source.SkipField();
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Only the error code is serialized, written even when zero, so the smallest encoding is two
    /// bytes: header 8 and value 0.
    /// </summary>
    private static void WriteGS2C_Rank_List_Res(rennotia.GS2C_Rank_List_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Rank_List_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Rank_List_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
    }

    /// <summary>
    /// Reads only field 1; anything else in the body is skipped.
    /// </summary>
    private static rennotia.GS2C_Rank_List_Res ReadGS2C_Rank_List_Res(rennotia.GS2C_Rank_List_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes errorCode plus a flag at field 2 that appears only when true.
    /// </summary>
    private static void WriteGS2C_Rank_Package_Send_Res(rennotia.GS2C_Rank_Package_Send_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Rank_Package_Send_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Rank_Package_Send_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        // A false rankPackageCanReceive produces no bytes, so the reader cannot tell false from an
        // absent field.
        if (value.rankPackageCanReceive) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.rankPackageCanReceive, dest); }
    }

    /// <summary>
    /// Reads the two fields; field 2 is read with ReadBoolean, matching the Variant wire type used
    /// by the writer.
    /// </summary>
    private static rennotia.GS2C_Rank_Package_Send_Res ReadGS2C_Rank_Package_Send_Res(rennotia.GS2C_Rank_Package_Send_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.rankPackageCanReceive = source.ReadBoolean(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes only errorCode at field 1, unconditionally.
    /// </summary>
    private static void WriteGS2C_Rank_Promotion_Res(rennotia.GS2C_Rank_Promotion_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Rank_Promotion_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Rank_Promotion_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
    }

    /// <summary>
    /// Reads field 1 and skips any other field.
    /// </summary>
    private static rennotia.GS2C_Rank_Promotion_Res ReadGS2C_Rank_Promotion_Res(rennotia.GS2C_Rank_Promotion_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// No fields are serialized for this type after the type check.
    /// </summary>
    private static void WriteGS2C_Rank_Worship_Res(rennotia.GS2C_Rank_Worship_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Rank_Worship_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Rank_Worship_Res), value.GetType());
    }

    /// <summary>
    /// Skips all fields; the returned instance is whatever Noted produces.
    /// </summary>
    private static rennotia.GS2C_Rank_Worship_Res ReadGS2C_Rank_Worship_Res(rennotia.GS2C_Rank_Worship_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            source.SkipField();
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Like the worship response above, this type writes no fields.
    /// </summary>
    private static void WriteGS2C_Rank_Worship_Reward_Res(rennotia.GS2C_Rank_Worship_Reward_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Rank_Worship_Reward_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Rank_Worship_Reward_Res), value.GetType());
    }

    /// <summary>
    /// Skips all fields in the body.
    /// </summary>
    private static rennotia.GS2C_Rank_Worship_Reward_Res ReadGS2C_Rank_Worship_Reward_Res(rennotia.GS2C_Rank_Worship_Reward_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            source.SkipField();
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes errorCode and the 64-bit emailId, which is omitted when zero.
    /// </summary>
    private static void WriteGS2C_Read_Email_Res(rennotia.GS2C_Read_Email_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Read_Email_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Read_Email_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        // emailId is written with WriteInt64, so the reader's case 2 must use ReadInt64 to keep
        // the full range.
        if (value.emailId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(value.emailId, dest); }
    }

    /// <summary>
    /// Reads the email response; an id of 0 on the sender's side arrives as an absent field here.
    /// </summary>
    private static rennotia.GS2C_Read_Email_Res ReadGS2C_Read_Email_Res(rennotia.GS2C_Read_Email_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.emailId = source.ReadInt64(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes only errorCode at field 1.
    /// </summary>
    private static void WriteGS2C_Read_Push_Res(rennotia.GS2C_Read_Push_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Read_Push_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Read_Push_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
    }

    /// <summary>
    /// Reads field 1 and skips the rest.
    /// </summary>
    private static rennotia.GS2C_Read_Push_Res ReadGS2C_Read_Push_Res(rennotia.GS2C_Read_Push_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes only errorCode at field 1, even when zero.
    /// </summary>
    private static void WriteGS2C_Receive_Daily_Reward_Res(rennotia.GS2C_Receive_Daily_Reward_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Receive_Daily_Reward_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Receive_Daily_Reward_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
    }

    /// <summary>
    /// Reads field 1 and skips the rest.
    /// </summary>
    private static rennotia.GS2C_Receive_Daily_Reward_Res ReadGS2C_Receive_Daily_Reward_Res(rennotia.GS2C_Receive_Daily_Reward_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes errorCode, a received flag, a count and a 64-bit remaining-time value at fields 1 to
    /// 4.
    /// </summary>
    private static void WriteGS2C_Receive_Ingot_Package_Res(rennotia.GS2C_Receive_Ingot_Package_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Receive_Ingot_Package_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Receive_Ingot_Package_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        // The flag is written only when true, following the same false-is-omitted rule as the
        // other booleans here.
        if (value.ingotPackageIsRecieve) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.ingotPackageIsRecieve, dest); }
        if (value.ingotPackageNum != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.ingotPackageNum, dest); }
        // Remaining time is 64-bit and read back with ReadInt64 in case 4.
        if (value.ingotPackageRemainTime != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt64(value.ingotPackageRemainTime, dest); }
    }

    /// <summary>
    /// Reads the package response; each of fields 2 to 4 keeps its instance default if the sender
    /// left it out.
    /// </summary>
    private static rennotia.GS2C_Receive_Ingot_Package_Res ReadGS2C_Receive_Ingot_Package_Res(rennotia.GS2C_Receive_Ingot_Package_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.ingotPackageIsRecieve = source.ReadBoolean(); break;
                case 3: value.ingotPackageNum = source.ReadInt32(); break;
                case 4: value.ingotPackageRemainTime = source.ReadInt64(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes errorCode and rewardMoney, the latter omitted when zero.
    /// </summary>
    private static void WriteGS2C_Receive_Liveness_Reward_Res(rennotia.GS2C_Receive_Liveness_Reward_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Receive_Liveness_Reward_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Receive_Liveness_Reward_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        if (value.rewardMoney != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.rewardMoney, dest); }
    }

    /// <summary>
    /// Reads the two fields and skips any others.
    /// </summary>
    private static rennotia.GS2C_Receive_Liveness_Reward_Res ReadGS2C_Receive_Liveness_Reward_Res(rennotia.GS2C_Receive_Liveness_Reward_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.rewardMoney = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes errorCode and four optional fields, one of them a string at field 4.
    /// </summary>
    private static void WriteGS2C_Receive_Login_Package_Res(rennotia.GS2C_Receive_Login_Package_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Receive_Login_Package_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Receive_Login_Package_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        if (value.loginPackageReceiveDay != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.loginPackageReceiveDay, dest); }
        if (value.rewardId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.rewardId, dest); }
        // Only null is left out; an empty string is still written as header (4 << 3) | 2 = 34
        // followed by length 0, so the reader gets an empty string instead of keeping its default.
        if (value.rewardInfo != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(value.rewardInfo, dest); }
        if (value.todayCanReceiveCount != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.todayCanReceiveCount, dest); }
    }

    /// <summary>
    /// Reads the login package response; fields may arrive in any order and unknown ones are
    /// skipped.
    /// </summary>
    private static rennotia.GS2C_Receive_Login_Package_Res ReadGS2C_Receive_Login_Package_Res(rennotia.GS2C_Receive_Login_Package_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.loginPackageReceiveDay = source.ReadInt32(); break;
                case 3: value.rewardId = source.ReadInt32(); break;
                // ReadString reads a length-prefixed UTF-8 string, matching WriteString on the
                // writer side.
                case 4: value.rewardInfo = source.ReadString(); break;
                case 5: value.todayCanReceiveCount = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes only errorCode at field 1.
    /// </summary>
    private static void WriteGS2C_Receive_Rank_Package_Res(rennotia.GS2C_Receive_Rank_Package_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Receive_Rank_Package_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Receive_Rank_Package_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
    }

    /// <summary>
    /// Reads field 1 and skips the rest.
    /// </summary>
    private static rennotia.GS2C_Receive_Rank_Package_Res ReadGS2C_Receive_Rank_Package_Res(rennotia.GS2C_Receive_Rank_Package_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// No fields are serialized for this type after the type check.
    /// </summary>
    private static void WriteGS2C_Recharge_Add_Res(rennotia.GS2C_Recharge_Add_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Recharge_Add_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Recharge_Add_Res), value.GetType());
    }

    /// <summary>
    /// Skips every field in the body.
    /// </summary>
    private static rennotia.GS2C_Recharge_Add_Res ReadGS2C_Recharge_Add_Res(rennotia.GS2C_Recharge_Add_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            source.SkipField();
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes a chat detail: two scalars, then each message as a length-prefixed field-3 block
    /// produced by WriteBI_Chat_Message.
    /// </summary>
    private static void WriteBI_Chat_Detail(rennotia.BI_Chat_Detail value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.BI_Chat_Detail)) ThrowUnexpectedSubtype(typeof(rennotia.BI_Chat_Detail), value.GetType());
        if (value.chatNum != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.chatNum, dest); }
        if (value.chatRoleId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(value.chatRoleId, dest); }
        // Each element gets its own header and frame; a null or empty message list writes nothing
        // for field 3.
        if (value.messages != null) foreach (var e in value.messages) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(e, dest); WriteBI_Chat_Message(e, dest); ProtoWriter.EndSubItem(tk, dest); }
    }

    /// <summary>
    /// Reads a chat detail; messages are appended in wire order, so their order matches the
    /// sender's list order.
    /// </summary>
    private static rennotia.BI_Chat_Detail ReadBI_Chat_Detail(rennotia.BI_Chat_Detail value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.chatNum = source.ReadInt32(); break;
                case 2: value.chatRoleId = source.ReadInt64(); break;
                // StartSubItem and EndSubItem bracket each message so ReadBI_Chat_Message sees
                // only that element's bytes; messages must already exist as a list on the
                // instance.
                case 3: { SubItemToken tk = ProtoReader.StartSubItem(source); value.messages.Add(ReadBI_Chat_Message(null, source)); ProtoReader.EndSubItem(tk, source); } break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes a chat player: three strings omitted only when null, plus a 64-bit roleId omitted
    /// when zero.
    /// </summary>
    private static void WriteBI_Chat_Player(rennotia.BI_Chat_Player value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.BI_Chat_Player)) ThrowUnexpectedSubtype(typeof(rennotia.BI_Chat_Player), value.GetType());
        // Strings use the String (length-delimited) wire type; header byte for field 1 is (1 << 3)
        // | 2 = 10.
        if (value.admiralAvatar != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(value.admiralAvatar, dest); }
        if (value.roleId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(value.roleId, dest); }
        if (value.roleLocation != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(value.roleLocation, dest); }
        if (value.roleName != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(value.roleName, dest); }
    }

    /// <summary>
    /// Reads the chat player fields; a string absent on the wire leaves the instance's value
    /// unchanged.
    /// </summary>
    private static rennotia.BI_Chat_Player ReadBI_Chat_Player(rennotia.BI_Chat_Player value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.admiralAvatar = source.ReadString(); break;
                case 2: value.roleId = source.ReadInt64(); break;
                case 3: value.roleLocation = source.ReadString(); break;
                case 4: value.roleName = source.ReadString(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes a type code and an amount as two Int32 fields, each omitted when zero.
    /// </summary>
    private static void WriteBI_Pay_HandselResources_Mes(rennotia.BI_Pay_HandselResources_Mes value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.BI_Pay_HandselResources_Mes)) ThrowUnexpectedSubtype(typeof(rennotia.BI_Pay_HandselResources_Mes), value.GetType());
        if (value.handselType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.handselType, dest); }
        if (value.handselValue != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.handselValue, dest); }
    }

    /// <summary>
    /// Reads the two Int32 fields; a pair written as zeros arrives with no fields and keeps the
    /// instance defaults.
    /// </summary>
    private static rennotia.BI_Pay_HandselResources_Mes ReadBI_Pay_HandselResources_Mes(rennotia.BI_Pay_HandselResources_Mes value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.handselType = source.ReadInt32(); break;
                case 2: value.handselValue = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Unlike most writers here, this one writes several numeric fields without a zero check, so
    /// they always appear on the wire.
    /// </summary>
    private static void WriteCompany_Info(rennotia.Company_Info value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.Company_Info)) ThrowUnexpectedSubtype(typeof(rennotia.Company_Info), value.GetType());
        // companyId at field 1 is written even when zero, as are fields 3 to 7 below; only the
        // strings, the department list, the flag and ranking are optional.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(value.companyId, dest);
        if (value.companyName != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(value.companyName, dest); }
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.companyRank, dest);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.companyExp, dest);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.staffNum, dest);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(value.capitalNum, dest);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt64(value.chairmanId, dest);
        if (value.chairmanName != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); ProtoWriter.WriteString(value.chairmanName, dest); }
        if (value.notice != null) { ProtoWriter.WriteFieldHeader(9, WireType.String, dest); ProtoWriter.WriteString(value.notice, dest); }
        // Department entries are written unpacked, one field-10 header and framed block each,
        // through WriteDepartment_Info.
        if (value.departmentInfo != null) foreach (var e in value.departmentInfo) { ProtoWriter.WriteFieldHeader(10, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(e, dest); WriteDepartment_Info(e, dest); ProtoWriter.EndSubItem(tk, dest); }
        if (value.isAllowJoin) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.isAllowJoin, dest); }
        if (value.ranking != 0) { ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest); ProtoWriter.WriteInt32(value.ranking, dest); }
    }

    /// <summary>
    /// Reads a company record; the switch covers all twelve field numbers the writer uses.
    /// </summary>
    private static rennotia.Company_Info ReadCompany_Info(rennotia.Company_Info value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.companyId = source.ReadInt64(); break;
                case 2: value.companyName = source.ReadString(); break;
                case 3: value.companyRank = source.ReadInt32(); break;
                case 4: value.companyExp = source.ReadInt32(); break;
                case 5: value.staffNum = source.ReadInt32(); break;
                case 6: value.capitalNum = source.ReadInt32(); break;
                case 7: value.chairmanId = source.ReadInt64(); break;
                case 8: value.chairmanName = source.ReadString(); break;
                case 9: value.notice = source.ReadString(); break;
                // Each department entry is read in its own sub-item frame, starting from null;
                // departmentInfo must already be a list on the instance.
                case 10: { SubItemToken tk = ProtoReader.StartSubItem(source); value.departmentInfo.Add(ReadDepartment_Info(null, source)); ProtoReader.EndSubItem(tk, source); } break;
                case 11: value.isAllowJoin = source.ReadBoolean(); break;
                case 12: value.ranking = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes a player's company data, including two repeated Int32 lists at fields 3 and 5.
    /// </summary>
    private static void WritePlayer_Company_Info(rennotia.Player_Company_Info value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.Player_Company_Info)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Company_Info), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.contribution, dest);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.Liveness, dest);
        // Repeated Int32 values are written unpacked, one Variant header per element; a list [5,
        // 9] becomes header 24, 5, header 24, 9.
        if (value.rewardLiveness != null) foreach (var e in value.rewardLiveness) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(e, dest); }
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.myRank, dest);
        // Same unpacked layout for field 5, header byte (5 << 3) | 0 = 40 before each value.
        if (value.signType != null) foreach (var e in value.signType) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(e, dest); }
        if (value.identity != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(value.identity, dest); }
        if (value.buyMagazineNum != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(value.buyMagazineNum, dest); }
    }

    /// <summary>
    /// Reads a player's company data and accepts both encodings of the repeated Int32 fields.
    /// </summary>
    private static rennotia.Player_Company_Info ReadPlayer_Company_Info(rennotia.Player_Company_Info value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.contribution = source.ReadInt32(); break;
                case 2: value.Liveness = source.ReadInt32(); break;
                // A String wire type means a packed block: one length prefix, then values read
                // until HasSubValue reports the block is exhausted. Otherwise the field is a
                // single unpacked value. For [5, 9], packed arrives as header 26, length 2, bytes
                // 5 and 9; unpacked arrives as two headers 24, and both give the same list.
                case 3: if (source.WireType == WireType.String) { SubItemToken tk = ProtoReader.StartSubItem(source); while (ProtoReader.HasSubValue(WireType.Variant, source)) value.rewardLiveness.Add(source.ReadInt32()); ProtoReader.EndSubItem(tk, source); } else value.rewardLiveness.Add(source.ReadInt32()); break;
                case 4: value.myRank = source.ReadInt32(); break;
                // Field 5 uses the same packed-or-unpacked branch; signType must already be a list
                // on the instance.
                case 5: if (source.WireType == WireType.String) { SubItemToken tk = ProtoReader.StartSubItem(source); while (ProtoReader.HasSubValue(WireType.Variant, source)) value.signType.Add(source.ReadInt32()); ProtoReader.EndSubItem(tk, source); } else value.signType.Add(source.ReadInt32()); break;
                case 6: value.identity = source.ReadInt32(); break;
                case 7: value.buyMagazineNum = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        // As in every reader here, the final Noted call returns the instance, so a body with no
        // fields still yields one.
        return Noted(value, source);
    }
}
