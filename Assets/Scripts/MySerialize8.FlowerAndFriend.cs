/*
 * Static Write and Read routines encode and decode the flowerpot, flower-shop, friend, industry,
 * model-round and player-information messages in protobuf wire format for the TypeModel this
 * partial class extends. Each writer first checks the exact runtime type. Where a message has
 * errorCode, the writer always emits it; every other scalar is emitted only when it is non-zero,
 * so a default value costs no bytes. Each reader loops over field headers, creates and registers
 * its object when it sees the first field or reaches the end, assigns known fields by number and
 * skips unknown ones. Nested and repeated messages are framed as length-delimited sub-items
 * between StartSubItem and EndSubItem, and a container's methods call the element methods defined
 * here.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize8 : TypeModel
{
    /// <summary>
    /// Writes only the body of one pot. The caller frames it as a sub-item and supplies the length.
    /// Worked bytes: with apartmentId 3, seedId 7 and the rest zero, the output is 08 03 28 07. Tag
    /// 0x08 is field 1 varint (1&lt;&lt;3|0), and 0x28 is field 5 varint (5&lt;&lt;3|0 = 40).
    /// </summary>
    private static void WriteFlowerpot(rennotia.GS2C_Flowerpot_List_Res.Flowerpot value, ProtoWriter dest)
    {
        // The type must match exactly. A derived instance throws rather than being written with
        // this layout, which would drop any fields it adds.
        if (value.GetType() != typeof(rennotia.GS2C_Flowerpot_List_Res.Flowerpot)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Flowerpot_List_Res.Flowerpot), value.GetType());
        // A zero field is left out entirely. The matching reader then leaves that member
        // untouched, so a reader starting from a new object keeps whatever the constructor set.
        if (value.apartmentId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.apartmentId, dest); }
        // growLeftTime and lifeLeftTime are written with WriteInt64, and ReadFlowerpot reads
        // fields 2 and 3 with ReadInt64. Both sides must agree on the width for each field number.
        if (value.growLeftTime != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(value.growLeftTime, dest); }
        if (value.lifeLeftTime != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt64(value.lifeLeftTime, dest); }
        if (value.nowPickCount != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.nowPickCount, dest); }
        if (value.seedId != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.seedId, dest); }
    }

    /// <summary>
    /// Gets null from the list reader for every element, so the object is built here. The loop
    /// stops when ReadFieldHeader returns zero, which marks the end of the enclosing sub-item or of
    /// the input.
    /// </summary>
    private static rennotia.GS2C_Flowerpot_List_Res.Flowerpot ReadFlowerpot(rennotia.GS2C_Flowerpot_List_Res.Flowerpot value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // The object is created on the first header, before any field is assigned. NoteObject
            // registers it with the reader at that moment.
            if (value == null) { value = new rennotia.GS2C_Flowerpot_List_Res.Flowerpot(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.apartmentId = source.ReadInt32(); break;
                case 2: value.growLeftTime = source.ReadInt64(); break;
                case 3: value.lifeLeftTime = source.ReadInt64(); break;
                case 4: value.nowPickCount = source.ReadInt32(); break;
                case 5: value.seedId = source.ReadInt32(); break;
                // Unknown field numbers are skipped according to their wire type. A sender with
                // extra fields can therefore still be read.
                default: source.SkipField(); break;
            }
        }
        // Reached without a loop pass when the sub-item is empty, for example a pot whose five
        // fields were all zero and so produced a zero-length body. A non-null object is still
        // returned.
        if (value == null) { value = new rennotia.GS2C_Flowerpot_List_Res.Flowerpot(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes errorCode, then each pot as its own field-2 record. The repeated field is written
    /// unpacked rather than as one block.
    /// </summary>
    private static void WriteGS2C_Flowerpot_List_Res(rennotia.GS2C_Flowerpot_List_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Flowerpot_List_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Flowerpot_List_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // errorCode is written even when zero, as 08 00. A negative code such as -1 is
        // sign-extended by WriteInt32 to a ten-byte varint.
        ProtoWriter.WriteInt32(value.errorCode, dest);
        // A null list writes nothing for field 2. The reader cannot tell a null list from an empty
        // one.
        if (value.pots != null)
        {
            foreach (rennotia.GS2C_Flowerpot_List_Res.Flowerpot item in value.pots)
            {
                // Each element gets a tag of 0x12, which is field 2 with the length-delimited wire
                // type (2<<3|2 = 18).
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // StartSubItem reserves the length prefix and EndSubItem fills it in once
                // WriteFlowerpot has finished. The calls must stay in this order, with the same
                // token.
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                WriteFlowerpot(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    /// <summary>
    /// Mirrors WriteGS2C_Flowerpot_List_Res. Decoded pots are appended to the list already held in
    /// pots; this method never allocates that list.
    /// </summary>
    private static rennotia.GS2C_Flowerpot_List_Res ReadGS2C_Flowerpot_List_Res(rennotia.GS2C_Flowerpot_List_Res value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.GS2C_Flowerpot_List_Res(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2:
                {
                    // Takes the existing list, so pots already present on a passed-in value are
                    // kept and new ones go after them.
                    List<rennotia.GS2C_Flowerpot_List_Res.Flowerpot> list2 = value.pots;
                    // The do-while reads a run of consecutive field-2 records in one go.
                    // TryReadFieldHeader(2) consumes the next header only when it is field 2;
                    // otherwise it leaves it for the outer loop. A pot that arrives after some
                    // other field re-enters case 2 and is still appended.
                    do
                    {
                        // Each element is bounded by its own sub-item token, so ReadFlowerpot
                        // stops at that element's length rather than at the end of the outer
                        // message.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        list2.Add(ReadFlowerpot(null, source));
                        ProtoReader.EndSubItem(token, source);
                    }
                    while (source.TryReadFieldHeader(2));
                    break;
                }
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.GS2C_Flowerpot_List_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    private static void WriteGS2C_Flowerpot_Pick_Res(rennotia.GS2C_Flowerpot_Pick_Res value, ProtoWriter dest)
    {
        // Field numbers are per message. Here errorCode takes 1, so apartmentId is field 2,
        // whereas in Flowerpot apartmentId is field 1.
        if (value.GetType() != typeof(rennotia.GS2C_Flowerpot_Pick_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Flowerpot_Pick_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.errorCode, dest);
        if (value.apartmentId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.apartmentId, dest); }
        if (value.growLeftTime != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt64(value.growLeftTime, dest); }
        if (value.lifeLeftTime != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt64(value.lifeLeftTime, dest); }
        // rewardItem and rewardNum follow the same rule as the other fields: both are omitted when
        // zero.
        if (value.rewardItem != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.rewardItem, dest); }
        if (value.rewardNum != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(value.rewardNum, dest); }
    }

    /// <summary>
    /// Reads the six fields with the same numbers and widths the writer uses. Fields 3 and 4 are
    /// 64-bit, and the rest are 32-bit.
    /// </summary>
    private static rennotia.GS2C_Flowerpot_Pick_Res ReadGS2C_Flowerpot_Pick_Res(rennotia.GS2C_Flowerpot_Pick_Res value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.GS2C_Flowerpot_Pick_Res(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.apartmentId = source.ReadInt32(); break;
                case 3: value.growLeftTime = source.ReadInt64(); break;
                case 4: value.lifeLeftTime = source.ReadInt64(); break;
                case 5: value.rewardItem = source.ReadInt32(); break;
                case 6: value.rewardNum = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.GS2C_Flowerpot_Pick_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Same layout as a Flowerpot shifted up by one field number to make room for errorCode.
    /// nowPickCount is not part of this message.
    /// </summary>
    private static void WriteGS2C_Flowerpot_Plant_Res(rennotia.GS2C_Flowerpot_Plant_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Flowerpot_Plant_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Flowerpot_Plant_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.errorCode, dest);
        if (value.apartmentId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.apartmentId, dest); }
        if (value.growLeftTime != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt64(value.growLeftTime, dest); }
        if (value.lifeLeftTime != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt64(value.lifeLeftTime, dest); }
        if (value.seedId != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.seedId, dest); }
    }

    /// <summary>
    /// Mirrors WriteGS2C_Flowerpot_Plant_Res field for field. Only fields 3 and 4 are read as
    /// Int64.
    /// </summary>
    private static rennotia.GS2C_Flowerpot_Plant_Res ReadGS2C_Flowerpot_Plant_Res(rennotia.GS2C_Flowerpot_Plant_Res value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.GS2C_Flowerpot_Plant_Res(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.apartmentId = source.ReadInt32(); break;
                case 3: value.growLeftTime = source.ReadInt64(); break;
                case 4: value.lifeLeftTime = source.ReadInt64(); break;
                case 5: value.seedId = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.GS2C_Flowerpot_Plant_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Carries growLeftTime but no lifeLeftTime. itemId therefore takes field 4.
    /// </summary>
    private static void WriteGS2C_Flowerpot_Speed_Up_Res(rennotia.GS2C_Flowerpot_Speed_Up_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Flowerpot_Speed_Up_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Flowerpot_Speed_Up_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.errorCode, dest);
        if (value.apartmentId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.apartmentId, dest); }
        if (value.growLeftTime != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt64(value.growLeftTime, dest); }
        if (value.itemId != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.itemId, dest); }
    }

    /// <summary>
    /// Field 4 is itemId here, read as Int32, while in the pick and plant messages field 4 is a
    /// 64-bit lifeLeftTime.
    /// </summary>
    private static rennotia.GS2C_Flowerpot_Speed_Up_Res ReadGS2C_Flowerpot_Speed_Up_Res(rennotia.GS2C_Flowerpot_Speed_Up_Res value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.GS2C_Flowerpot_Speed_Up_Res(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.apartmentId = source.ReadInt32(); break;
                case 3: value.growLeftTime = source.ReadInt64(); break;
                case 4: value.itemId = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.GS2C_Flowerpot_Speed_Up_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Carries errorCode and a single optional Int32 at field 2.
    /// </summary>
    private static void WriteGS2C_Flower_Invitation_Girl_Res(rennotia.GS2C_Flower_Invitation_Girl_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Flower_Invitation_Girl_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Flower_Invitation_Girl_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.errorCode, dest);
        if (value.invitationGirl != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.invitationGirl, dest); }
    }

    /// <summary>
    /// A zero invitationGirl is omitted by the writer, so this reader only assigns it when the
    /// sender had a non-zero value.
    /// </summary>
    private static rennotia.GS2C_Flower_Invitation_Girl_Res ReadGS2C_Flower_Invitation_Girl_Res(rennotia.GS2C_Flower_Invitation_Girl_Res value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.GS2C_Flower_Invitation_Girl_Res(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.invitationGirl = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.GS2C_Flower_Invitation_Girl_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Only errorCode is written, so every encoded value is at least two bytes (08 00).
    /// </summary>
    private static void WriteGS2C_Flower_Refresh_Order_Res(rennotia.GS2C_Flower_Refresh_Order_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Flower_Refresh_Order_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Flower_Refresh_Order_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.errorCode, dest);
    }

    /// <summary>
    /// Any field other than 1 is skipped, so extra fields from a newer sender are dropped.
    /// </summary>
    private static rennotia.GS2C_Flower_Refresh_Order_Res ReadGS2C_Flower_Refresh_Order_Res(rennotia.GS2C_Flower_Refresh_Order_Res value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.GS2C_Flower_Refresh_Order_Res(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.GS2C_Flower_Refresh_Order_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Also errorCode only. The encoding has the same shape as WriteGS2C_Flower_Refresh_Order_Res.
    /// </summary>
    private static void WriteGS2C_Flower_Shop_CompleteOrder_Res(rennotia.GS2C_Flower_Shop_CompleteOrder_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Flower_Shop_CompleteOrder_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Flower_Shop_CompleteOrder_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.errorCode, dest);
    }

    private static rennotia.GS2C_Flower_Shop_CompleteOrder_Res ReadGS2C_Flower_Shop_CompleteOrder_Res(rennotia.GS2C_Flower_Shop_CompleteOrder_Res value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.GS2C_Flower_Shop_CompleteOrder_Res(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.GS2C_Flower_Shop_CompleteOrder_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// rewardNum at field 2 is written only when non-zero.
    /// </summary>
    private static void WriteGS2C_Flower_Shop_GetReward_Res(rennotia.GS2C_Flower_Shop_GetReward_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Flower_Shop_GetReward_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Flower_Shop_GetReward_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.errorCode, dest);
        if (value.rewardNum != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.rewardNum, dest); }
    }

    private static rennotia.GS2C_Flower_Shop_GetReward_Res ReadGS2C_Flower_Shop_GetReward_Res(rennotia.GS2C_Flower_Shop_GetReward_Res value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.GS2C_Flower_Shop_GetReward_Res(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.rewardNum = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.GS2C_Flower_Shop_GetReward_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Holds one nested message at field 2 rather than a list, framed as a single sub-item.
    /// </summary>
    private static void WriteGS2C_Flower_Shop_Info_Res(rennotia.GS2C_Flower_Shop_Info_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Flower_Shop_Info_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Flower_Shop_Info_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.errorCode, dest);
        // When flowerShopInfo is null, field 2 is absent and the reader leaves the member as it
        // was.
        if (value.flowerShopInfo != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            // The length prefix for the nested info is reserved here and filled in after
            // WriteFlower_Shop_Info returns.
            SubItemToken token = ProtoWriter.StartSubItem(value.flowerShopInfo, dest);
            WriteFlower_Shop_Info(value.flowerShopInfo, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Mirrors WriteGS2C_Flower_Shop_Info_Res. If field 2 occurs more than once, each occurrence
    /// goes through ReadFlower_Shop_Info again.
    /// </summary>
    private static rennotia.GS2C_Flower_Shop_Info_Res ReadGS2C_Flower_Shop_Info_Res(rennotia.GS2C_Flower_Shop_Info_Res value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.GS2C_Flower_Shop_Info_Res(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2:
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Passes the current flowerShopInfo, not null, so any instance already there
                    // is handed to the nested reader. The list readers, by contrast, always pass
                    // null for each element.
                    value.flowerShopInfo = ReadFlower_Shop_Info(value.flowerShopInfo, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.GS2C_Flower_Shop_Info_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Same unpacked repeated-field pattern as the pot list. Each Friend_Res gets its own 0x12 tag
    /// and length prefix.
    /// </summary>
    private static void WriteGS2C_Friend_AddMessage_List_Res(rennotia.GS2C_Friend_AddMessage_List_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Friend_AddMessage_List_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Friend_AddMessage_List_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.errorCode, dest);
        // A null friendRes list emits only errorCode.
        if (value.friendRes != null)
        {
            foreach (rennotia.Friend_Res item in value.friendRes)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                WriteFriend_Res(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    /// <summary>
    /// Appends each decoded Friend_Res to the list already in friendRes, in the order the records
    /// arrive.
    /// </summary>
    private static rennotia.GS2C_Friend_AddMessage_List_Res ReadGS2C_Friend_AddMessage_List_Res(rennotia.GS2C_Friend_AddMessage_List_Res value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.GS2C_Friend_AddMessage_List_Res(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2:
                {
                    List<rennotia.Friend_Res> list2 = value.friendRes;
                    do
                    {
                        // Each element's sub-item token limits ReadFriend_Res to that element's
                        // bytes.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        list2.Add(ReadFriend_Res(null, source));
                        ProtoReader.EndSubItem(token, source);
                    }
                    while (source.TryReadFieldHeader(2));
                    break;
                }
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.GS2C_Friend_AddMessage_List_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// No fields are written. After the type check the output is empty, and a framed instance costs
    /// only its tag and a zero length.
    /// </summary>
    private static void WriteGS2C_Friend_Chat_Notify_Res(rennotia.GS2C_Friend_Chat_Notify_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Friend_Chat_Notify_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Friend_Chat_Notify_Res), value.GetType());
    }

    /// <summary>
    /// Every incoming field is discarded, whatever its number. A fresh object is still returned
    /// when the input is empty.
    /// </summary>
    private static rennotia.GS2C_Friend_Chat_Notify_Res ReadGS2C_Friend_Chat_Notify_Res(rennotia.GS2C_Friend_Chat_Notify_Res value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (value == null) { value = new rennotia.GS2C_Friend_Chat_Notify_Res(); ProtoReader.NoteObject(value, source); }
            source.SkipField();
        }
        if (value == null) { value = new rennotia.GS2C_Friend_Chat_Notify_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes nothing beyond the exact-type check.
    /// </summary>
    private static void WriteGS2C_Friend_Chat_Res(rennotia.GS2C_Friend_Chat_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Friend_Chat_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Friend_Chat_Res), value.GetType());
    }

    /// <summary>
    /// Consumes and discards all fields, returning a non-null object either way.
    /// </summary>
    private static rennotia.GS2C_Friend_Chat_Res ReadGS2C_Friend_Chat_Res(rennotia.GS2C_Friend_Chat_Res value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (value == null) { value = new rennotia.GS2C_Friend_Chat_Res(); ProtoReader.NoteObject(value, source); }
            source.SkipField();
        }
        if (value == null) { value = new rennotia.GS2C_Friend_Chat_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// errorCode only, always written.
    /// </summary>
    private static void WriteGS2C_Friend_Give_Energy_Res(rennotia.GS2C_Friend_Give_Energy_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Friend_Give_Energy_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Friend_Give_Energy_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.errorCode, dest);
    }

    /// <summary>
    /// Reads field 1 and skips everything else.
    /// </summary>
    private static rennotia.GS2C_Friend_Give_Energy_Res ReadGS2C_Friend_Give_Energy_Res(rennotia.GS2C_Friend_Give_Energy_Res value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.GS2C_Friend_Give_Energy_Res(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.GS2C_Friend_Give_Energy_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Another message with no encoded fields, so the writer only validates the type.
    /// </summary>
    private static void WriteGS2C_Industry_Choice_Res(rennotia.GS2C_Industry_Choice_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Industry_Choice_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Industry_Choice_Res), value.GetType());
    }

    /// <summary>
    /// Every field is skipped, so the result depends only on how the object is constructed.
    /// </summary>
    private static rennotia.GS2C_Industry_Choice_Res ReadGS2C_Industry_Choice_Res(rennotia.GS2C_Industry_Choice_Res value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (value == null) { value = new rennotia.GS2C_Industry_Choice_Res(); ProtoReader.NoteObject(value, source); }
            source.SkipField();
        }
        if (value == null) { value = new rennotia.GS2C_Industry_Choice_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// errorCode only, always present on the wire.
    /// </summary>
    private static void WriteGS2C_Model_Round_Challenge_Res(rennotia.GS2C_Model_Round_Challenge_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Model_Round_Challenge_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Model_Round_Challenge_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.errorCode, dest);
    }

    /// <summary>
    /// Any field other than errorCode is ignored.
    /// </summary>
    private static rennotia.GS2C_Model_Round_Challenge_Res ReadGS2C_Model_Round_Challenge_Res(rennotia.GS2C_Model_Round_Challenge_Res value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.GS2C_Model_Round_Challenge_Res(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.GS2C_Model_Round_Challenge_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Port_Detail has no encoded fields. Each portDetail entry in GS2C_Information_Res therefore
    /// carries only its tag and a zero length.
    /// </summary>
    private static void WritePort_Detail(rennotia.Port_Detail value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.Port_Detail)) ThrowUnexpectedSubtype(typeof(rennotia.Port_Detail), value.GetType());
    }

    /// <summary>
    /// Returns a fresh Port_Detail whatever fields the input holds, since all of them are skipped.
    /// </summary>
    private static rennotia.Port_Detail ReadPort_Detail(rennotia.Port_Detail value, ProtoReader source)
    {
        // Because ReadFieldHeader returns zero at the end of the sub-item, an empty element ends
        // the loop at once and falls through to the creation below.
        while (source.ReadFieldHeader() > 0)
        {
            if (value == null) { value = new rennotia.Port_Detail(); ProtoReader.NoteObject(value, source); }
            source.SkipField();
        }
        if (value == null) { value = new rennotia.Port_Detail(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes errorCode, then 35 optional scalars at fields 2 to 36, then the portDetail list at
    /// field 37. Only totalContribution is 64-bit.
    /// </summary>
    private static void WriteGS2C_Information_Res(rennotia.GS2C_Information_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Information_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Information_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.errorCode, dest);
        // Fields 2 to 15 take a one-byte tag. From field 16 onward the tag needs two bytes: for
        // example, field 16 varint gives 16<<3 = 128, encoded as 80 01.
        if (value.totalWarshipNum != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.totalWarshipNum, dest); }
        if (value.cvNum != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.cvNum, dest); }
        if (value.bbNum != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.bbNum, dest); }
        if (value.bcNum != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.bcNum, dest); }
        if (value.caNum != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(value.caNum, dest); }
        if (value.clNum != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(value.clNum, dest); }
        if (value.ddNum != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteInt32(value.ddNum, dest); }
        if (value.ssNum != 0) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest); ProtoWriter.WriteInt32(value.ssNum, dest); }
        if (value.ot8Num != 0) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest); ProtoWriter.WriteInt32(value.ot8Num, dest); }
        if (value.pveVictoryNum != 0) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest); ProtoWriter.WriteInt32(value.pveVictoryNum, dest); }
        if (value.pveTotalKillNum != 0) { ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest); ProtoWriter.WriteInt32(value.pveTotalKillNum, dest); }
        if (value.pveChestNum != 0) { ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest); ProtoWriter.WriteInt32(value.pveChestNum, dest); }
        if (value.pvpVictoryNum != 0) { ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest); ProtoWriter.WriteInt32(value.pvpVictoryNum, dest); }
        // pvpVictoryRate is sent as an Int32 like the counts around it, so only whole values cross
        // the wire.
        if (value.pvpVictoryRate != 0) { ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest); ProtoWriter.WriteInt32(value.pvpVictoryRate, dest); }
        // First field whose tag needs two bytes: 80 01, then the count's varint.
        if (value.pvpTotalKillNum != 0) { ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest); ProtoWriter.WriteInt32(value.pvpTotalKillNum, dest); }
        if (value.dailyMoneyNum != 0) { ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest); ProtoWriter.WriteInt32(value.dailyMoneyNum, dest); }
        if (value.dailyOilNum != 0) { ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest); ProtoWriter.WriteInt32(value.dailyOilNum, dest); }
        if (value.pveCvNum != 0) { ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest); ProtoWriter.WriteInt32(value.pveCvNum, dest); }
        if (value.pveBbNum != 0) { ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest); ProtoWriter.WriteInt32(value.pveBbNum, dest); }
        if (value.pveBcNum != 0) { ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest); ProtoWriter.WriteInt32(value.pveBcNum, dest); }
        if (value.pveCaNum != 0) { ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest); ProtoWriter.WriteInt32(value.pveCaNum, dest); }
        if (value.pveClNum != 0) { ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest); ProtoWriter.WriteInt32(value.pveClNum, dest); }
        if (value.pveDdNum != 0) { ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest); ProtoWriter.WriteInt32(value.pveDdNum, dest); }
        if (value.pveSsNum != 0) { ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest); ProtoWriter.WriteInt32(value.pveSsNum, dest); }
        if (value.pveOt8Num != 0) { ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest); ProtoWriter.WriteInt32(value.pveOt8Num, dest); }
        if (value.pveOt9Num != 0) { ProtoWriter.WriteFieldHeader(27, WireType.Variant, dest); ProtoWriter.WriteInt32(value.pveOt9Num, dest); }
        if (value.pvpCvNum != 0) { ProtoWriter.WriteFieldHeader(28, WireType.Variant, dest); ProtoWriter.WriteInt32(value.pvpCvNum, dest); }
        if (value.pvpBbNum != 0) { ProtoWriter.WriteFieldHeader(29, WireType.Variant, dest); ProtoWriter.WriteInt32(value.pvpBbNum, dest); }
        if (value.pvpBcNum != 0) { ProtoWriter.WriteFieldHeader(30, WireType.Variant, dest); ProtoWriter.WriteInt32(value.pvpBcNum, dest); }
        if (value.pvpCaNum != 0) { ProtoWriter.WriteFieldHeader(31, WireType.Variant, dest); ProtoWriter.WriteInt32(value.pvpCaNum, dest); }
        if (value.pvpClNum != 0) { ProtoWriter.WriteFieldHeader(32, WireType.Variant, dest); ProtoWriter.WriteInt32(value.pvpClNum, dest); }
        if (value.pvpDdNum != 0) { ProtoWriter.WriteFieldHeader(33, WireType.Variant, dest); ProtoWriter.WriteInt32(value.pvpDdNum, dest); }
        if (value.pvpSsNum != 0) { ProtoWriter.WriteFieldHeader(34, WireType.Variant, dest); ProtoWriter.WriteInt32(value.pvpSsNum, dest); }
        if (value.pvpOt8Num != 0) { ProtoWriter.WriteFieldHeader(35, WireType.Variant, dest); ProtoWriter.WriteInt32(value.pvpOt8Num, dest); }
        // totalContribution is the only Int64 in this message. Any reader must use ReadInt64 for
        // field 36 to keep the full range.
        if (value.totalContribution != 0) { ProtoWriter.WriteFieldHeader(36, WireType.Variant, dest); ProtoWriter.WriteInt64(value.totalContribution, dest); }
        // A null portDetail list adds nothing after field 36.
        if (value.portDetail != null)
        {
            foreach (rennotia.Port_Detail item in value.portDetail)
            {
                // The tag for field 37 with the length-delimited wire type is 37<<3|2 = 298,
                // encoded as AA 02. With the empty body's zero length, each element costs three
                // bytes: AA 02 00.
                ProtoWriter.WriteFieldHeader(37, WireType.String, dest);
                // Each element is still framed as a sub-item even though WritePort_Detail writes
                // no fields.
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                WritePort_Detail(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
}
