/*
 * Encodes and decodes a set of message classes to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, with a static Write and Read method per type.
 * Writers check that the object is exactly the expected type, then emit each field as a header
 * plus value. They nest sub-messages inside StartSubItem/EndSubItem pairs and call the Write
 * method for the element type, as WriteSend_Item_Pack calls WriteItem_Pack. Readers loop over
 * field headers until the current message or sub-item ends. They create the target lazily,
 * register it with NoteObject, assign known field numbers and skip the rest. Every Read method
 * returns a non-null object even for empty input, and when handed an existing object it updates
 * that object instead of replacing it.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class MySerialize11 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes a request with field 1 as a 32-bit rankType and fields 2 and 3 as 64-bit ids; a
    /// non-null obj is filled in place, a null one causes a new instance. Fields absent from the
    /// input keep whatever value the target already had.
    /// </summary>
    private static global::rennotia.Rank_Girl_Cloths_Req ReadRank_Girl_Cloths_Req(global::rennotia.Rank_Girl_Cloths_Req obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 at the end of the message or current
        // sub-item, which ends the loop; a header byte 0x10 gives field 2 with the varint wire
        // type.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        // Any field number other than 1 to 3 is consumed by SkipField so the
                        // reader stays aligned on the next header; the object is still created
                        // first, so input holding only unknown fields yields a fresh instance, not
                        // null.
                        if (obj == null) { obj = new global::rennotia.Rank_Girl_Cloths_Req(); ProtoReader.NoteObject(obj, source); }
                        source.SkipField();
                    }
                    else
                    {
                        if (obj == null) { obj = new global::rennotia.Rank_Girl_Cloths_Req(); ProtoReader.NoteObject(obj, source); }
                        // ReadInt64 reads the varint as a signed 64-bit value, so ids beyond the
                        // int range are kept; if field 3 appears twice, the later value overwrites
                        // the earlier one.
                        obj.roleGirlId = source.ReadInt64();
                    }
                }
                else
                {
                    if (obj == null) { obj = new global::rennotia.Rank_Girl_Cloths_Req(); ProtoReader.NoteObject(obj, source); }
                    obj.roleId = source.ReadInt64();
                }
            }
            else
            {
                if (obj == null) { obj = new global::rennotia.Rank_Girl_Cloths_Req(); ProtoReader.NoteObject(obj, source); }
                obj.rankType = source.ReadInt32();
            }
        }
        // Reached with obj still null when the input held no fields at all, such as a zero-length
        // message; creating the object here keeps the result non-null for callers.
        if (obj == null) { obj = new global::rennotia.Rank_Girl_Cloths_Req(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Encodes errorCode as field 1, rankType as field 2, each itemId entry as its own field 3, and
    /// girlId as field 4.
    /// </summary>
    private static void WriteRank_Girl_Cloths_Res(global::rennotia.Rank_Girl_Cloths_Res obj, ProtoBuf.ProtoWriter dest)
    {
        // obj must not be null, since GetType is called on it directly; a subclass instance makes
        // ThrowUnexpectedSubtype throw, because this method writes only the declared type's
        // fields.
        if (obj.GetType() != typeof(global::rennotia.Rank_Girl_Cloths_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Rank_Girl_Cloths_Res), obj.GetType());

        // errorCode is written even when it is 0, costing two bytes (key 0x08 and value 0x00), so
        // field 1 is always on the wire; a negative value takes ten bytes under the protobuf int32
        // varint rules.
        int num = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        // Unlike errorCode, rankType and girlId are left out when 0; the reader then leaves the
        // target's field at the value it already held.
        int num2 = obj.rankType;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        // A null list and an empty list both produce no field 3 bytes, so on the wire the two
        // cases look the same.
        List<int> list = obj.itemId;
        if (list != null)
        {
            List<int> list2 = list;
            // Entries go out unpacked, one header per value: the list [5, 7] becomes key 0x18,
            // 0x05, key 0x18, 0x07.
            for (int i = 0; i < list2.Count; i++)
            {
                int num3 = list2[i];
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num3, dest);
            }
        }
        int num4 = obj.girlId;
        if (num4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num4, dest);
        }
    }
    /// <summary>
    /// Decodes errorCode, rankType, itemId and girlId from fields 1 to 4, appending itemId values
    /// to any list the object already holds.
    /// </summary>
    private static global::rennotia.Rank_Girl_Cloths_Res ReadRank_Girl_Cloths_Res(global::rennotia.Rank_Girl_Cloths_Res obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (obj == null) { obj = new global::rennotia.Rank_Girl_Cloths_Res(); ProtoReader.NoteObject(obj, source); }
                            source.SkipField();
                        }
                        else
                        {
                            if (obj == null) { obj = new global::rennotia.Rank_Girl_Cloths_Res(); ProtoReader.NoteObject(obj, source); }
                            obj.girlId = source.ReadInt32();
                        }
                    }
                    else
                    {
                        if (obj == null) { obj = new global::rennotia.Rank_Girl_Cloths_Res(); ProtoReader.NoteObject(obj, source); }
                        // Existing itemId entries are kept and new values appended, so reading
                        // into a reused object accumulates entries; a null list is created on
                        // first use.
                        List<int> itemId = obj.itemId;
                        if (itemId == null) itemId = (obj.itemId = new List<int>());
                        // Field 3 is accepted in either form: unpacked with the varint wire type,
                        // as the writer above produces it, or packed as one length-delimited block
                        // (WireType.String).
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            int field = source.FieldNumber;
                            // TryReadFieldHeader consumes the next header only when it carries the
                            // same field number, so a run of field 3 entries is read in one pass:
                            // for 0x18 0x05 0x18 0x07 it adds 5, sees field 3 again, adds 7, then
                            // stops at the next different field and hands it back to the outer
                            // loop.
                            do itemId.Add(source.ReadInt32());
                            while (source.TryReadFieldHeader(field));
                        }
                        else
                        {
                            // In the packed form StartSubItem reads the length prefix and
                            // HasSubValue stays true until those bytes are used up, so key 0x1A
                            // followed by 02 05 07 yields 5 and 7; EndSubItem must follow to
                            // restore the outer message bounds.
                            global::ProtoBuf.SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) itemId.Add(source.ReadInt32());
                            ProtoReader.EndSubItem(subItemToken, source);
                        }
                    }
                }
                else
                {
                    if (obj == null) { obj = new global::rennotia.Rank_Girl_Cloths_Res(); ProtoReader.NoteObject(obj, source); }
                    obj.rankType = source.ReadInt32();
                }
            }
            else
            {
                if (obj == null) { obj = new global::rennotia.Rank_Girl_Cloths_Res(); ProtoReader.NoteObject(obj, source); }
                obj.errorCode = source.ReadInt32();
            }
        }
        if (obj == null) { obj = new global::rennotia.Rank_Girl_Cloths_Res(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Encodes reasonCode as field 1 and each Item_Pack in itemPackList as a separate
    /// length-delimited field 2 holding the bytes WriteItem_Pack produces.
    /// </summary>
    private static void WriteSend_Item_Pack(global::rennotia.Send_Item_Pack obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::rennotia.Send_Item_Pack)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Send_Item_Pack), obj.GetType());

        int num = obj.reasonCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        List<global::rennotia.Item_Pack> list = obj.itemPackList;
        if (list != null)
        {
            List<global::rennotia.Item_Pack> list2 = list;
            for (int i = 0; i < list2.Count; i++)
            {
                global::rennotia.Item_Pack obj2 = list2[i];
                // WireType.String marks a length-delimited value; StartSubItem and EndSubItem
                // bracket the nested bytes so their length is written ahead of them, and the two
                // calls must stay paired around WriteItem_Pack.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                global::ProtoBuf.SubItemToken subItemToken = ProtoWriter.StartSubItem(obj2, dest);
                WriteItem_Pack(obj2, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
    }
    /// <summary>
    /// Decodes reasonCode and the Item_Pack list, reading field 2 as a run of length-delimited
    /// sub-messages that are appended to itemPackList.
    /// </summary>
    private static global::rennotia.Send_Item_Pack ReadSend_Item_Pack(global::rennotia.Send_Item_Pack obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (obj == null) { obj = new global::rennotia.Send_Item_Pack(); ProtoReader.NoteObject(obj, source); }
                    source.SkipField();
                }
                else
                {
                    if (obj == null) { obj = new global::rennotia.Send_Item_Pack(); ProtoReader.NoteObject(obj, source); }
                    List<global::rennotia.Item_Pack> itemPack = obj.itemPackList;
                    if (itemPack == null) itemPack = (obj.itemPackList = new List<global::rennotia.Item_Pack>());
                    int field = source.FieldNumber;
                    // Each pass opens one sub-item, reads exactly its bytes, closes it and appends
                    // the result; the do-while continues while the next header is field 2 again,
                    // so three consecutive packs are handled in a single entry into this branch.
                    do {global::ProtoBuf.SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                    // Passing null makes ReadItem_Pack build a new Item_Pack for every element
                    // instead of merging into an existing entry.
                    global::rennotia.Item_Pack item = ReadItem_Pack(null, source);
                    ProtoReader.EndSubItem(subItemToken, source);
                    itemPack.Add(item);}
                    while (source.TryReadFieldHeader(field));
                }
            }
            else
            {
                if (obj == null) { obj = new global::rennotia.Send_Item_Pack(); ProtoReader.NoteObject(obj, source); }
                obj.reasonCode = source.ReadInt32();
            }
        }
        if (obj == null) { obj = new global::rennotia.Send_Item_Pack(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Encodes reasonCode as field 1 and, when playerRole is not null, that object as a
    /// length-delimited field 2; a null playerRole writes nothing for field 2.
    /// </summary>
    private static void WriteSend_Player_Role(global::rennotia.Send_Player_Role obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::rennotia.Send_Player_Role)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Send_Player_Role), obj.GetType());

        int num = obj.reasonCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        global::rennotia.Player_Role playerRole = obj.playerRole;
        if (playerRole != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            global::ProtoBuf.SubItemToken subItemToken = ProtoWriter.StartSubItem(playerRole, dest);
            WritePlayer_Role(playerRole, dest);
            ProtoWriter.EndSubItem(subItemToken, dest);
        }
    }
    /// <summary>
    /// Decodes reasonCode and an optional nested Player_Role.
    /// </summary>
    private static global::rennotia.Send_Player_Role ReadSend_Player_Role(global::rennotia.Send_Player_Role obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (obj == null) { obj = new global::rennotia.Send_Player_Role(); ProtoReader.NoteObject(obj, source); }
                    source.SkipField();
                }
                else
                {
                    if (obj == null) { obj = new global::rennotia.Send_Player_Role(); ProtoReader.NoteObject(obj, source); }
                    global::ProtoBuf.SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                    // The current playerRole is passed in, so a second field 2 in the input, or a
                    // reused target object, merges new values into the existing Player_Role
                    // instead of replacing it, following protobuf's rule for singular message
                    // fields.
                    global::rennotia.Player_Role obj2 = ReadPlayer_Role(obj.playerRole, source);
                    ProtoReader.EndSubItem(subItemToken, source);
                    global::rennotia.Send_Player_Role result = obj;
                    // The assignment is skipped when the nested read gives back null, which leaves
                    // any earlier playerRole in place.
                    if (obj2 != null)
                    {
                        result.playerRole = obj2;
                    }
                }
            }
            else
            {
                if (obj == null) { obj = new global::rennotia.Send_Player_Role(); ProtoReader.NoteObject(obj, source); }
                obj.reasonCode = source.ReadInt32();
            }
        }
        if (obj == null) { obj = new global::rennotia.Send_Player_Role(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Encodes reasonCode and each Role_Girl in roleGirlList as its own length-delimited field 2,
    /// the same layout WriteSend_Item_Pack uses.
    /// </summary>
    private static void WriteSend_Role_Girl(global::rennotia.Send_Role_Girl obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::rennotia.Send_Role_Girl)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Send_Role_Girl), obj.GetType());

        int num = obj.reasonCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        List<global::rennotia.Role_Girl> list = obj.roleGirlList;
        if (list != null)
        {
            List<global::rennotia.Role_Girl> list2 = list;
            for (int i = 0; i < list2.Count; i++)
            {
                global::rennotia.Role_Girl obj2 = list2[i];
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                global::ProtoBuf.SubItemToken subItemToken = ProtoWriter.StartSubItem(obj2, dest);
                WriteRole_Girl(obj2, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
    }
    private static global::rennotia.Send_Role_Girl ReadSend_Role_Girl(global::rennotia.Send_Role_Girl obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (obj == null) { obj = new global::rennotia.Send_Role_Girl(); ProtoReader.NoteObject(obj, source); }
                    source.SkipField();
                }
                else
                {
                    if (obj == null) { obj = new global::rennotia.Send_Role_Girl(); ProtoReader.NoteObject(obj, source); }
                    List<global::rennotia.Role_Girl> roleGirl = obj.roleGirlList;
                    if (roleGirl == null) roleGirl = (obj.roleGirlList = new List<global::rennotia.Role_Girl>());
                    int field = source.FieldNumber;
                    do {global::ProtoBuf.SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                    // Each element is decoded into a fresh Role_Girl, and entries accumulate on
                    // top of whatever roleGirlList already held.
                    global::rennotia.Role_Girl item = ReadRole_Girl(null, source);
                    ProtoReader.EndSubItem(subItemToken, source);
                    roleGirl.Add(item);}
                    while (source.TryReadFieldHeader(field));
                }
            }
            else
            {
                if (obj == null) { obj = new global::rennotia.Send_Role_Girl(); ProtoReader.NoteObject(obj, source); }
                obj.reasonCode = source.ReadInt32();
            }
        }
        if (obj == null) { obj = new global::rennotia.Send_Role_Girl(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Encodes errorCode as field 1 and each Role_WarShip as a separate field 2 sub-message written
    /// by WriteRole_WarShip.
    /// </summary>
    private static void WriteWarShip_Info_Res(global::rennotia.WarShip_Info_Res obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::rennotia.WarShip_Info_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.WarShip_Info_Res), obj.GetType());

        int num = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        List<global::rennotia.Role_WarShip> list = obj.roleWarShip;
        if (list != null)
        {
            List<global::rennotia.Role_WarShip> list2 = list;
            for (int i = 0; i < list2.Count; i++)
            {
                global::rennotia.Role_WarShip obj2 = list2[i];
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                global::ProtoBuf.SubItemToken subItemToken = ProtoWriter.StartSubItem(obj2, dest);
                WriteRole_WarShip(obj2, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
    }
    /// <summary>
    /// Decodes a WarShip_Info_Res; field 2 follows the repeated sub-message pattern of
    /// ReadSend_Item_Pack, with ReadRole_WarShip for each element.
    /// </summary>
    private static global::rennotia.WarShip_Info_Res ReadWarShip_Info_Res(global::rennotia.WarShip_Info_Res obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (obj == null) { obj = new global::rennotia.WarShip_Info_Res(); ProtoReader.NoteObject(obj, source); }
                    source.SkipField();
                }
                else
                {
                    if (obj == null) { obj = new global::rennotia.WarShip_Info_Res(); ProtoReader.NoteObject(obj, source); }
                    List<global::rennotia.Role_WarShip> roleWarShip = obj.roleWarShip;
                    if (roleWarShip == null) roleWarShip = (obj.roleWarShip = new List<global::rennotia.Role_WarShip>());
                    int field = source.FieldNumber;
                    do {global::ProtoBuf.SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                    global::rennotia.Role_WarShip item = ReadRole_WarShip(null, source);
                    ProtoReader.EndSubItem(subItemToken, source);
                    roleWarShip.Add(item);}
                    while (source.TryReadFieldHeader(field));
                }
            }
            else
            {
                if (obj == null) { obj = new global::rennotia.WarShip_Info_Res(); ProtoReader.NoteObject(obj, source); }
                obj.errorCode = source.ReadInt32();
            }
        }
        if (obj == null) { obj = new global::rennotia.WarShip_Info_Res(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// This type has no serialized fields: after the exact-type check nothing is written, so an
    /// instance encodes to zero bytes.
    /// </summary>
    private static void WriteWatch_Video_State_Req(global::rennotia.Watch_Video_State_Req obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::rennotia.Watch_Video_State_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Watch_Video_State_Req), obj.GetType());
    }
    /// <summary>
    /// Any bytes present are read as fields and discarded; an empty input gives a new empty
    /// instance.
    /// </summary>
    private static global::rennotia.Watch_Video_State_Req ReadWatch_Video_State_Req(global::rennotia.Watch_Video_State_Req obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // No field numbers are known for this type, so every header, whatever its number, is
            // skipped field by field.
            if (obj == null) { obj = new global::rennotia.Watch_Video_State_Req(); ProtoReader.NoteObject(obj, source); }
            source.SkipField();
        }
        if (obj == null) { obj = new global::rennotia.Watch_Video_State_Req(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Encodes errorCode, remainingTime and watchNum as fields 1, 2 and 3, all written
    /// unconditionally, so even an all-zero object costs six bytes.
    /// </summary>
    private static void WriteWatch_Video_State_Res(global::rennotia.Watch_Video_State_Res obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::rennotia.Watch_Video_State_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Watch_Video_State_Res), obj.GetType());

        int num = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        int num2 = obj.remainingTime;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        int num3 = obj.watchNum;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
    }
    /// <summary>
    /// Decodes the three int32 fields; a field missing from the input leaves the target's current
    /// value untouched.
    /// </summary>
    private static global::rennotia.Watch_Video_State_Res ReadWatch_Video_State_Res(global::rennotia.Watch_Video_State_Res obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (obj == null) { obj = new global::rennotia.Watch_Video_State_Res(); ProtoReader.NoteObject(obj, source); }
                        source.SkipField();
                    }
                    else
                    {
                        if (obj == null) { obj = new global::rennotia.Watch_Video_State_Res(); ProtoReader.NoteObject(obj, source); }
                        obj.watchNum = source.ReadInt32();
                    }
                }
                else
                {
                    if (obj == null) { obj = new global::rennotia.Watch_Video_State_Res(); ProtoReader.NoteObject(obj, source); }
                    obj.remainingTime = source.ReadInt32();
                }
            }
            else
            {
                if (obj == null) { obj = new global::rennotia.Watch_Video_State_Res(); ProtoReader.NoteObject(obj, source); }
                obj.errorCode = source.ReadInt32();
            }
        }
        if (obj == null) { obj = new global::rennotia.Watch_Video_State_Res(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Encodes packType and serialNumber as fields 1 and 2, always written, and the nested
    /// playerItem as field 3 only when it is not null.
    /// </summary>
    private static void WriteItem_Pack(global::rennotia.Item_Pack obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::rennotia.Item_Pack)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Pack), obj.GetType());

        int num = obj.packType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        int num2 = obj.serialNumber;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        global::rennotia.Player_Item playerItem = obj.playerItem;
        if (playerItem != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            global::ProtoBuf.SubItemToken subItemToken = ProtoWriter.StartSubItem(playerItem, dest);
            WritePlayer_Item(playerItem, dest);
            ProtoWriter.EndSubItem(subItemToken, dest);
        }
    }
    /// <summary>
    /// ReadSend_Item_Pack calls this with null for each pack, so on that path it always builds a
    /// new Item_Pack.
    /// </summary>
    private static global::rennotia.Item_Pack ReadItem_Pack(global::rennotia.Item_Pack obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (obj == null) { obj = new global::rennotia.Item_Pack(); ProtoReader.NoteObject(obj, source); }
                        source.SkipField();
                    }
                    else
                    {
                        if (obj == null) { obj = new global::rennotia.Item_Pack(); ProtoReader.NoteObject(obj, source); }
                        global::ProtoBuf.SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        // Merges into the existing playerItem, as ReadSend_Player_Role does for
                        // playerRole, so a repeated field 3 combines with the earlier value
                        // instead of replacing it.
                        global::rennotia.Player_Item obj2 = ReadPlayer_Item(obj.playerItem, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        global::rennotia.Item_Pack result = obj;
                        if (obj2 != null)
                        {
                            result.playerItem = obj2;
                        }
                    }
                }
                else
                {
                    if (obj == null) { obj = new global::rennotia.Item_Pack(); ProtoReader.NoteObject(obj, source); }
                    obj.serialNumber = source.ReadInt32();
                }
            }
            else
            {
                if (obj == null) { obj = new global::rennotia.Item_Pack(); ProtoReader.NoteObject(obj, source); }
                obj.packType = source.ReadInt32();
            }
        }
        if (obj == null) { obj = new global::rennotia.Item_Pack(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Encodes a Role_Formation: fields 1 to 5 are always written, field 6 only when shipLimit is
    /// non-zero, then each location and each point as repeated length-delimited fields 7 and 8.
    /// </summary>
    private static void WriteRole_Formation(global::rennotia.Role_Formation obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::rennotia.Role_Formation)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Formation), obj.GetType());

        int num = obj.roleFormationId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        int num2 = obj.formationTypeId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        int num3 = obj.formationDegree;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
        int num4 = obj.aiTacticsId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num4, dest);
        // The bool goes out as a varint 0 or 1 under field 5, so false still produces the two
        // bytes 0x28 0x00.
        bool roleUsedFormaition = obj.roleUsedFormaition;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(roleUsedFormaition, dest);
        // A zero shipLimit is not written, so a reader filling an existing object keeps that
        // object's previous shipLimit.
        int shipLimit = obj.shipLimit;
        if (shipLimit != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(shipLimit, dest);
        }
        // All locations are written before any point, each wrapped in its own sub-item; a null
        // list is skipped, so either list can be absent on its own.
        List<global::rennotia.Role_Formation_Location> formationLocationList = obj.formationLocationList;
        if (formationLocationList != null)
        {
            List<global::rennotia.Role_Formation_Location> list = formationLocationList;
            for (int i = 0; i < list.Count; i++)
            {
                global::rennotia.Role_Formation_Location obj2 = list[i];
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                global::ProtoBuf.SubItemToken subItemToken = ProtoWriter.StartSubItem(obj2, dest);
                WriteRole_Formation_Location(obj2, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
        // Points use field 8 and WriteRole_Formation_Point, and each point's sub-item is closed
        // before the next one is opened.
        List<global::rennotia.Role_Formation_Point> formationPointLocationList = obj.formationPointLocationList;
        if (formationPointLocationList != null)
        {
            List<global::rennotia.Role_Formation_Point> list2 = formationPointLocationList;
            for (int j = 0; j < list2.Count; j++)
            {
                global::rennotia.Role_Formation_Point obj3 = list2[j];
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                global::ProtoBuf.SubItemToken subItemToken2 = ProtoWriter.StartSubItem(obj3, dest);
                WriteRole_Formation_Point(obj3, dest);
                ProtoWriter.EndSubItem(subItemToken2, dest);
            }
        }
    }
}
