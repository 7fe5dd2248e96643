/*
 * Encodes and decodes battle-result, sweep and beauty message objects to and from the protobuf
 * wire format for this TypeModel, with one Write and one Read method per type. Write methods
 * reject derived types and then emit fields in field-number order; in every Write that has an
 * errorCode it is written even when zero, while the other scalars shown are written only when
 * non-zero or true. Nested objects are written as length-delimited sub-items between StartSubItem
 * and EndSubItem, so the sweep response nests SweepInfoLst, which nests SweepInfo, which nests
 * SweepRewards. Read methods loop over field headers, create the object when the first field
 * arrives, skip unknown fields and return a fresh object when the input has no fields.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize7 : TypeModel
{
    /// <summary>
    /// Zero fields are left out, so rewardType 2, rewardItem 0 and rewardCount 5 produce only
    /// fields 1 and 3, and the reader leaves rewardItem as the new object holds it.
    /// </summary>
    private static void WriteResourceRewards(rennotia.ResourceRewards value, ProtoWriter dest)
    {
        // Requires the exact type, so a derived instance throws instead of being written with only
        // these three fields.
        if (value.GetType() != typeof(rennotia.ResourceRewards)) ThrowUnexpectedSubtype(typeof(rennotia.ResourceRewards), value.GetType());
        if (value.rewardType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.rewardType, dest); }
        if (value.rewardItem != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.rewardItem, dest); }
        if (value.rewardCount != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.rewardCount, dest); }
    }

    /// <summary>
    /// A non-null value is filled in place with fields from the stream; every caller in this class
    /// passes null, so a new object is built.
    /// </summary>
    private static rennotia.ResourceRewards ReadResourceRewards(rennotia.ResourceRewards value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // The object is created only once a field header has been read, and the new instance
            // is passed to the reader through NoteObject.
            if (value == null) { value = new rennotia.ResourceRewards(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.rewardType = source.ReadInt32(); break;
                case 2: value.rewardItem = source.ReadInt32(); break;
                case 3: value.rewardCount = source.ReadInt32(); break;
                // Unknown field numbers are skipped, so a message carrying extra fields still
                // reads, and those fields are dropped.
                default: source.SkipField(); break;
            }
        }
        // Reached when the input has no fields, as when every field was zero and Write emitted
        // nothing; the caller still gets a non-null object.
        if (value == null) { value = new rennotia.ResourceRewards(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    private static void WriteGS2C_Battle_Result_Res(rennotia.GS2C_Battle_Result_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Battle_Result_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Battle_Result_Res), value.GetType());
        // errorCode has no zero check, so even a zero code adds two bytes: the tag for field 1 as
        // a varint, then 0.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.errorCode, dest);
        // A null list and an empty list both write nothing for field 2, and both read back as
        // whatever list the new object starts with.
        if (value.resourceReward != null)
        {
            foreach (rennotia.ResourceRewards item in value.resourceReward)
            {
                // Each element gets its own field-2 header with length-delimited wire type;
                // StartSubItem and EndSubItem wrap the nested write so that its bytes go out as
                // one length-delimited item.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                WriteResourceRewards(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    private static rennotia.GS2C_Battle_Result_Res ReadGS2C_Battle_Result_Res(rennotia.GS2C_Battle_Result_Res value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.GS2C_Battle_Result_Res(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2:
                {
                    // Elements are appended to the list already on the object, so the type must
                    // supply a non-null list, and entries already there are kept.
                    List<rennotia.ResourceRewards> list2 = value.resourceReward;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Inside the sub-item, the nested read loop ends at the element's end, so
                        // each call reads only one reward's fields.
                        list2.Add(ReadResourceRewards(null, source));
                        ProtoReader.EndSubItem(token, source);
                    }
                    while (source.TryReadFieldHeader(2));
                    break;
                }
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.GS2C_Battle_Result_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    private static void WriteGS2C_Battle_Sweep_Res(rennotia.GS2C_Battle_Sweep_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Battle_Sweep_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Battle_Sweep_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.errorCode, dest);
        // buildingId and sweepType are optional and written only when non-zero; sweepType is field
        // 4, so it comes after all field-3 items.
        if (value.buildingId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.buildingId, dest); }
        if (value.sweepInfoLst != null)
        {
            foreach (rennotia.SweepInfoLst item in value.sweepInfoLst)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                WriteSweepInfoLst(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        if (value.sweepType != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.sweepType, dest); }
    }

    private static rennotia.GS2C_Battle_Sweep_Res ReadGS2C_Battle_Sweep_Res(rennotia.GS2C_Battle_Sweep_Res value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.GS2C_Battle_Sweep_Res(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.buildingId = source.ReadInt32(); break;
                case 3:
                {
                    // Same append-and-batch pattern as the reward list: the object's own
                    // sweepInfoLst must be non-null, and consecutive field-3 items are read in one
                    // pass.
                    List<rennotia.SweepInfoLst> list3 = value.sweepInfoLst;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        list3.Add(ReadSweepInfoLst(null, source));
                        ProtoReader.EndSubItem(token, source);
                    }
                    while (source.TryReadFieldHeader(3));
                    break;
                }
                case 4: value.sweepType = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.GS2C_Battle_Sweep_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Holds only one repeated field, so a null or empty sweepInfo list yields a zero-length
    /// sub-item that reads back as a fresh SweepInfoLst.
    /// </summary>
    private static void WriteSweepInfoLst(rennotia.SweepInfoLst value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.SweepInfoLst)) ThrowUnexpectedSubtype(typeof(rennotia.SweepInfoLst), value.GetType());
        if (value.sweepInfo != null)
        {
            foreach (rennotia.SweepInfo item in value.sweepInfo)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                WriteSweepInfo(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    private static rennotia.SweepInfoLst ReadSweepInfoLst(rennotia.SweepInfoLst value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.SweepInfoLst(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                // Only field 1 is known; anything else falls to SkipField.
                case 1:
                {
                    List<rennotia.SweepInfo> list1 = value.sweepInfo;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        list1.Add(ReadSweepInfo(null, source));
                        ProtoReader.EndSubItem(token, source);
                    }
                    while (source.TryReadFieldHeader(1));
                    break;
                }
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.SweepInfoLst(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    private static void WriteSweepInfo(rennotia.SweepInfo value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.SweepInfo)) ThrowUnexpectedSubtype(typeof(rennotia.SweepInfo), value.GetType());
        if (value.branchTaskId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.branchTaskId, dest); }
        // The boolean is written only when true, so false and absent read the same.
        if (value.haveBranchTask) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.haveBranchTask, dest); }
        if (value.id != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.id, dest); }
        // Sweep rewards are field 4 and are written after fields 1 to 3, with type as field 5
        // after them, keeping the output in field-number order.
        if (value.sweepReward != null)
        {
            foreach (rennotia.SweepRewards item in value.sweepReward)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                WriteSweepRewards(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        if (value.type != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.type, dest); }
    }

    private static rennotia.SweepInfo ReadSweepInfo(rennotia.SweepInfo value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.SweepInfo(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.branchTaskId = source.ReadInt32(); break;
                // A missing field 2 leaves haveBranchTask as the new object holds it, matching how
                // Write omits false.
                case 2: value.haveBranchTask = source.ReadBoolean(); break;
                case 3: value.id = source.ReadInt32(); break;
                case 4:
                {
                    List<rennotia.SweepRewards> list4 = value.sweepReward;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each reward is read into its own new SweepRewards inside its sub-item
                        // bounds.
                        list4.Add(ReadSweepRewards(null, source));
                        ProtoReader.EndSubItem(token, source);
                    }
                    while (source.TryReadFieldHeader(4));
                    break;
                }
                case 5: value.type = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.SweepInfo(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Uses the same field numbers and varint int32 layout as WriteResourceRewards, so the bytes of
    /// either reward type can be read as the other.
    /// </summary>
    private static void WriteSweepRewards(rennotia.SweepRewards value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.SweepRewards)) ThrowUnexpectedSubtype(typeof(rennotia.SweepRewards), value.GetType());
        if (value.rewardType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.rewardType, dest); }
        if (value.rewardItem != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.rewardItem, dest); }
        if (value.rewardCount != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.rewardCount, dest); }
    }

    private static rennotia.SweepRewards ReadSweepRewards(rennotia.SweepRewards value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.SweepRewards(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.rewardType = source.ReadInt32(); break;
                case 2: value.rewardItem = source.ReadInt32(); break;
                // Integers are read into the same fields that Write only emits when non-zero.
                case 3: value.rewardCount = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.SweepRewards(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// This response carries only errorCode, and since it is always written the output is never
    /// empty: a code of zero gives two bytes.
    /// </summary>
    private static void WriteGS2C_Beauty_Ask_Tickets_Res(rennotia.GS2C_Beauty_Ask_Tickets_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Beauty_Ask_Tickets_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Ask_Tickets_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.errorCode, dest);
    }

    /// <summary>
    /// With one known field, any other field number in the input is skipped and the object holds
    /// only errorCode.
    /// </summary>
    private static rennotia.GS2C_Beauty_Ask_Tickets_Res ReadGS2C_Beauty_Ask_Tickets_Res(rennotia.GS2C_Beauty_Ask_Tickets_Res value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.GS2C_Beauty_Ask_Tickets_Res(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.GS2C_Beauty_Ask_Tickets_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Same single-field layout as the ask-tickets response: field 1 is errorCode as a varint,
    /// written even when zero.
    /// </summary>
    private static void WriteGS2C_Beauty_BillBoard_Bid_Refresh_Res(rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.errorCode, dest);
    }

    /// <summary>
    /// Reads the same single-field layout, so the bytes of either single-errorCode response read
    /// back as the other.
    /// </summary>
    private static rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res ReadGS2C_Beauty_BillBoard_Bid_Refresh_Res(rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes the BoardShowInfo type nested in GS2C_Beauty_BillBoard_Show_Res; its only field is
    /// the repeated winners list as field 1.
    /// </summary>
    private static void WriteBoardShowInfo(rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo), value.GetType());
        // A null winners list writes nothing, giving an empty sub-item when this object is itself
        // nested.
        if (value.winners != null)
        {
            foreach (rennotia.Beauty_Contestant item in value.winners)
            {
                // Each contestant is its own length-delimited field-1 entry, written by
                // WriteBeauty_Contestant between the sub-item start and end.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                WriteBeauty_Contestant(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
}
