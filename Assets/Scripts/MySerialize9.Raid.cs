/*
 * Encodes and decodes a group of raid and copy response messages to and from the protobuf wire
 * format, using protobuf-net's ProtoWriter and ProtoReader inside the MySerialize9 TypeModel. Each
 * message type has a Write method that emits its fields in ascending field-number order. Each also
 * has a Read method that loops over field headers until the current message or sub-item ends.
 * Nested messages are framed with StartSubItem/EndSubItem tokens, so a parent writer calls the
 * child writer between the two and a parent reader calls the child reader between the matching
 * reader calls. The CopyFall, NPCFall, BaseInfo and ItemInfo helpers appear three times, once per
 * enclosing response type, and C# overload resolution on the parameter type picks the right one.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize9 : TypeModel
{
    /// <summary>
    /// Writes a love-receive response. errorCode goes out unconditionally as field 1, while girlId
    /// and taskGirlID are emitted only when non-zero, so a reader sees them as absent and keeps its
    /// default. For example, errorCode 0, girlId 0 and taskGirlID 5 produce headers for fields 1
    /// and 3 only.
    /// </summary>
    private static void WriteGS2C_Power_Love_Receive_Res(rennotia.GS2C_Power_Love_Receive_Res value, ProtoWriter dest)
    {
        // The exact-type comparison means only instances of exactly this class are encoded; a
        // derived instance is handed to ThrowUnexpectedSubtype, the TypeModel helper that raises
        // an exception for it.
        if (value.GetType() != typeof(rennotia.GS2C_Power_Love_Receive_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Power_Love_Receive_Res), value.GetType());
        // Field 1 has no zero check, so even a zero errorCode costs two bytes on the wire: the
        // header byte 0x08, which is (1 << 3) | 0 for a varint, followed by the value byte 0x00.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        // girlId is a 64-bit field and goes through WriteInt64; its header for field 2 as a varint
        // is the byte 0x10.
        if (value.girlId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(value.girlId, dest); }
        if (value.taskGirlID != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.taskGirlID, dest); }
    }

    /// <summary>
    /// Decodes a love-receive response field by field and returns the object that Noted hands back
    /// at the end. Callers must use the return value rather than assume the passed-in object was
    /// the one filled.
    /// </summary>
    private static rennotia.GS2C_Power_Love_Receive_Res ReadGS2C_Power_Love_Receive_Res(rennotia.GS2C_Power_Love_Receive_Res value, ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields the next field number, and a result of zero or less ends the
        // loop; that happens at the end of the stream or at the end of the enclosing sub-item.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // value is reassigned from Noted before each field is stored, so every assignment
            // below targets whatever object Noted returns, not necessarily the original argument.
            value = Noted(value, source);
            switch (num)
            {
                // If field 1 appears twice, the later value overwrites the earlier one, since each
                // case simply assigns.
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.girlId = source.ReadInt64(); break;
                case 3: value.taskGirlID = source.ReadInt32(); break;
                // Unknown field numbers are skipped rather than rejected, so a sender with extra
                // fields still decodes here. SkipField consumes the payload according to its wire
                // type, so the next header is read from the right position.
                default: source.SkipField(); break;
            }
        }
        // Noted is applied once more after the loop. This also covers a message with no fields at
        // all, where the loop body never ran.
        return Noted(value, source);
    }

    /// <summary>
    /// Writes the push-info response, which carries only errorCode; the encoded body is always the
    /// field 1 header plus the varint of errorCode.
    /// </summary>
    private static void WriteGS2C_Push_Info_Res(rennotia.GS2C_Push_Info_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Push_Info_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Push_Info_Res), value.GetType());
        // A negative errorCode written through WriteInt32 is sign-extended to a ten-byte varint,
        // so negative codes are much larger on the wire than small positive ones.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
    }

    /// <summary>
    /// Reads the push-info response; any field other than 1 is discarded by the default branch.
    /// </summary>
    private static rennotia.GS2C_Push_Info_Res ReadGS2C_Push_Info_Res(rennotia.GS2C_Push_Info_Res value, ProtoReader source)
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
    /// Writes one ship-and-life entry of the quit-copy response. A zero roleWarShipId or
    /// roleCurrentLife is left out. With both zero the entry has an empty body, which is still
    /// framed by the caller's sub-item.
    /// </summary>
    private static void WriteRoleCurrentLife(rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife), value.GetType());
        if (value.roleWarShipId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(value.roleWarShipId, dest); }
        if (value.roleCurrentLife != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.roleCurrentLife, dest); }
    }

    /// <summary>
    /// Reads one life entry. ReadGS2C_Quit_Copy_Res calls it with null, so the entry object comes
    /// from Noted. An empty sub-item skips the loop and returns Noted(null, source) directly.
    /// </summary>
    private static rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife ReadRoleCurrentLife(rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife value, ProtoReader source)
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
    /// Writes the quit-copy response: errorCode first, then one length-delimited field 2 record per
    /// list entry.
    /// </summary>
    private static void WriteGS2C_Quit_Copy_Res(rennotia.GS2C_Quit_Copy_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Quit_Copy_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Quit_Copy_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        // The repeated field is written unpacked, each element with its own header 0x12, which is
        // (2 << 3) | 2. StartSubItem and EndSubItem bracket WriteRoleCurrentLife once per element,
        // so each length prefix covers that element's bytes alone. A null list and an empty list
        // both write nothing, so readers cannot tell the two apart.
        if (value.roleCurrentLife != null) foreach (var e in value.roleCurrentLife) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(e, dest); WriteRoleCurrentLife(e, dest); ProtoWriter.EndSubItem(tk, dest); }
    }

    /// <summary>
    /// Reads the quit-copy response, appending life entries in wire order.
    /// </summary>
    private static rennotia.GS2C_Quit_Copy_Res ReadGS2C_Quit_Copy_Res(rennotia.GS2C_Quit_Copy_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                // Each field 2 record becomes a new entry added to roleCurrentLife, so the list
                // must already exist on the object in hand or Add fails. Reading into an object
                // that already has entries keeps them and appends. EndSubItem restores the outer
                // message's reading limit before the loop continues.
                case 2: { SubItemToken tk = ProtoReader.StartSubItem(source); value.roleCurrentLife.Add(ReadRoleCurrentLife(null, source)); ProtoReader.EndSubItem(tk, source); } break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes one NPC drop for the raid-accelerate response: an optional nested BaseInfo as field
    /// 1, each item as its own field 2 sub-item, and npcNO as field 3 when non-zero. The
    /// WriteBaseInfo and WriteItemInfo calls bind to the GS2C_Raid_Accelerate_Res overloads because
    /// of the static types of value.baseInfo and e.
    /// </summary>
    private static void WriteNPCFall(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall), value.GetType());
        // The null check keeps an absent baseInfo off the wire entirely; a present but all-zero
        // BaseInfo still writes header 0x0A and a zero length byte.
        if (value.baseInfo != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(value.baseInfo, dest); WriteBaseInfo(value.baseInfo, dest); ProtoWriter.EndSubItem(tk, dest); }
        if (value.items != null) foreach (var e in value.items) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(e, dest); WriteItemInfo(e, dest); ProtoWriter.EndSubItem(tk, dest); }
        if (value.npcNO != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.npcNO, dest); }
    }

    /// <summary>
    /// Reads an NPC drop for the accelerate response; baseInfo is merged into the existing object
    /// rather than replaced, while items accumulate one per field 2 record.
    /// </summary>
    private static rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall ReadNPCFall(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                // Passing the current value.baseInfo into ReadBaseInfo lets a second field 1
                // record update the same object. If one record carries basicExp 10 and a later one
                // basicMoney 20, the result holds both values. The returned object is stored back
                // in case a new one was produced.
                case 1: { SubItemToken tk = ProtoReader.StartSubItem(source); value.baseInfo = ReadBaseInfo(value.baseInfo, source); ProtoReader.EndSubItem(tk, source); } break;
                // The null argument is cast to the accelerate ItemInfo type because three
                // ReadItemInfo overloads take different ItemInfo types, and a bare null would be
                // ambiguous at compile time; the cast selects this response's decoder.
                case 2: { SubItemToken tk = ProtoReader.StartSubItem(source); value.items.Add(ReadItemInfo((rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo)null, source)); ProtoReader.EndSubItem(tk, source); } break;
                case 3: value.npcNO = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes the five reward counters of an accelerate drop, each as an optional varint left out
    /// when zero, so an all-zero BaseInfo has an empty body.
    /// </summary>
    private static void WriteBaseInfo(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo), value.GetType());
        if (value.basicContribution != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.basicContribution, dest); }
        if (value.basicExp != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.basicExp, dest); }
        if (value.basicMoney != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.basicMoney, dest); }
        if (value.feat != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.feat, dest); }
        if (value.technology != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.technology, dest); }
    }

    /// <summary>
    /// Reads reward counters. A counter missing from the wire keeps whatever the object already
    /// held, which matters when ReadNPCFall or ReadCopyFall passes in an existing BaseInfo.
    /// </summary>
    private static rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo ReadBaseInfo(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.basicContribution = source.ReadInt32(); break;
                case 2: value.basicExp = source.ReadInt32(); break;
                case 3: value.basicMoney = source.ReadInt32(); break;
                case 4: value.feat = source.ReadInt32(); break;
                case 5: value.technology = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes one dropped item for the accelerate response, with every field optional.
    /// </summary>
    private static void WriteItemInfo(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo), value.GetType());
        if (value.amount != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.amount, dest); }
        // isSale is written only when true, as header 0x10 followed by the byte 0x01; false is
        // encoded by leaving the field out.
        if (value.isSale) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.isSale, dest); }
        if (value.itemId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.itemId, dest); }
        if (value.packType != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.packType, dest); }
        if (value.serialNumber != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.serialNumber, dest); }
    }

    /// <summary>
    /// Reads one dropped item; ReadBoolean turns the field 2 varint into isSale.
    /// </summary>
    private static rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo ReadItemInfo(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.amount = source.ReadInt32(); break;
                case 2: value.isSale = source.ReadBoolean(); break;
                case 3: value.itemId = source.ReadInt32(); break;
                case 4: value.packType = source.ReadInt32(); break;
                case 5: value.serialNumber = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes one copy-level drop for the accelerate response. It nests a BaseInfo in field 1 and a
    /// list of NPCFall records in field 3, which in turn nest BaseInfo and ItemInfo, so one call
    /// can write three levels of sub-items.
    /// </summary>
    private static void WriteCopyFall(rennotia.GS2C_Raid_Accelerate_Res.CopyFall value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall), value.GetType());
        // This copy level and each NPC drop both use the same accelerate WriteBaseInfo overload,
        // so a change to BaseInfo's field numbers affects both nesting levels at once.
        if (value.baseInfo != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(value.baseInfo, dest); WriteBaseInfo(value.baseInfo, dest); ProtoWriter.EndSubItem(tk, dest); }
        if (value.isFinished) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.isFinished, dest); }
        // Each NPC drop gets its own field 3 header byte 0x1A and its own token. An NPCFall with
        // no non-zero fields still takes two bytes: the header and a zero length.
        if (value.npcFalls != null) foreach (var e in value.npcFalls) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(e, dest); WriteNPCFall(e, dest); ProtoWriter.EndSubItem(tk, dest); }
        if (value.raidNO != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.raidNO, dest); }
    }

    /// <summary>
    /// Reads one copy-level drop for the accelerate response, merging baseInfo and appending NPC
    /// drops in the order they arrive.
    /// </summary>
    private static rennotia.GS2C_Raid_Accelerate_Res.CopyFall ReadCopyFall(rennotia.GS2C_Raid_Accelerate_Res.CopyFall value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                // As in ReadNPCFall, the existing baseInfo is passed in, so repeated field 1
                // records merge into one object.
                case 1: { SubItemToken tk = ProtoReader.StartSubItem(source); value.baseInfo = ReadBaseInfo(value.baseInfo, source); ProtoReader.EndSubItem(tk, source); } break;
                case 2: value.isFinished = source.ReadBoolean(); break;
                // npcFalls must already be a list on the object in hand. Each element is decoded
                // from a typed null, so the element instance comes from Noted inside ReadNPCFall.
                case 3: { SubItemToken tk = ProtoReader.StartSubItem(source); value.npcFalls.Add(ReadNPCFall((rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall)null, source)); ProtoReader.EndSubItem(tk, source); } break;
                case 4: value.raidNO = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes the raid-accelerate response. Its field numbers differ from the get-raid response for
    /// fields with the same names: here copyFalls is field 5 and isFinished field 7, so the two
    /// writers cannot share numbering.
    /// </summary>
    private static void WriteGS2C_Raid_Accelerate_Res(rennotia.GS2C_Raid_Accelerate_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Raid_Accelerate_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Accelerate_Res), value.GetType());
        // errorCode is always written, and always as the first field.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        if (value.alreadyNumber != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.alreadyNumber, dest); }
        // beginTime uses the 64-bit writer; a zero start time is omitted like the other optional
        // scalars.
        if (value.beginTime != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt64(value.beginTime, dest); }
        if (value.consumeIngot != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.consumeIngot, dest); }
        // copyFalls sits between scalar fields in the write order to keep field numbers ascending,
        // although the reader accepts fields in any order.
        if (value.copyFalls != null) foreach (var e in value.copyFalls) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(e, dest); WriteCopyFall(e, dest); ProtoWriter.EndSubItem(tk, dest); }
        if (value.copyId != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(value.copyId, dest); }
        if (value.isFinished) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.isFinished, dest); }
        if (value.overageSecond != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteInt32(value.overageSecond, dest); }
    }

    /// <summary>
    /// Reads the raid-accelerate response; scalars take the last value seen, and copyFalls grows by
    /// one entry per field 5 record.
    /// </summary>
    private static rennotia.GS2C_Raid_Accelerate_Res ReadGS2C_Raid_Accelerate_Res(rennotia.GS2C_Raid_Accelerate_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.alreadyNumber = source.ReadInt32(); break;
                case 3: value.beginTime = source.ReadInt64(); break;
                case 4: value.consumeIngot = source.ReadInt32(); break;
                // The typed null picks the accelerate ReadCopyFall overload out of three;
                // copyFalls must be non-null before the first field 5 record is read.
                case 5: { SubItemToken tk = ProtoReader.StartSubItem(source); value.copyFalls.Add(ReadCopyFall((rennotia.GS2C_Raid_Accelerate_Res.CopyFall)null, source)); ProtoReader.EndSubItem(tk, source); } break;
                case 6: value.copyId = source.ReadInt32(); break;
                case 7: value.isFinished = source.ReadBoolean(); break;
                case 8: value.overageSecond = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes one NPC drop for the get-raid response, with the same layout as the accelerate
    /// version: baseInfo as field 1, items as repeated field 2, npcNO as field 3. Only the
    /// parameter types differ, and they route the nested calls to the GS2C_Raid_GetRaid_Res
    /// helpers.
    /// </summary>
    private static void WriteNPCFall(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall), value.GetType());
        if (value.baseInfo != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(value.baseInfo, dest); WriteBaseInfo(value.baseInfo, dest); ProtoWriter.EndSubItem(tk, dest); }
        if (value.items != null) foreach (var e in value.items) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(e, dest); WriteItemInfo(e, dest); ProtoWriter.EndSubItem(tk, dest); }
        if (value.npcNO != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.npcNO, dest); }
    }

    /// <summary>
    /// Reads a get-raid NPC drop, merging baseInfo into any existing object and appending items.
    /// </summary>
    private static rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall ReadNPCFall(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: { SubItemToken tk = ProtoReader.StartSubItem(source); value.baseInfo = ReadBaseInfo(value.baseInfo, source); ProtoReader.EndSubItem(tk, source); } break;
                // The cast to the get-raid ItemInfo type keeps this call from binding to the
                // accelerate or stop overload.
                case 2: { SubItemToken tk = ProtoReader.StartSubItem(source); value.items.Add(ReadItemInfo((rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo)null, source)); ProtoReader.EndSubItem(tk, source); } break;
                case 3: value.npcNO = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes get-raid reward counters as optional varints in fields 1 to 5. A counter of 300 takes
    /// two value bytes, 0xAC 0x02, because varints carry seven bits per byte with the high bit
    /// marking continuation.
    /// </summary>
    private static void WriteBaseInfo(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo), value.GetType());
        if (value.basicContribution != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.basicContribution, dest); }
        if (value.basicExp != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.basicExp, dest); }
        if (value.basicMoney != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.basicMoney, dest); }
        if (value.feat != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.feat, dest); }
        if (value.technology != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.technology, dest); }
    }

    /// <summary>
    /// Reads get-raid reward counters; a repeated field number overwrites the earlier value.
    /// </summary>
    private static rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo ReadBaseInfo(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.basicContribution = source.ReadInt32(); break;
                case 2: value.basicExp = source.ReadInt32(); break;
                case 3: value.basicMoney = source.ReadInt32(); break;
                case 4: value.feat = source.ReadInt32(); break;
                case 5: value.technology = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes one get-raid dropped item. A zero amount, itemId, packType or serialNumber is left
    /// out, and so is a false isSale.
    /// </summary>
    private static void WriteItemInfo(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo), value.GetType());
        if (value.amount != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.amount, dest); }
        if (value.isSale) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.isSale, dest); }
        if (value.itemId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.itemId, dest); }
        if (value.packType != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.packType, dest); }
        if (value.serialNumber != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.serialNumber, dest); }
    }

    /// <summary>
    /// Reads one get-raid dropped item, skipping any field number other than 1 to 5.
    /// </summary>
    private static rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo ReadItemInfo(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.amount = source.ReadInt32(); break;
                case 2: value.isSale = source.ReadBoolean(); break;
                case 3: value.itemId = source.ReadInt32(); break;
                case 4: value.packType = source.ReadInt32(); break;
                case 5: value.serialNumber = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes one get-raid copy-level drop, nesting BaseInfo and the NPC drop list in the same way
    /// as the accelerate and stop versions.
    /// </summary>
    private static void WriteCopyFall(rennotia.GS2C_Raid_GetRaid_Res.CopyFall value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall), value.GetType());
        if (value.baseInfo != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(value.baseInfo, dest); WriteBaseInfo(value.baseInfo, dest); ProtoWriter.EndSubItem(tk, dest); }
        if (value.isFinished) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.isFinished, dest); }
        if (value.npcFalls != null) foreach (var e in value.npcFalls) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(e, dest); WriteNPCFall(e, dest); ProtoWriter.EndSubItem(tk, dest); }
        if (value.raidNO != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.raidNO, dest); }
    }

    /// <summary>
    /// Reads one get-raid copy-level drop; baseInfo records merge and npcFalls records append.
    /// </summary>
    private static rennotia.GS2C_Raid_GetRaid_Res.CopyFall ReadCopyFall(rennotia.GS2C_Raid_GetRaid_Res.CopyFall value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: { SubItemToken tk = ProtoReader.StartSubItem(source); value.baseInfo = ReadBaseInfo(value.baseInfo, source); ProtoReader.EndSubItem(tk, source); } break;
                case 2: value.isFinished = source.ReadBoolean(); break;
                // npcFalls must exist before this runs, since each decoded NPC drop is added
                // straight to it.
                case 3: { SubItemToken tk = ProtoReader.StartSubItem(source); value.npcFalls.Add(ReadNPCFall((rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall)null, source)); ProtoReader.EndSubItem(tk, source); } break;
                case 4: value.raidNO = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes the get-raid response. Compared with the accelerate response, it has no beginTime or
    /// consumeIngot, places copyFalls at field 3 and adds status as field 7.
    /// </summary>
    private static void WriteGS2C_Raid_GetRaid_Res(rennotia.GS2C_Raid_GetRaid_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Raid_GetRaid_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_GetRaid_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        if (value.alreadyNumber != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.alreadyNumber, dest); }
        // Each copy-level drop is framed separately under header 0x1A; with a null or empty list,
        // no field 3 appears.
        if (value.copyFalls != null) foreach (var e in value.copyFalls) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(e, dest); WriteCopyFall(e, dest); ProtoWriter.EndSubItem(tk, dest); }
        if (value.copyId != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.copyId, dest); }
        if (value.isFinished) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.isFinished, dest); }
        if (value.overageSecond != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(value.overageSecond, dest); }
        // status is omitted when zero, so a reader cannot tell a zero status from a response
        // without one.
        if (value.status != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(value.status, dest); }
    }

    /// <summary>
    /// Reads the get-raid response. Its case numbers must match the writer's, so copyFalls is read
    /// from field 3 here but from field 5 in the accelerate reader.
    /// </summary>
    private static rennotia.GS2C_Raid_GetRaid_Res ReadGS2C_Raid_GetRaid_Res(rennotia.GS2C_Raid_GetRaid_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.alreadyNumber = source.ReadInt32(); break;
                // The get-raid CopyFall cast selects the matching decoder. Each record is
                // appended, so reading into a reused response object extends copyFalls rather than
                // replacing it.
                case 3: { SubItemToken tk = ProtoReader.StartSubItem(source); value.copyFalls.Add(ReadCopyFall((rennotia.GS2C_Raid_GetRaid_Res.CopyFall)null, source)); ProtoReader.EndSubItem(tk, source); } break;
                case 4: value.copyId = source.ReadInt32(); break;
                case 5: value.isFinished = source.ReadBoolean(); break;
                case 6: value.overageSecond = source.ReadInt32(); break;
                case 7: value.status = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes the get-status response, which has no fields: after the exact-type check nothing
    /// reaches dest, so the encoded body is zero bytes long.
    /// </summary>
    private static void WriteGS2C_Raid_GetStatus_Res(rennotia.GS2C_Raid_GetStatus_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Raid_GetStatus_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_GetStatus_Res), value.GetType());
    }

    /// <summary>
    /// Reads the get-status response by skipping every field present. Any payload is consumed and
    /// discarded, while Noted still runs once per field and once at the end.
    /// </summary>
    private static rennotia.GS2C_Raid_GetStatus_Res ReadGS2C_Raid_GetStatus_Res(rennotia.GS2C_Raid_GetStatus_Res value, ProtoReader source)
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
    /// Writes the is-show response: errorCode always, copyId when non-zero, and isShow only when
    /// true.
    /// </summary>
    private static void WriteGS2C_Raid_IsShow_Res(rennotia.GS2C_Raid_IsShow_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Raid_IsShow_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_IsShow_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        if (value.copyId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.copyId, dest); }
        if (value.isShow) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.isShow, dest); }
    }

    /// <summary>
    /// Reads the is-show response; a missing field 3 leaves isShow at whatever the object already
    /// held.
    /// </summary>
    private static rennotia.GS2C_Raid_IsShow_Res ReadGS2C_Raid_IsShow_Res(rennotia.GS2C_Raid_IsShow_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.copyId = source.ReadInt32(); break;
                case 3: value.isShow = source.ReadBoolean(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes the raid-start response with errorCode, a 64-bit beginTime, copyId and overageSecond;
    /// the last three are left out when zero.
    /// </summary>
    private static void WriteGS2C_Raid_Start_Res(rennotia.GS2C_Raid_Start_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Raid_Start_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Start_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        if (value.beginTime != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(value.beginTime, dest); }
        if (value.copyId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.copyId, dest); }
        if (value.overageSecond != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.overageSecond, dest); }
    }

    /// <summary>
    /// Reads the raid-start response; beginTime is read with ReadInt64 to match the 64-bit writer.
    /// </summary>
    private static rennotia.GS2C_Raid_Start_Res ReadGS2C_Raid_Start_Res(rennotia.GS2C_Raid_Start_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.beginTime = source.ReadInt64(); break;
                case 3: value.copyId = source.ReadInt32(); break;
                case 4: value.overageSecond = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes one NPC drop for the raid-stop response. The layout matches the other two NPCFall
    /// writers, and the stop-specific parameter types route the nested calls to the
    /// GS2C_Raid_Stop_Res helpers below.
    /// </summary>
    private static void WriteNPCFall(rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall), value.GetType());
        if (value.baseInfo != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(value.baseInfo, dest); WriteBaseInfo(value.baseInfo, dest); ProtoWriter.EndSubItem(tk, dest); }
        if (value.items != null) foreach (var e in value.items) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(e, dest); WriteItemInfo(e, dest); ProtoWriter.EndSubItem(tk, dest); }
        if (value.npcNO != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.npcNO, dest); }
    }

    /// <summary>
    /// Reads a raid-stop NPC drop; items must already be a list on the object in hand before a
    /// field 2 record arrives.
    /// </summary>
    private static rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall ReadNPCFall(rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: { SubItemToken tk = ProtoReader.StartSubItem(source); value.baseInfo = ReadBaseInfo(value.baseInfo, source); ProtoReader.EndSubItem(tk, source); } break;
                // The stop ItemInfo cast chooses this response's ReadItemInfo among the three
                // overloads.
                case 2: { SubItemToken tk = ProtoReader.StartSubItem(source); value.items.Add(ReadItemInfo((rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo)null, source)); ProtoReader.EndSubItem(tk, source); } break;
                case 3: value.npcNO = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes raid-stop reward counters in fields 1 to 5, each omitted when zero.
    /// </summary>
    private static void WriteBaseInfo(rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo), value.GetType());
        if (value.basicContribution != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.basicContribution, dest); }
        if (value.basicExp != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.basicExp, dest); }
        if (value.basicMoney != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.basicMoney, dest); }
        if (value.feat != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.feat, dest); }
        if (value.technology != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.technology, dest); }
    }

    /// <summary>
    /// Reads raid-stop reward counters; missing counters keep their previous values.
    /// </summary>
    private static rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo ReadBaseInfo(rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.basicContribution = source.ReadInt32(); break;
                case 2: value.basicExp = source.ReadInt32(); break;
                case 3: value.basicMoney = source.ReadInt32(); break;
                case 4: value.feat = source.ReadInt32(); break;
                case 5: value.technology = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes one raid-stop dropped item, with all five fields optional.
    /// </summary>
    private static void WriteItemInfo(rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo), value.GetType());
        if (value.amount != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.amount, dest); }
        if (value.isSale) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.isSale, dest); }
        if (value.itemId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.itemId, dest); }
        if (value.packType != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.packType, dest); }
        if (value.serialNumber != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.serialNumber, dest); }
    }

    /// <summary>
    /// Reads one raid-stop dropped item, turning field 2 into isSale through ReadBoolean.
    /// </summary>
    private static rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo ReadItemInfo(rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.amount = source.ReadInt32(); break;
                case 2: value.isSale = source.ReadBoolean(); break;
                case 3: value.itemId = source.ReadInt32(); break;
                case 4: value.packType = source.ReadInt32(); break;
                case 5: value.serialNumber = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    /// <summary>
    /// Writes one raid-stop copy-level drop: baseInfo as field 1, isFinished as field 2 when true,
    /// each NPC drop as field 3, and raidNO as field 4 when non-zero.
    /// </summary>
    private static void WriteCopyFall(rennotia.GS2C_Raid_Stop_Res.CopyFall value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall), value.GetType());
        if (value.baseInfo != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(value.baseInfo, dest); WriteBaseInfo(value.baseInfo, dest); ProtoWriter.EndSubItem(tk, dest); }
        if (value.isFinished) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.isFinished, dest); }
        if (value.npcFalls != null) foreach (var e in value.npcFalls) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(e, dest); WriteNPCFall(e, dest); ProtoWriter.EndSubItem(tk, dest); }
        if (value.raidNO != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.raidNO, dest); }
    }

    /// <summary>
    /// Reads one raid-stop copy-level drop. An empty sub-item runs no iterations and returns
    /// whatever Noted gives for the value passed in.
    /// </summary>
    private static rennotia.GS2C_Raid_Stop_Res.CopyFall ReadCopyFall(rennotia.GS2C_Raid_Stop_Res.CopyFall value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: { SubItemToken tk = ProtoReader.StartSubItem(source); value.baseInfo = ReadBaseInfo(value.baseInfo, source); ProtoReader.EndSubItem(tk, source); } break;
                case 2: value.isFinished = source.ReadBoolean(); break;
                // The stop NPCFall cast selects the matching decoder, and each result is appended
                // to npcFalls in wire order.
                case 3: { SubItemToken tk = ProtoReader.StartSubItem(source); value.npcFalls.Add(ReadNPCFall((rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall)null, source)); ProtoReader.EndSubItem(tk, source); } break;
                case 4: value.raidNO = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }
}
