/*
 * Converts several game data types to and from the protocol buffer wire format through
 * protobuf-net's low-level ProtoReader and ProtoWriter. Each Write method first rejects subclasses
 * of its exact type. It then emits the object's fields in ascending field-number order, leaving
 * out some values under fixed rules. Each Read method walks field headers until the current
 * message ends and merges the values into the object it was given. When it was given null, it
 * creates the object the first time it is needed. Nested messages, such as the Player_Item inside
 * Item_Pack, are bracketed by StartSubItem and EndSubItem, so the nested Read or Write runs inside
 * a length-delimited region of the same stream.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize6 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a Player_Role_Girl from the current message and returns it. Fields 1 to 15 are Int32
    /// values and field 16 is the School_Name string. If obj is non-null it is updated in place,
    /// and any field missing from the stream keeps its current value; if obj is null a new instance
    /// is built.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Girl ReadPlayer_Role_Girl(rennotia.Player_Role.Player_Role_Girl obj, ProtoReader reader)
    {
        // Holds the field number from the most recent header; the wire type read with the header
        // stays inside the reader and is checked by the typed Read call that follows.
        int num;
        // ReadFieldHeader returns a positive field number for each field and 0 when the current
        // message ends, either at end of stream or at the end of an enclosing sub-item, so the
        // loop stops there.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Field numbers here must match the numbers the serialized data was written with;
                // renumbering a case silently sends values into the wrong member.
                case 1:
                {
                    // The object is created lazily in every branch. This way a caller-supplied
                    // instance is reused, and a new one is built only once per call. NoteObject
                    // registers the new instance with the reader for protobuf-net's reference
                    // tracking before any member is set.
                    if (obj == null)
                    {
                        rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // ReadInt32 decodes a varint. If field 1 occurs more than once in the message,
                    // each occurrence overwrites the previous one, so the last value wins.
                    obj.Faculty_ID = reader.ReadInt32();
                    continue;
                }
                // Fields 2 to 7 follow the same pattern: each reads one Int32 varint into one
                // study member of the object.
                case 2:
                {
                    if (obj == null)
                    {
                        rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.Study_Literature = reader.ReadInt32();
                    continue;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.Study_Math = reader.ReadInt32();
                    continue;
                }
                case 4:
                {
                    if (obj == null)
                    {
                        rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.Study_Language = reader.ReadInt32();
                    continue;
                }
                case 5:
                {
                    if (obj == null)
                    {
                        rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.Study_Technology = reader.ReadInt32();
                    continue;
                }
                case 6:
                {
                    if (obj == null)
                    {
                        rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.Study_Sports = reader.ReadInt32();
                    continue;
                }
                case 7:
                {
                    if (obj == null)
                    {
                        rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.Study_Art = reader.ReadInt32();
                    continue;
                }
                // Fields 8 to 13 each read one Int32 into a separate member; the reader applies no
                // range check, so any 32-bit value is stored as is.
                case 8:
                {
                    if (obj == null)
                    {
                        rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.Girl_Charm = reader.ReadInt32();
                    continue;
                }
                case 9:
                {
                    if (obj == null)
                    {
                        rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.Girl_Connection = reader.ReadInt32();
                    continue;
                }
                case 10:
                {
                    if (obj == null)
                    {
                        rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.Girl_Min_Fortune = reader.ReadInt32();
                    continue;
                }
                case 11:
                {
                    if (obj == null)
                    {
                        rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.Girl_Now_Fortune = reader.ReadInt32();
                    continue;
                }
                case 12:
                {
                    if (obj == null)
                    {
                        rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // As with every case, reaching this assignment means the header matched field
                    // 12; a header with the same number but an incompatible wire type makes the
                    // typed read fail rather than being skipped.
                    obj.Girl_Dating = reader.ReadInt32();
                    continue;
                }
                case 13:
                {
                    if (obj == null)
                    {
                        rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.Girl_Consequence = reader.ReadInt32();
                    continue;
                }
                case 14:
                {
                    if (obj == null)
                    {
                        rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Fields 14 and 15 keep the same lazy-create-then-assign pattern as the
                    // earlier integer fields.
                    obj.Family = reader.ReadInt32();
                    continue;
                }
                case 15:
                {
                    if (obj == null)
                    {
                        rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.Term_ID = reader.ReadInt32();
                    continue;
                }
                // Field 16 is the only string field of this type and is length-delimited on the
                // wire.
                case 16:
                {
                    if (obj == null)
                    {
                        rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    rennotia.Player_Role.Player_Role_Girl target = obj;
                    // The result is assigned only when it is non-null, so a null from the reader
                    // leaves any School_Name already on a caller-supplied object untouched.
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        target.School_Name = text;
                    }
                    continue;
                }
            }
            // Unknown field numbers fall through the switch, because every known case ends in
            // continue. The object is still created here, so a message holding only unrecognized
            // fields still yields an instance.
            if (obj == null)
            {
                rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            // SkipField consumes the unknown field's payload according to its wire type, so the
            // next ReadFieldHeader starts on a real header.
            reader.SkipField();
        }
        // Covers a message with no fields at all, for example a zero-length sub-item. The caller
        // then gets a fresh default instance and never null.
        if (obj == null)
        {
            rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes an Item_Pack as up to three fields. packType (1) and serialNumber (2) are always
    /// written as varints, and playerItem (3) is written as a nested message only when it is
    /// non-null.
    /// </summary>
    private static void WriteItem_Pack(rennotia.Item_Pack obj, ProtoWriter writer)
    {
        // An exact-type comparison. A derived instance makes ThrowUnexpectedSubtype throw instead
        // of being written with only its base fields, which would lose the derived data on the
        // round trip.
        if (obj.GetType() != typeof(rennotia.Item_Pack))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Item_Pack), obj.GetType());
        }
        int packType = obj.packType;
        // Each header encodes (field << 3) | wireType. Field 1 as Variant (0) gives tag byte 8,
        // and field 2 gives 16.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // There is no default-value check, so zero is still written. A negative Int32 is
        // sign-extended and takes ten bytes as a protobuf varint.
        ProtoWriter.WriteInt32(packType, writer);
        int serialNumber = obj.serialNumber;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(serialNumber, writer);
        rennotia.Player_Item playerItem = obj.playerItem;
        // A null playerItem produces no field 3, so a reader merging into an existing Item_Pack
        // keeps its previous playerItem.
        if (playerItem != null)
        {
            // WireType.String is the length-delimited wire type (2), so the header for field 3 is
            // (3 << 3) | 2 = 26.
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            // StartSubItem opens a length-prefixed region and EndSubItem closes it and completes
            // the length. The token must go back to the matching EndSubItem, and the nested write
            // has to happen between the two calls.
            SubItemToken token = ProtoWriter.StartSubItem(playerItem, writer);
            MySerialize6.WritePlayer_Item(playerItem, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// Reads an Item_Pack by merging into obj, or into a new instance when obj is null. Field 3 is
    /// decoded by recursing into ReadPlayer_Item inside a sub-item.
    /// </summary>
    private static rennotia.Item_Pack ReadItem_Pack(rennotia.Item_Pack obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        rennotia.Item_Pack created = new rennotia.Item_Pack();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // packType and serialNumber are read as plain Int32 varints, mirroring
                    // WriteInt32 in WriteItem_Pack.
                    obj.packType = reader.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        rennotia.Item_Pack created = new rennotia.Item_Pack();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.serialNumber = reader.ReadInt32();
                    continue;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        rennotia.Item_Pack created = new rennotia.Item_Pack();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    rennotia.Item_Pack target = obj;
                    // The current playerItem is handed to ReadPlayer_Item so the nested fields
                    // merge into it. If field 3 occurs more than once, the later occurrences
                    // update the same object.
                    rennotia.Player_Item existing = obj.playerItem;
                    // StartSubItem limits the reader to the nested message's length, so the inner
                    // ReadFieldHeader returns 0 at its end. EndSubItem restores the outer limit,
                    // so the two calls must stay paired around the nested read.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    rennotia.Player_Item player_Item = MySerialize6.ReadPlayer_Item(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    rennotia.Player_Item player_Item2 = player_Item;
                    // The result is stored back only when it is non-null, so a null result cannot
                    // clear an existing playerItem.
                    if (player_Item2 != null)
                    {
                        target.playerItem = player_Item2;
                    }
                    continue;
                }
            }
            // Unknown fields are skipped the same way as in the other readers, after the object is
            // ensured so the return value is non-null.
            if (obj == null)
            {
                rennotia.Item_Pack created = new rennotia.Item_Pack();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.SkipField();
        }
        if (obj == null)
        {
            rennotia.Item_Pack created = new rennotia.Item_Pack();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes a company role. The name is written only when non-null, companyId is always written,
    /// and companyStaffRank is written only when it is non-zero.
    /// </summary>
    private static void WritePlayer_Role_Company(rennotia.Player_Role.Player_Role_Company obj, ProtoWriter writer)
    {
        // Rejects any subclass so the written fields exactly describe the declared type.
        if (obj.GetType() != typeof(rennotia.Player_Role.Player_Role_Company))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Company), obj.GetType());
        }
        string companyName = obj.companyName;
        if (companyName != null)
        {
            // Field 1 is length-delimited (tag 10) and holds the string as UTF-8 bytes after a
            // length prefix.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(companyName, writer);
        }
        long companyId = obj.companyId;
        // companyId is a 64-bit varint under tag 16 and is written even when zero.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(companyId, writer);
        int companyStaffRank = obj.companyStaffRank;
        // A rank of 0 is left out, so on reading the member keeps whatever value the target object
        // already had. A new instance therefore only round-trips 0 if the type starts at 0. A rank
        // of 3 is written as tag 24 followed by byte 3.
        if (companyStaffRank != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(companyStaffRank, writer);
        }
    }
    /// <summary>
    /// Reads a company role field by field into obj or a new instance; fields 1 to 3 map to
    /// companyName, companyId and companyStaffRank.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Company ReadPlayer_Role_Company(rennotia.Player_Role.Player_Role_Company obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        rennotia.Player_Role.Player_Role_Company created = new rennotia.Player_Role.Player_Role_Company();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    rennotia.Player_Role.Player_Role_Company target = obj;
                    // Only a non-null string replaces companyName; otherwise the existing name
                    // stays.
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        target.companyName = text;
                    }
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        rennotia.Player_Role.Player_Role_Company created = new rennotia.Player_Role.Player_Role_Company();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Read with ReadInt64 to match the writer; a value written as Int64 is read
                    // back at full width.
                    obj.companyId = reader.ReadInt64();
                    continue;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        rennotia.Player_Role.Player_Role_Company created = new rennotia.Player_Role.Player_Role_Company();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // If field 3 is absent, which is how the writer encodes rank 0, this line
                    // never runs and the member keeps its prior value.
                    obj.companyStaffRank = reader.ReadInt32();
                    continue;
                }
            }
            // Unrecognized field numbers still create the object and are then skipped by wire
            // type.
            if (obj == null)
            {
                rennotia.Player_Role.Player_Role_Company created = new rennotia.Player_Role.Player_Role_Company();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.SkipField();
        }
        // An empty message returns a newly created default object rather than null.
        if (obj == null)
        {
            rennotia.Player_Role.Player_Role_Company created = new rennotia.Player_Role.Player_Role_Company();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes a sea port's base data as nine fields in ascending order. The two strings, seaName
    /// and portName, are written only when non-null, and all numeric and boolean fields are written
    /// on every call, whatever their values.
    /// </summary>
    private static void WriteSea_Port_Base(rennotia.Sea_Port.Sea_Port_Base obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(rennotia.Sea_Port.Sea_Port_Base))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port.Sea_Port_Base), obj.GetType());
        }
        int countryId = obj.countryId;
        // countryId goes under tag 8 as a varint; as with the other Int32 fields here, negative
        // values take ten bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(countryId, writer);
        string seaName = obj.seaName;
        if (seaName != null)
        {
            // seaName and portName both use the length-delimited wire type, as fields 2 and 3,
            // giving tags 18 and 26.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(seaName, writer);
        }
        string portName = obj.portName;
        if (portName != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(portName, writer);
        }
        int campId = obj.campId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(campId, writer);
        bool campChange = obj.campChange;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        // A boolean is encoded as a varint of 0 or 1 and, unlike isCreate in
        // WriteSea_Port_Change_Build, it is written even when false.
        ProtoWriter.WriteBoolean(campChange, writer);
        int levelRequire = obj.levelRequire;
        // Fields 6 to 9 carry four Int32 requirement values, each written unconditionally with its
        // own header.
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(levelRequire, writer);
        int featRequire = obj.featRequire;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(featRequire, writer);
        int taskRequire = obj.taskRequire;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(taskRequire, writer);
        int campRequire = obj.campRequire;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(campRequire, writer);
    }
    /// <summary>
    /// Reads a sea port's base data; each of the nine fields is read with the typed call matching
    /// how the writer encoded it.
    /// </summary>
    private static rennotia.Sea_Port.Sea_Port_Base ReadSea_Port_Base(rennotia.Sea_Port.Sea_Port_Base obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        rennotia.Sea_Port.Sea_Port_Base created = new rennotia.Sea_Port.Sea_Port_Base();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.countryId = reader.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        rennotia.Sea_Port.Sea_Port_Base created = new rennotia.Sea_Port.Sea_Port_Base();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The local target alias points at the same object as obj; the string is
                    // assigned only when non-null, which keeps the existing seaName otherwise.
                    rennotia.Sea_Port.Sea_Port_Base target = obj;
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        target.seaName = text;
                    }
                    continue;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        rennotia.Sea_Port.Sea_Port_Base created = new rennotia.Sea_Port.Sea_Port_Base();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // portName follows the same non-null rule as seaName, using its own local so
                    // the two string cases stay independent.
                    rennotia.Sea_Port.Sea_Port_Base target = obj;
                    string text2 = reader.ReadString();
                    if (text2 != null)
                    {
                        target.portName = text2;
                    }
                    continue;
                }
                case 4:
                {
                    if (obj == null)
                    {
                        rennotia.Sea_Port.Sea_Port_Base created = new rennotia.Sea_Port.Sea_Port_Base();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.campId = reader.ReadInt32();
                    continue;
                }
                case 5:
                {
                    if (obj == null)
                    {
                        rennotia.Sea_Port.Sea_Port_Base created = new rennotia.Sea_Port.Sea_Port_Base();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // ReadBoolean decodes the varint written by WriteBoolean for field 5.
                    obj.campChange = reader.ReadBoolean();
                    continue;
                }
                case 6:
                {
                    if (obj == null)
                    {
                        rennotia.Sea_Port.Sea_Port_Base created = new rennotia.Sea_Port.Sea_Port_Base();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Fields 6 to 9 read the four requirement values written unconditionally by
                    // the writer, so in data from WriteSea_Port_Base they are always present.
                    obj.levelRequire = reader.ReadInt32();
                    continue;
                }
                case 7:
                {
                    if (obj == null)
                    {
                        rennotia.Sea_Port.Sea_Port_Base created = new rennotia.Sea_Port.Sea_Port_Base();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.featRequire = reader.ReadInt32();
                    continue;
                }
                case 8:
                {
                    if (obj == null)
                    {
                        rennotia.Sea_Port.Sea_Port_Base created = new rennotia.Sea_Port.Sea_Port_Base();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.taskRequire = reader.ReadInt32();
                    continue;
                }
                case 9:
                {
                    if (obj == null)
                    {
                        rennotia.Sea_Port.Sea_Port_Base created = new rennotia.Sea_Port.Sea_Port_Base();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.campRequire = reader.ReadInt32();
                    continue;
                }
            }
            // Unknown fields still force object creation and are then skipped by wire type.
            if (obj == null)
            {
                rennotia.Sea_Port.Sea_Port_Base created = new rennotia.Sea_Port.Sea_Port_Base();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.SkipField();
        }
        // With no fields at all, the method returns a new default Sea_Port_Base.
        if (obj == null)
        {
            rennotia.Sea_Port.Sea_Port_Base created = new rennotia.Sea_Port.Sea_Port_Base();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes flourish data as seven numeric fields in ascending order. Field 2 is an Int32 and the
    /// rest are Int64. Every field is written on every call, whatever its value.
    /// </summary>
    private static void WriteSea_Port_Flourish(rennotia.Sea_Port.Sea_Port_Flourish obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(rennotia.Sea_Port.Sea_Port_Flourish))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port.Sea_Port_Flourish), obj.GetType());
        }
        // Int64 values are written as varints, seven payload bits per byte. For example, 300
        // becomes the two bytes 0xAC 0x02 after tag byte 8.
        long flourishValue = obj.flourishValue;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(flourishValue, writer);
        int flourishLevel = obj.flourishLevel;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        // flourishLevel is the only 32-bit field in this type; the reader must use ReadInt32 for
        // field 2 to match.
        ProtoWriter.WriteInt32(flourishLevel, writer);
        long nextLevelFlourishValue = obj.nextLevelFlourishValue;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(nextLevelFlourishValue, writer);
        // Fields 4 to 6 carry three reputation values, each written without a zero check.
        long alliesReputation = obj.alliesReputation;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(alliesReputation, writer);
        long axisReputation = obj.axisReputation;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt64(axisReputation, writer);
        long neutralReputation = obj.neutralReputation;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt64(neutralReputation, writer);
        long flourishMoneyCount = obj.flourishMoneyCount;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        // flourishMoneyCount closes the message as field 7; there are no nested items, so no
        // sub-item token is involved.
        ProtoWriter.WriteInt64(flourishMoneyCount, writer);
    }
    /// <summary>
    /// Reads flourish data into obj or a new instance, matching each field number to the width the
    /// writer used.
    /// </summary>
    private static rennotia.Sea_Port.Sea_Port_Flourish ReadSea_Port_Flourish(rennotia.Sea_Port.Sea_Port_Flourish obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        rennotia.Sea_Port.Sea_Port_Flourish created = new rennotia.Sea_Port.Sea_Port_Flourish();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 1 is read as Int64, matching WriteInt64 in the writer.
                    obj.flourishValue = reader.ReadInt64();
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        rennotia.Sea_Port.Sea_Port_Flourish created = new rennotia.Sea_Port.Sea_Port_Flourish();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 2 is read as Int32, which matches its 32-bit member.
                    obj.flourishLevel = reader.ReadInt32();
                    continue;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        rennotia.Sea_Port.Sea_Port_Flourish created = new rennotia.Sea_Port.Sea_Port_Flourish();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.nextLevelFlourishValue = reader.ReadInt64();
                    continue;
                }
                case 4:
                {
                    if (obj == null)
                    {
                        rennotia.Sea_Port.Sea_Port_Flourish created = new rennotia.Sea_Port.Sea_Port_Flourish();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Fields 4 to 6 read the three reputation values; a repeated field number
                    // overwrites the earlier value.
                    obj.alliesReputation = reader.ReadInt64();
                    continue;
                }
                case 5:
                {
                    if (obj == null)
                    {
                        rennotia.Sea_Port.Sea_Port_Flourish created = new rennotia.Sea_Port.Sea_Port_Flourish();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.axisReputation = reader.ReadInt64();
                    continue;
                }
                case 6:
                {
                    if (obj == null)
                    {
                        rennotia.Sea_Port.Sea_Port_Flourish created = new rennotia.Sea_Port.Sea_Port_Flourish();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.neutralReputation = reader.ReadInt64();
                    continue;
                }
                case 7:
                {
                    if (obj == null)
                    {
                        rennotia.Sea_Port.Sea_Port_Flourish created = new rennotia.Sea_Port.Sea_Port_Flourish();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 7 is the last known field; any higher number goes to the skip path
                    // below.
                    obj.flourishMoneyCount = reader.ReadInt64();
                    continue;
                }
            }
            // Unknown fields still create the object, then SkipField consumes their payload.
            if (obj == null)
            {
                rennotia.Sea_Port.Sea_Port_Flourish created = new rennotia.Sea_Port.Sea_Port_Flourish();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.SkipField();
        }
        // An empty message returns a newly created Sea_Port_Flourish.
        if (obj == null)
        {
            rennotia.Sea_Port.Sea_Port_Flourish created = new rennotia.Sea_Port.Sea_Port_Flourish();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes one flourish-money entry as roleId, admiralName when it is non-null, then two Int64
    /// amounts. Every field except the name is written on every call.
    /// </summary>
    private static void WriteSea_Port_Flourish_Money(rennotia.Sea_Port.Sea_Port_Flourish_Money obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(rennotia.Sea_Port.Sea_Port_Flourish_Money))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port.Sea_Port_Flourish_Money), obj.GetType());
        }
        // roleId is written even when zero, under tag 8.
        int roleId = obj.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(roleId, writer);
        string admiralName = obj.admiralName;
        if (admiralName != null)
        {
            // admiralName is length-delimited under tag 18 and is left out entirely when null.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(admiralName, writer);
        }
        long contribution = obj.contribution;
        // contribution and flourishMoney are fields 3 and 4, both 64-bit varints with no
        // default-value check.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(contribution, writer);
        long flourishMoney = obj.flourishMoney;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(flourishMoney, writer);
    }
    /// <summary>
    /// Reads a flourish-money entry; fields 1 to 4 map to roleId, admiralName, contribution and
    /// flourishMoney.
    /// </summary>
    private static rennotia.Sea_Port.Sea_Port_Flourish_Money ReadSea_Port_Flourish_Money(rennotia.Sea_Port.Sea_Port_Flourish_Money obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        rennotia.Sea_Port.Sea_Port_Flourish_Money created = new rennotia.Sea_Port.Sea_Port_Flourish_Money();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.roleId = reader.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        rennotia.Sea_Port.Sea_Port_Flourish_Money created = new rennotia.Sea_Port.Sea_Port_Flourish_Money();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    rennotia.Sea_Port.Sea_Port_Flourish_Money target = obj;
                    // The name is stored only when the read string is non-null, so an existing
                    // admiralName otherwise survives.
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        target.admiralName = text;
                    }
                    continue;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        rennotia.Sea_Port.Sea_Port_Flourish_Money created = new rennotia.Sea_Port.Sea_Port_Flourish_Money();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // contribution is read as Int64 to match the writer's width.
                    obj.contribution = reader.ReadInt64();
                    continue;
                }
                case 4:
                {
                    if (obj == null)
                    {
                        rennotia.Sea_Port.Sea_Port_Flourish_Money created = new rennotia.Sea_Port.Sea_Port_Flourish_Money();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.flourishMoney = reader.ReadInt64();
                    continue;
                }
            }
            // Unknown fields still force object creation before being skipped.
            if (obj == null)
            {
                rennotia.Sea_Port.Sea_Port_Flourish_Money created = new rennotia.Sea_Port.Sea_Port_Flourish_Money();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.SkipField();
        }
        // With no fields present, a fresh default instance is returned.
        if (obj == null)
        {
            rennotia.Sea_Port.Sea_Port_Flourish_Money created = new rennotia.Sea_Port.Sea_Port_Flourish_Money();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes a building-change record and leaves out values equal to fixed defaults. isCreate is
    /// written only when true, and changeBuildId and changeBuildTime only when they are not -1.
    /// </summary>
    private static void WriteSea_Port_Change_Build(rennotia.Sea_Port.Sea_Port_Change_Build obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(rennotia.Sea_Port.Sea_Port_Change_Build))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port.Sea_Port_Change_Build), obj.GetType());
        }
        // A false isCreate is not written, so the reader leaves the member at the value the target
        // object already holds.
        bool isCreate = obj.isCreate;
        if (isCreate)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isCreate, writer);
        }
        int changeBuildId = obj.changeBuildId;
        // -1 is treated as "not set" and omitted. For example, changeBuildId = 5 is written as tag
        // 16 and byte 5, while -1 writes nothing. After reading, the member is -1 only if the
        // target object already held -1.
        if (changeBuildId != -1)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(changeBuildId, writer);
        }
        long changeBuildTime = obj.changeBuildTime;
        // The same -1 rule for the 64-bit time. Any other value, including 0, is written under tag
        // 24.
        if (changeBuildTime != -1L)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt64(changeBuildTime, writer);
        }
    }
    /// <summary>
    /// Reads a building-change record into obj or a new instance. Fields the writer left out are
    /// simply absent, so their members keep their existing values.
    /// </summary>
    private static rennotia.Sea_Port.Sea_Port_Change_Build ReadSea_Port_Change_Build(rennotia.Sea_Port.Sea_Port_Change_Build obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        rennotia.Sea_Port.Sea_Port_Change_Build created = new rennotia.Sea_Port.Sea_Port_Change_Build();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Present only when the writer saw true, though ReadBoolean accepts any 0 or 1
                    // varint found here.
                    obj.isCreate = reader.ReadBoolean();
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        rennotia.Sea_Port.Sea_Port_Change_Build created = new rennotia.Sea_Port.Sea_Port_Change_Build();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Runs only when field 2 is present, that is when the written id was not -1.
                    obj.changeBuildId = reader.ReadInt32();
                    continue;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        rennotia.Sea_Port.Sea_Port_Change_Build created = new rennotia.Sea_Port.Sea_Port_Change_Build();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Runs only when field 3 is present, that is when the written time was not -1.
                    obj.changeBuildTime = reader.ReadInt64();
                    continue;
                }
            }
            // Unknown fields still create the object and are skipped by wire type.
            if (obj == null)
            {
                rennotia.Sea_Port.Sea_Port_Change_Build created = new rennotia.Sea_Port.Sea_Port_Change_Build();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.SkipField();
        }
        // An empty message, for example every field left at its default, returns a new instance
        // with its initial values.
        if (obj == null)
        {
            rennotia.Sea_Port.Sea_Port_Change_Build created = new rennotia.Sea_Port.Sea_Port_Change_Build();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes the winner of a sea port. The name and time are each left out when they hold their
    /// "not set" values.
    /// </summary>
    private static void WriteSea_Port_Winner(rennotia.Sea_Port.Sea_Port_Winner obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(rennotia.Sea_Port.Sea_Port_Winner))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port.Sea_Port_Winner), obj.GetType());
        }
        string winnerPlayerName = obj.winnerPlayerName;
        // The string == operator compares by value, so a name equal to this literal is treated
        // like null and not written. A reader then keeps the member's existing value.
        if (winnerPlayerName != null && winnerPlayerName != "无人攻陷")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(winnerPlayerName, writer);
        }
        long winnerTime = obj.winnerTime;
        // A winnerTime of -1 is not written; any other value, including 0, goes out as a 64-bit
        // varint under tag 16.
        if (winnerTime != -1L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(winnerTime, writer);
        }
    }
}
