/*
 * Encodes and decodes protobuf messages for several server responses and for the records nested in
 * a task-complete response, with field numbers and wire types written out directly in each method.
 * Each Write method first rejects any subclass of its exact type. It then emits field headers and
 * values in ascending field-number order, mostly leaving out zero, null or empty values. Each Read
 * method loops over field headers until the reader reports none left, dispatches on the field
 * number and skips numbers it does not map. Readers build their target lazily and register it with
 * ProtoReader.NoteObject, so they return a non-null object even for an empty input. WarShip_Info
 * nests other messages as length-delimited sub-items, so its writer and reader wrap each nested
 * call in a StartSubItem/EndSubItem pair.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;
using System;
using System.Collections.Generic;

public sealed partial class MySerialize8 : TypeModel
{
    /// <summary>
    /// Decodes a GS2C_Manager_Item_Delete_Res. The field map is 1 errorCode, 2 packType, 3
    /// serialNumber, 4 itemId, 5 strengthenLevel and 6 amount, all read as Int32. The caller passes
    /// an existing instance to merge into, or null to have one built. The numbering sits one above
    /// Reward_Item's, where packType is field 1, so the two decoders cannot stand in for each other
    /// even though the member names match.
    /// </summary>
    private static GS2C_Manager_Item_Delete_Res ReadGS2C_Manager_Item_Delete_Res(GS2C_Manager_Item_Delete_Res value, ProtoReader source)
    {
        int fieldNum;
        // ReadFieldHeader returns the number of the next field and 0 once the message or current
        // sub-item is exhausted, so the loop stops at the boundary the caller set up. Fields may
        // arrive in any order, and a repeated scalar overwrites the earlier value. Example: field
        // 1 = 5 followed by field 1 = 7 leaves errorCode at 7.
        while ((fieldNum = source.ReadFieldHeader()) > 0)
        {
            // The nested inequality chain is a dispatch on field number. The innermost branch,
            // reached when none of 1 through 6 matched, is the unknown-field path.
            if (fieldNum != 1)
            {
                if (fieldNum != 2)
                {
                    if (fieldNum != 3)
                    {
                        if (fieldNum != 4)
                        {
                            if (fieldNum != 5)
                            {
                                if (fieldNum != 6)
                                {
                                    // Every branch creates the object before using it, so input
                                    // made only of unknown fields still yields an instance.
                                    // NoteObject runs straight after construction so that
                                    // protobuf-net's reference tracking knows the object before
                                    // any more data is read.
                                    if (value == null)
                                    {
                                        var tmpValue000 = new GS2C_Manager_Item_Delete_Res();
                                        ProtoReader.NoteObject(tmpValue000, source);
                                        value = tmpValue000;
                                    }
                                    // Unknown fields are consumed and discarded rather than
                                    // treated as errors, so input carrying extra field numbers
                                    // still decodes. Their data is not kept on the object.
                                    source.SkipField();
                                }
                                else
                                {
                                    if (value == null)
                                    {
                                        var tmpValue001 = new GS2C_Manager_Item_Delete_Res();
                                        ProtoReader.NoteObject(tmpValue001, source);
                                        value = tmpValue001;
                                    }
                                    // Field 6 lands in amount. A negative int32 takes a ten-byte
                                    // varint on the wire under the protobuf encoding, and
                                    // ReadInt32 turns it back into the original negative number.
                                    value.amount = (int)source.ReadInt32();
                                }
                            }
                            else
                            {
                                if (value == null)
                                {
                                    var tmpValue002 = new GS2C_Manager_Item_Delete_Res();
                                    ProtoReader.NoteObject(tmpValue002, source);
                                    value = tmpValue002;
                                }
                                value.strengthenLevel = (int)source.ReadInt32();
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                var tmpValue003 = new GS2C_Manager_Item_Delete_Res();
                                ProtoReader.NoteObject(tmpValue003, source);
                                value = tmpValue003;
                            }
                            value.itemId = (int)source.ReadInt32();
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            var tmpValue004 = new GS2C_Manager_Item_Delete_Res();
                            ProtoReader.NoteObject(tmpValue004, source);
                            value = tmpValue004;
                        }
                        value.serialNumber = (int)source.ReadInt32();
                    }
                }
                else
                {
                    if (value == null)
                    {
                        var tmpValue005 = new GS2C_Manager_Item_Delete_Res();
                        ProtoReader.NoteObject(tmpValue005, source);
                        value = tmpValue005;
                    }
                    value.packType = (int)source.ReadInt32();
                }
            }
            else
            {
                if (value == null)
                {
                    var tmpValue006 = new GS2C_Manager_Item_Delete_Res();
                    ProtoReader.NoteObject(tmpValue006, source);
                    value = tmpValue006;
                }
                value.errorCode = (int)source.ReadInt32();
            }
        }
        // This is reached when the loop ran zero times with a null argument, for example an empty
        // sub-item. Creating the object here means the caller never receives null.
        if (value == null)
        {
            var tmpValue007 = new GS2C_Manager_Item_Delete_Res();
            ProtoReader.NoteObject(tmpValue007, source);
            value = tmpValue007;
        }
        return value;
    }

    /// <summary>
    /// Encodes a GS2C_Manager_Kick_Out_Res, whose only field is errorCode at number 1.
    /// </summary>
    private static void WriteGS2C_Manager_Kick_Out_Res(GS2C_Manager_Kick_Out_Res obj, ProtoWriter writer)
    {
        // Only the exact type is accepted. An instance of a subclass goes to
        // ThrowUnexpectedSubtype instead of being written as if it were the base type.
        if (obj.GetType() != typeof(GS2C_Manager_Kick_Out_Res))
        {
            ThrowUnexpectedSubtype(typeof(GS2C_Manager_Kick_Out_Res), obj.GetType());
        }
        // errorCode is written even when it is 0, unlike the zero-skipping fields elsewhere in
        // this class. The output is therefore never empty: tag byte 0x08 (field 1 shifted left by
        // 3, wire type 0) followed by the value, for example 0x08 0x00 for code 0.
        int num = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
    }

    /// <summary>
    /// Decodes GS2C_Manager_Kick_Out_Res. Only field 1 is mapped, to errorCode, and every other
    /// field number is skipped. The passed-in instance is reused when it is non-null; otherwise a
    /// new registered one is created, including when the input holds no fields at all.
    /// </summary>
    private static GS2C_Manager_Kick_Out_Res ReadGS2C_Manager_Kick_Out_Res(GS2C_Manager_Kick_Out_Res value, ProtoReader source)
    {
        int fieldNum;
        while ((fieldNum = source.ReadFieldHeader()) > 0)
        {
            if (fieldNum != 1)
            {
                if (value == null)
                {
                    var tmpValue000 = new GS2C_Manager_Kick_Out_Res();
                    ProtoReader.NoteObject(tmpValue000, source);
                    value = tmpValue000;
                }
                source.SkipField();
            }
            else
            {
                if (value == null)
                {
                    var tmpValue001 = new GS2C_Manager_Kick_Out_Res();
                    ProtoReader.NoteObject(tmpValue001, source);
                    value = tmpValue001;
                }
                value.errorCode = (int)source.ReadInt32();
            }
        }
        if (value == null)
        {
            var tmpValue002 = new GS2C_Manager_Kick_Out_Res();
            ProtoReader.NoteObject(tmpValue002, source);
            value = tmpValue002;
        }
        return value;
    }

    /// <summary>
    /// Encodes GS2C_Manager_Player_Modify_Value_Res as eleven Int32 fields in ascending order: 1
    /// errorCode, 2 ingot, 3 money, 4 oil, 5 rank, 6 rankMaxFeat, 7 feat, 8 maxLife, 9 chivalrous,
    /// 10 command and 11 intelligence.
    /// </summary>
    private static void WriteGS2C_Manager_Player_Modify_Value_Res(GS2C_Manager_Player_Modify_Value_Res obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GS2C_Manager_Player_Modify_Value_Res))
        {
            ThrowUnexpectedSubtype(typeof(GS2C_Manager_Player_Modify_Value_Res), obj.GetType());
        }
        // As in the kick-out response, errorCode is emitted unconditionally, so a message whose
        // values are all zero still encodes as the two bytes 0x08 0x00.
        int num = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        // The fields from here on are written only when nonzero, so a zero cannot be told apart
        // from a field that was never sent. The reader never touches an absent member, which keeps
        // whatever the new or passed-in object holds. Example: ingot 0 and money 250 write no
        // field 2, then tag 0x18 (3 shifted left by 3, wire type 0) followed by the varint bytes
        // 0xFA 0x01.
        int num2 = obj.ingot;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }
        int num3 = obj.money;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num3, writer);
        }
        int num4 = obj.oil;
        if (num4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num4, writer);
        }
        int rank = obj.rank;
        if (rank != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rank, writer);
        }
        int rankMaxFeat = obj.rankMaxFeat;
        if (rankMaxFeat != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rankMaxFeat, writer);
        }
        int num5 = obj.feat;
        if (num5 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num5, writer);
        }
        int maxLife = obj.maxLife;
        if (maxLife != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(maxLife, writer);
        }
        int chivalrous = obj.chivalrous;
        if (chivalrous != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(chivalrous, writer);
        }
        int command = obj.command;
        if (command != 0)
        {
            // Field 10 gives tag 80 (0x50). Variant tags stay one byte up to field 15, so every
            // header in this message is a single byte.
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(command, writer);
        }
        int num6 = obj.intelligence;
        if (num6 != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num6, writer);
        }
    }

    /// <summary>
    /// Decodes GS2C_Manager_Player_Modify_Value_Res with the same 1 to 11 field map as its writer.
    /// Because the writer leaves out zeros, decoding into a reused instance merges rather than
    /// replaces. Example: an instance holding ingot 10, given a message sent with ingot 0, comes
    /// back still holding 10.
    /// </summary>
    private static GS2C_Manager_Player_Modify_Value_Res ReadGS2C_Manager_Player_Modify_Value_Res(GS2C_Manager_Player_Modify_Value_Res value, ProtoReader source)
    {
        int fieldNum;
        // The loop ends the same way as in the other readers: ReadFieldHeader returning 0 marks
        // the end of the message or sub-item.
        while ((fieldNum = source.ReadFieldHeader()) > 0)
        {
            if (fieldNum != 1)
            {
                if (fieldNum != 2)
                {
                    if (fieldNum != 3)
                    {
                        if (fieldNum != 4)
                        {
                            if (fieldNum != 5)
                            {
                                if (fieldNum != 6)
                                {
                                    if (fieldNum != 7)
                                    {
                                        if (fieldNum != 8)
                                        {
                                            if (fieldNum != 9)
                                            {
                                                if (fieldNum != 10)
                                                {
                                                    // Any number other than 1 through 11 falls through
                                                    // every check to this point and is skipped below.
                                                    if (fieldNum != 11)
                                                    {
                                                        if (value == null)
                                                        {
                                                            var tmpValue005 = new GS2C_Manager_Player_Modify_Value_Res();
                                                            ProtoReader.NoteObject(tmpValue005, source);
                                                            value = tmpValue005;
                                                        }
                                                        source.SkipField();
                                                    }
                                                    else
                                                    {
                                                        if (value == null)
                                                        {
                                                            var tmpValue006 = new GS2C_Manager_Player_Modify_Value_Res();
                                                            ProtoReader.NoteObject(tmpValue006, source);
                                                            value = tmpValue006;
                                                        }
                                                        value.intelligence = (int)source.ReadInt32();
                                                    }
                                                }
                                                else
                                                {
                                                    if (value == null)
                                                    {
                                                        var tmpValue007 = new GS2C_Manager_Player_Modify_Value_Res();
                                                        ProtoReader.NoteObject(tmpValue007, source);
                                                        value = tmpValue007;
                                                    }
                                                    value.command = (int)source.ReadInt32();
                                                }
                                            }
                                            else
                                            {
                                                if (value == null)
                                                {
                                                    var tmpValue008 = new GS2C_Manager_Player_Modify_Value_Res();
                                                    ProtoReader.NoteObject(tmpValue008, source);
                                                    value = tmpValue008;
                                                }
                                                value.chivalrous = (int)source.ReadInt32();
                                            }
                                        }
                                        else
                                        {
                                            if (value == null)
                                            {
                                                var tmpValue009 = new GS2C_Manager_Player_Modify_Value_Res();
                                                ProtoReader.NoteObject(tmpValue009, source);
                                                value = tmpValue009;
                                            }
                                            value.maxLife = (int)source.ReadInt32();
                                        }
                                    }
                                    else
                                    {
                                        if (value == null)
                                        {
                                            var tmpValue0010 = new GS2C_Manager_Player_Modify_Value_Res();
                                            ProtoReader.NoteObject(tmpValue0010, source);
                                            value = tmpValue0010;
                                        }
                                        value.feat = (int)source.ReadInt32();
                                    }
                                }
                                else
                                {
                                    if (value == null)
                                    {
                                        var tmpValue0011 = new GS2C_Manager_Player_Modify_Value_Res();
                                        ProtoReader.NoteObject(tmpValue0011, source);
                                        value = tmpValue0011;
                                    }
                                    value.rankMaxFeat = (int)source.ReadInt32();
                                }
                            }
                            else
                            {
                                if (value == null)
                                {
                                    var tmpValue0012 = new GS2C_Manager_Player_Modify_Value_Res();
                                    ProtoReader.NoteObject(tmpValue0012, source);
                                    value = tmpValue0012;
                                }
                                value.rank = (int)source.ReadInt32();
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                var tmpValue0013 = new GS2C_Manager_Player_Modify_Value_Res();
                                ProtoReader.NoteObject(tmpValue0013, source);
                                value = tmpValue0013;
                            }
                            value.oil = (int)source.ReadInt32();
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            var tmpValue0014 = new GS2C_Manager_Player_Modify_Value_Res();
                            ProtoReader.NoteObject(tmpValue0014, source);
                            value = tmpValue0014;
                        }
                        value.money = (int)source.ReadInt32();
                    }
                }
                else
                {
                    if (value == null)
                    {
                        var tmpValue0015 = new GS2C_Manager_Player_Modify_Value_Res();
                        ProtoReader.NoteObject(tmpValue0015, source);
                        value = tmpValue0015;
                    }
                    value.ingot = (int)source.ReadInt32();
                }
            }
            else
            {
                if (value == null)
                {
                    var tmpValue0016 = new GS2C_Manager_Player_Modify_Value_Res();
                    ProtoReader.NoteObject(tmpValue0016, source);
                    value = tmpValue0016;
                }
                value.errorCode = (int)source.ReadInt32();
            }
        }
        // This guard covers an input with no fields and a null argument, so the method's result is
        // never null.
        if (value == null)
        {
            var tmpValue0017 = new GS2C_Manager_Player_Modify_Value_Res();
            ProtoReader.NoteObject(tmpValue0017, source);
            value = tmpValue0017;
        }
        return value;
    }

    /// <summary>
    /// Encodes the Reward_Item record of the task-complete response: 1 packType, 2 serialNumber, 3
    /// itemId, 4 strengthenLevel and 5 amount, each Int32 and each left out when zero. An item
    /// whose values are all zero therefore produces no bytes at all.
    /// </summary>
    private static void WriteReward_Item(GS2C_Manager_Task_Complete_Res.Reward_Item obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GS2C_Manager_Task_Complete_Res.Reward_Item))
        {
            ThrowUnexpectedSubtype(typeof(GS2C_Manager_Task_Complete_Res.Reward_Item), obj.GetType());
        }
        int packType = obj.packType;
        if (packType != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(packType, writer);
        }
        int serialNumber = obj.serialNumber;
        if (serialNumber != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(serialNumber, writer);
        }
        int itemId = obj.itemId;
        if (itemId != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(itemId, writer);
        }
        int strengthenLevel = obj.strengthenLevel;
        if (strengthenLevel != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(strengthenLevel, writer);
        }
        int amount = obj.amount;
        if (amount != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(amount, writer);
        }
    }

    /// <summary>
    /// Decodes a Reward_Item with the same 1 to 5 field map as its writer. When it is used for a
    /// nested record, the caller must wrap it in StartSubItem/EndSubItem, as ReadWarShip_Info does
    /// for its records. That wrapping is what makes ReadFieldHeader return 0 at the item's end
    /// instead of reading on into the parent's fields.
    /// </summary>
    private static GS2C_Manager_Task_Complete_Res.Reward_Item ReadReward_Item(GS2C_Manager_Task_Complete_Res.Reward_Item value, ProtoReader source)
    {
        int fieldNum;
        while ((fieldNum = source.ReadFieldHeader()) > 0)
        {
            if (fieldNum != 1)
            {
                if (fieldNum != 2)
                {
                    if (fieldNum != 3)
                    {
                        if (fieldNum != 4)
                        {
                            if (fieldNum != 5)
                            {
                                if (value == null)
                                {
                                    var tmpValue005 = new GS2C_Manager_Task_Complete_Res.Reward_Item();
                                    ProtoReader.NoteObject(tmpValue005, source);
                                    value = tmpValue005;
                                }
                                source.SkipField();
                            }
                            else
                            {
                                if (value == null)
                                {
                                    var tmpValue006 = new GS2C_Manager_Task_Complete_Res.Reward_Item();
                                    ProtoReader.NoteObject(tmpValue006, source);
                                    value = tmpValue006;
                                }
                                value.amount = (int)source.ReadInt32();
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                var tmpValue007 = new GS2C_Manager_Task_Complete_Res.Reward_Item();
                                ProtoReader.NoteObject(tmpValue007, source);
                                value = tmpValue007;
                            }
                            value.strengthenLevel = (int)source.ReadInt32();
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            var tmpValue008 = new GS2C_Manager_Task_Complete_Res.Reward_Item();
                            ProtoReader.NoteObject(tmpValue008, source);
                            value = tmpValue008;
                        }
                        value.itemId = (int)source.ReadInt32();
                    }
                }
                else
                {
                    if (value == null)
                    {
                        var tmpValue009 = new GS2C_Manager_Task_Complete_Res.Reward_Item();
                        ProtoReader.NoteObject(tmpValue009, source);
                        value = tmpValue009;
                    }
                    value.serialNumber = (int)source.ReadInt32();
                }
            }
            else
            {
                if (value == null)
                {
                    var tmpValue0010 = new GS2C_Manager_Task_Complete_Res.Reward_Item();
                    ProtoReader.NoteObject(tmpValue0010, source);
                    value = tmpValue0010;
                }
                // Field 1 maps to packType here, whereas in GS2C_Manager_Item_Delete_Res field 1
                // is errorCode and packType is field 2.
                value.packType = (int)source.ReadInt32();
            }
        }
        if (value == null)
        {
            var tmpValue0011 = new GS2C_Manager_Task_Complete_Res.Reward_Item();
            ProtoReader.NoteObject(tmpValue0011, source);
            value = tmpValue0011;
        }
        return value;
    }

    /// <summary>
    /// Encodes WarShip_Info with these fields: 1 shipId (Int64), 2 shipName (string), 3 typeID, 4
    /// WarShipBasicInfo and 5 warshipGeneral as nested messages, 6 warShipEquipment as a repeated
    /// nested message, and 7 logicId. Scalars are left out when zero, the string when null or
    /// empty, and nested members when null.
    /// </summary>
    private static void WriteWarShip_Info(GS2C_Manager_Task_Complete_Res.WarShip_Info obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GS2C_Manager_Task_Complete_Res.WarShip_Info))
        {
            ThrowUnexpectedSubtype(typeof(GS2C_Manager_Task_Complete_Res.WarShip_Info), obj.GetType());
        }
        long shipId = obj.shipId;
        // shipId is a long written with WriteInt64, and 0L counts as absent just like zero in the
        // int fields.
        if (shipId != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(shipId, writer);
        }
        string shipName = obj.shipName;
        // Null and "" are both left out, so the reader sees them the same way: shipName keeps its
        // prior value in either case.
        if (shipName != null && shipName != "")
        {
            // WireType.String means length-delimited. It is used both for this text and for the
            // nested messages below; field 2 gives tag 0x12 (2 shifted left by 3, wire type 2).
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(shipName, writer);
        }
        int typeID = obj.typeID;
        if (typeID != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(typeID, writer);
        }
        GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info warShipBasicInfo = obj.WarShipBasicInfo;
        if (warShipBasicInfo != null)
        {
            // The header must be written before StartSubItem, and EndSubItem must come after the
            // nested write. StartSubItem opens a length-prefixed region and EndSubItem closes it
            // using the token it returned, so each pair must match around exactly one nested
            // write.
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(warShipBasicInfo, writer);
            WriteWarShip_Basic_Info(warShipBasicInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        GS2C_Manager_Task_Complete_Res.WarShip_General warshipGeneral = obj.warshipGeneral;
        if (warshipGeneral != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(warshipGeneral, writer);
            WriteWarShip_General(warshipGeneral, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        // A null list and an empty list both write nothing, so the reader cannot tell them apart.
        // Each element gets its own field-6 header and its own sub-item, so the repeated field is
        // not packed: three elements give three separate records, each starting with tag 0x32 (6
        // shifted left by 3, wire type 2).
        List<GS2C_Manager_Task_Complete_Res.WarShip_Equipment> warShipEquipment = obj.warShipEquipment;
        if (warShipEquipment != null)
        {
            List<GS2C_Manager_Task_Complete_Res.WarShip_Equipment> list = warShipEquipment;
            foreach (GS2C_Manager_Task_Complete_Res.WarShip_Equipment warShip_Equipment in list)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(warShip_Equipment, writer);
                WriteWarShip_Equipment(warShip_Equipment, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        // logicId is written last as field 7, after the repeated field, keeping the ascending
        // numbering.
        int logicId = obj.logicId;
        if (logicId != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(logicId, writer);
        }
    }

    /// <summary>
    /// Decodes WarShip_Info with the same field map as its writer. Scalar fields overwrite earlier
    /// values. Nested fields 4 and 5 are read into whatever instance the target already holds, so
    /// repeated occurrences of one field merge into a single object. Field 6 reads a run of
    /// equipment records.
    /// </summary>
    private static GS2C_Manager_Task_Complete_Res.WarShip_Info ReadWarShip_Info(GS2C_Manager_Task_Complete_Res.WarShip_Info value, ProtoReader source)
    {
        int fieldNum;
        while ((fieldNum = source.ReadFieldHeader()) > 0)
        {
            if (fieldNum != 1)
            {
                if (fieldNum != 2)
                {
                    if (fieldNum != 3)
                    {
                        // The three nested-message branches below share token. Each branch assigns
                        // it from StartSubItem just before use, so no value carries over from one
                        // branch to another.
                        SubItemToken token;
                        if (fieldNum != 4)
                        {
                            if (fieldNum != 5)
                            {
                                if (fieldNum != 6)
                                {
                                    if (fieldNum != 7)
                                    {
                                        if (value == null)
                                        {
                                            var tmpValue009 = new GS2C_Manager_Task_Complete_Res.WarShip_Info();
                                            ProtoReader.NoteObject(tmpValue009, source);
                                            value = tmpValue009;
                                        }
                                        source.SkipField();
                                    }
                                    else
                                    {
                                        if (value == null)
                                        {
                                            var tmpValue0010 = new GS2C_Manager_Task_Complete_Res.WarShip_Info();
                                            ProtoReader.NoteObject(tmpValue0010, source);
                                            value = tmpValue0010;
                                        }
                                        value.logicId = (int)source.ReadInt32();
                                    }
                                }
                                else
                                {
                                    if (value == null)
                                    {
                                        var tmpValue0011 = new GS2C_Manager_Task_Complete_Res.WarShip_Info();
                                        ProtoReader.NoteObject(tmpValue0011, source);
                                        value = tmpValue0011;
                                    }
                                    // An existing list is reused when present, and a new one is
                                    // made when the member is null.
                                    List<GS2C_Manager_Task_Complete_Res.WarShip_Equipment> list = value.warShipEquipment;
                                    if (list == null)
                                    {
                                        list = new List<GS2C_Manager_Task_Complete_Res.WarShip_Equipment>();
                                    }
                                    // FieldNumber is the number of the header just read, 6 here.
                                    // The do-while reads one record, then TryReadFieldHeader takes
                                    // the next header only if it carries that same number, so
                                    // back-to-back field-6 records are read in one pass. Example:
                                    // headers 6, 6, 7 yield two equipment records and leave the
                                    // field-7 header for the outer loop. A field-6 record that
                                    // arrives later, after other fields, enters this branch again.
                                    int tmpNum000 = source.FieldNumber;
                                    do
                                    {
                                        token = ProtoReader.StartSubItem(source);
                                        List<GS2C_Manager_Task_Complete_Res.WarShip_Equipment> tmpValue012 = list;
                                        // null is passed, so each record builds a fresh
                                        // WarShip_Equipment instead of merging into an earlier
                                        // one. The object is added only after EndSubItem has
                                        // closed its record.
                                        var tmpValue013 = ReadWarShip_Equipment(null, source);
                                        ProtoReader.EndSubItem(token, source);
                                        tmpValue012.Add(tmpValue013);
                                    } while (source.TryReadFieldHeader(tmpNum000));
                                }
                            }
                            else
                            {
                                if (value == null)
                                {
                                    var tmpValue014 = new GS2C_Manager_Task_Complete_Res.WarShip_Info();
                                    ProtoReader.NoteObject(tmpValue014, source);
                                    value = tmpValue014;
                                }
                                GS2C_Manager_Task_Complete_Res.WarShip_Info tmpObj000 = value;
                                // StartSubItem reads the length prefix and limits the reader to
                                // that many bytes, so ReadWarShip_General's own loop stops at the
                                // record's end; EndSubItem returns to the parent's limit. Passing
                                // the current warshipGeneral lets a second field-5 record merge
                                // into the first.
                                token = ProtoReader.StartSubItem(source);
                                GS2C_Manager_Task_Complete_Res.WarShip_General warshipGeneral = value.warshipGeneral;
                                var tmpValue015 = ReadWarShip_General(warshipGeneral, source);
                                ProtoReader.EndSubItem(token, source);
                                GS2C_Manager_Task_Complete_Res.WarShip_General tmpVar000 = tmpValue015;
                                // Only a non-null result replaces the member; a null one would
                                // leave the current warshipGeneral as it was.
                                if (tmpVar000 != null)
                                {
                                    tmpObj000.warshipGeneral = tmpVar000;
                                }
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                var tmpValue016 = new GS2C_Manager_Task_Complete_Res.WarShip_Info();
                                ProtoReader.NoteObject(tmpValue016, source);
                                value = tmpValue016;
                            }
                            GS2C_Manager_Task_Complete_Res.WarShip_Info tmpObj001 = value;
                            // Field 4 follows the same bracketing and merge pattern as field 5,
                            // for WarShipBasicInfo, and again only a non-null result is stored.
                            token = ProtoReader.StartSubItem(source);
                            GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info warShipBasicInfo = value.WarShipBasicInfo;
                            var tmpValue017 = ReadWarShip_Basic_Info(warShipBasicInfo, source);
                            ProtoReader.EndSubItem(token, source);
                            GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info tmpVar001 = tmpValue017;
                            if (tmpVar001 != null)
                            {
                                tmpObj001.WarShipBasicInfo = tmpVar001;
                            }
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            var tmpValue018 = new GS2C_Manager_Task_Complete_Res.WarShip_Info();
                            ProtoReader.NoteObject(tmpValue018, source);
                            value = tmpValue018;
                        }
                        value.typeID = (int)source.ReadInt32();
                    }
                }
                else
                {
                    if (value == null)
                    {
                        var tmpValue019 = new GS2C_Manager_Task_Complete_Res.WarShip_Info();
                        ProtoReader.NoteObject(tmpValue019, source);
                        value = tmpValue019;
                    }
                    GS2C_Manager_Task_Complete_Res.WarShip_Info tmpObj002 = value;
                    // The result is assigned only when ReadString gives a non-null value, so a
                    // null leaves shipName unchanged, while an empty string read from the wire is
                    // assigned.
                    string tmpValue020 = source.ReadString();
                    if (tmpValue020 != null)
                    {
                        tmpObj002.shipName = tmpValue020;
                    }
                }
            }
            else
            {
                if (value == null)
                {
                    var tmpValue021 = new GS2C_Manager_Task_Complete_Res.WarShip_Info();
                    ProtoReader.NoteObject(tmpValue021, source);
                    value = tmpValue021;
                }
                // Field 1 is the only 64-bit field in this record, and it is read with ReadInt64
                // to match the writer's WriteInt64.
                value.shipId = (long)source.ReadInt64();
            }
        }
        if (value == null)
        {
            var tmpValue022 = new GS2C_Manager_Task_Complete_Res.WarShip_Info();
            ProtoReader.NoteObject(tmpValue022, source);
            value = tmpValue022;
        }
        return value;
    }

    /// <summary>
    /// Encodes WarShip_Basic_Info as eleven Int32 stats, each left out when zero: 1 Sea_Attack, 2
    /// Submarine_Attack, 3 Skill_Attack, 4 defense, 5 life, 6 hitRate, 7 critRate, 8 dodgeRate, 9
    /// ton, 10 skillId and 11 maxLife. It writes only the fields; the length prefix comes from the
    /// caller's StartSubItem/EndSubItem pair, as in WriteWarShip_Info.
    /// </summary>
    private static void WriteWarShip_Basic_Info(GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info))
        {
            ThrowUnexpectedSubtype(typeof(GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info), obj.GetType());
        }
        int seaAttack = obj.Sea_Attack;
        if (seaAttack != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(seaAttack, writer);
        }
        int submarineAttack = obj.Submarine_Attack;
        if (submarineAttack != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(submarineAttack, writer);
        }
        int skillAttack = obj.Skill_Attack;
        if (skillAttack != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(skillAttack, writer);
        }
        int defense = obj.defense;
        if (defense != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(defense, writer);
        }
        int life = obj.life;
        if (life != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(life, writer);
        }
        int hitRate = obj.hitRate;
        if (hitRate != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(hitRate, writer);
        }
        int critRate = obj.critRate;
        if (critRate != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(critRate, writer);
        }
        int dodgeRate = obj.dodgeRate;
        if (dodgeRate != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(dodgeRate, writer);
        }
        int ton = obj.ton;
        if (ton != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ton, writer);
        }
        int skillId = obj.skillId;
        if (skillId != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(skillId, writer);
        }
        int maxLife = obj.maxLife;
        if (maxLife != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            // maxLife is field 11 in this record but field 8 in
            // GS2C_Manager_Player_Modify_Value_Res. Field numbers are per message, so code moved
            // between the two needs its field number changed as well.
            ProtoWriter.WriteInt32(maxLife, writer);
        }
    }
}
