/*
 * Encodes and decodes a set of request and response messages to and from the protocol buffers wire
 * format, as static members of a protobuf-net TypeModel. Each message has a Write method and a
 * Read method. Write checks the exact runtime type, then emits field headers and values in
 * ascending field-number order. Read loops over field headers, creates the object lazily and skips
 * field numbers it does not know. Messages that carry a Player_Role or Sea_Port delegate to that
 * type's Write/Read pair inside a length-prefixed sub-item. Write leaves out many fields when they
 * hold a default value, and Read leaves a field untouched when it is absent, so both sides must
 * agree on those defaults for a round trip to restore the same object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize6 : ProtoBuf.Meta.TypeModel
{
    private readonly Type[] knownTypes;

    /// <summary>
    /// Writes errorCode as field 1 and, when present, the nested role as field 2. The message body
    /// has no length prefix of its own here; any framing around it is done by whoever calls this
    /// method.
    /// </summary>
    private static void WriteCreate_Player_Res(rennotia.Create_Player_Res value, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact class is accepted. For an instance of a derived class,
        // ThrowUnexpectedSubtype raises instead of writing just the base-class fields.
        if (value.GetType() != typeof(rennotia.Create_Player_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Create_Player_Res), value.GetType());
        }
        int errorCode = value.errorCode;
        // errorCode is written even when zero. The header byte is 0x08 (field 1 shifted left three
        // bits, wire type 0 for varint), so an errorCode of 0 costs the two bytes 08 00. A
        // negative value takes ten bytes, because int32 varints are sign-extended to 64 bits.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
        rennotia.Player_Role playerRole = value.playerRole;
        // A null role writes nothing for field 2. A reader merging into an existing object then
        // keeps whatever playerRole it already had.
        if (playerRole != null)
        {
            // Wire type String means length-delimited, so the header is (2<<3)|2 = 18.
            // StartSubItem opens the length-prefixed region and EndSubItem, given the same token,
            // closes it once WritePlayer_Role has written the body. The three calls must stay
            // paired and in this order.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(playerRole, writer);
            WritePlayer_Role(playerRole, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Fills value if the caller passes one, so fields present in the stream overwrite it and
    /// absent fields keep their old contents. If value is null, a new object is made on demand. The
    /// result is never null.
    /// </summary>
    private static rennotia.Create_Player_Res ReadCreate_Player_Res(rennotia.Create_Player_Res value, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader yields the next field number, or zero or less when the current message
        // ends. Inside a sub-item, that end comes from the length prefix the caller opened with
        // StartSubItem.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The object is created on the first field rather than up front, so a
                    // caller-supplied value is merged into and not replaced. NoteObject registers
                    // the new instance with the reader before any of its fields are filled.
                    if (value == null)
                    {
                        rennotia.Create_Player_Res created = new rennotia.Create_Player_Res();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // If field 1 appears twice, the later value overwrites the earlier one.
                    value.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if (value == null)
                    {
                        rennotia.Create_Player_Res created = new rennotia.Create_Player_Res();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // The existing role is passed to ReadPlayer_Role so it can merge into that
                    // instance. A second field 2 in the stream therefore updates the same role
                    // instead of starting a new one.
                    rennotia.Create_Player_Res target = value;
                    rennotia.Player_Role existingRole = value.playerRole;
                    // The start and end calls bracket the nested read, so ReadPlayer_Role's own
                    // header loop stops at the end of the role's bytes and not at the end of the
                    // outer message.
                    ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
                    rennotia.Player_Role readRole = ReadPlayer_Role(existingRole, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // Only a non-null result is stored, so a read never clears a playerRole that
                    // was already set.
                    if (readRole != null)
                    {
                        target.playerRole = readRole;
                    }
                    continue;
                // Unknown field numbers are skipped, so a sender with extra fields does not break
                // this reader. The object is still created so that the method returns an instance.
                default:
                    if (value == null)
                    {
                        rennotia.Create_Player_Res created = new rennotia.Create_Player_Res();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.SkipField();
                    continue;
            }
        }
        // A message with no fields at all, for example zero bytes of input with value null, still
        // produces a new default instance here.
        if (value == null)
        {
            rennotia.Create_Player_Res created = new rennotia.Create_Player_Res();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Writes a single field, seaId, as field 1.
    /// </summary>
    private static void WriteElite_Copy_Refresh_Req(rennotia.Elite_Copy_Refresh_Req value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(rennotia.Elite_Copy_Refresh_Req))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Elite_Copy_Refresh_Req), value.GetType());
        }
        // seaId is written unconditionally, so a seaId of 0 still appears on the wire as the bytes
        // 08 00.
        int seaId = value.seaId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(seaId, writer);
    }

    /// <summary>
    /// Reads field 1 into seaId and skips everything else. Like the other readers, it merges into a
    /// supplied value or creates one.
    /// </summary>
    private static rennotia.Elite_Copy_Refresh_Req ReadElite_Copy_Refresh_Req(rennotia.Elite_Copy_Refresh_Req value, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        rennotia.Elite_Copy_Refresh_Req created = new rennotia.Elite_Copy_Refresh_Req();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // The last occurrence of field 1 wins if it repeats.
                    value.seaId = reader.ReadInt32();
                    continue;
                default:
                    if (value == null)
                    {
                        rennotia.Elite_Copy_Refresh_Req created = new rennotia.Elite_Copy_Refresh_Req();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // SkipField uses the wire type from the header just read to step over the
                    // value, whatever its length.
                    reader.SkipField();
                    continue;
            }
        }
        // An empty input still returns an instance, so callers need no null check.
        if (value == null)
        {
            rennotia.Elite_Copy_Refresh_Req created = new rennotia.Elite_Copy_Refresh_Req();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// errorCode is this response's only field, and it is always written, even when zero.
    /// </summary>
    private static void WriteElite_Copy_Refresh_Res(rennotia.Elite_Copy_Refresh_Res value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(rennotia.Elite_Copy_Refresh_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Elite_Copy_Refresh_Res), value.GetType());
        }
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
    }

    /// <summary>
    /// Same merge-or-create pattern as the other readers, with errorCode as the only known field.
    /// </summary>
    private static rennotia.Elite_Copy_Refresh_Res ReadElite_Copy_Refresh_Res(rennotia.Elite_Copy_Refresh_Res value, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        rennotia.Elite_Copy_Refresh_Res created = new rennotia.Elite_Copy_Refresh_Res();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // A repeated field 1 leaves only its final value in errorCode.
                    value.errorCode = reader.ReadInt32();
                    continue;
                default:
                    if (value == null)
                    {
                        rennotia.Elite_Copy_Refresh_Res created = new rennotia.Elite_Copy_Refresh_Res();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Unknown fields are consumed rather than rejected.
                    reader.SkipField();
                    continue;
            }
        }
        if (value == null)
        {
            rennotia.Elite_Copy_Refresh_Res created = new rennotia.Elite_Copy_Refresh_Res();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Writes seven fields. Numbers 1 to 4 are always written, and the three strings only when they
    /// are non-empty.
    /// </summary>
    private static void WriteEnter_Game_Req(rennotia.Enter_Game_Req value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(rennotia.Enter_Game_Req))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Enter_Game_Req), value.GetType());
        }
        // roleId is a 64-bit varint under header 0x08. Fields 1 to 4 have no default check, so an
        // isGM of false is still sent as field 4 (header 0x20) with value 0.
        long roleId = value.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(roleId, writer);
        int deviceModel = value.deviceModel;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(deviceModel, writer);
        int serverId = value.serverId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(serverId, writer);
        bool isGM = value.isGM;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(isGM, writer);
        string idaf = value.idaf;
        // Both null and empty strings are left out, so a reader cannot tell an empty idaf from a
        // missing one. After reading, the field keeps whatever the target already held.
        if (idaf != null && idaf != "")
        {
            // Field 5 with wire type String gives header (5<<3)|2 = 42, followed by the UTF-8 byte
            // length and the bytes.
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(idaf, writer);
        }
        string deviceUniqueId = value.deviceUniqueId;
        if (deviceUniqueId != null && deviceUniqueId != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(deviceUniqueId, writer);
        }
        string sessionKey = value.sessionKey;
        // sessionKey follows the same rule as the other two strings. Its header is (7<<3)|2 = 58.
        if (sessionKey != null && sessionKey != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(sessionKey, writer);
        }
    }

    /// <summary>
    /// Reads up to seven known fields in any order. Field numbers outside 1 to 7 are skipped.
    /// </summary>
    private static rennotia.Enter_Game_Req ReadEnter_Game_Req(rennotia.Enter_Game_Req value, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        rennotia.Enter_Game_Req created = new rennotia.Enter_Game_Req();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // roleId is read as a 64-bit varint to match WriteInt64 on the write side.
                    // Reading it as 32 bits would cut off large role ids.
                    value.roleId = reader.ReadInt64();
                    continue;
                case 2:
                    if (value == null)
                    {
                        rennotia.Enter_Game_Req created = new rennotia.Enter_Game_Req();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.deviceModel = reader.ReadInt32();
                    continue;
                case 3:
                    if (value == null)
                    {
                        rennotia.Enter_Game_Req created = new rennotia.Enter_Game_Req();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.serverId = reader.ReadInt32();
                    continue;
                case 4:
                    if (value == null)
                    {
                        rennotia.Enter_Game_Req created = new rennotia.Enter_Game_Req();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Any nonzero varint reads as true here.
                    value.isGM = reader.ReadBoolean();
                    continue;
                case 5:
                    if (value == null)
                    {
                        rennotia.Enter_Game_Req created = new rennotia.Enter_Game_Req();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // The string is stored only when ReadString returns non-null, so otherwise the
                    // current idaf stays in place.
                    rennotia.Enter_Game_Req idafTarget = value;
                    string idafValue = reader.ReadString();
                    if (idafValue != null)
                    {
                        idafTarget.idaf = idafValue;
                    }
                    continue;
                case 6:
                    if (value == null)
                    {
                        rennotia.Enter_Game_Req created = new rennotia.Enter_Game_Req();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // deviceUniqueId gets the same non-null guard as idaf before it is stored.
                    rennotia.Enter_Game_Req deviceUniqueIdTarget = value;
                    string deviceUniqueIdValue = reader.ReadString();
                    if (deviceUniqueIdValue != null)
                    {
                        deviceUniqueIdTarget.deviceUniqueId = deviceUniqueIdValue;
                    }
                    continue;
                case 7:
                    if (value == null)
                    {
                        rennotia.Enter_Game_Req created = new rennotia.Enter_Game_Req();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // sessionKey is stored under the same guard. A sender that omitted it because
                    // it was empty leaves the target's existing value.
                    rennotia.Enter_Game_Req sessionKeyTarget = value;
                    string sessionKeyValue = reader.ReadString();
                    if (sessionKeyValue != null)
                    {
                        sessionKeyTarget.sessionKey = sessionKeyValue;
                    }
                    continue;
                default:
                    if (value == null)
                    {
                        rennotia.Enter_Game_Req created = new rennotia.Enter_Game_Req();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.SkipField();
                    continue;
            }
        }
        // With no fields read, a default instance is returned. Its strings then hold whatever the
        // type's own initialisation gives them.
        if (value == null)
        {
            rennotia.Enter_Game_Req created = new rennotia.Enter_Game_Req();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Writes errorCode always. The three booleans are written only when true, and the role only
    /// when it is non-null.
    /// </summary>
    private static void WriteEnter_Game_Res(rennotia.Enter_Game_Res value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(rennotia.Enter_Game_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Enter_Game_Res), value.GetType());
        }
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
        // Unlike isGM in Enter_Game_Req, a false isFirst produces no bytes. A reader merging into
        // an existing object then keeps its previous isFirst.
        bool isFirst = value.isFirst;
        if (isFirst)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(isFirst, writer);
        }
        rennotia.Player_Role playerRole = value.playerRole;
        if (playerRole != null)
        {
            // Header (3<<3)|2 = 26. The role body is wrapped in a sub-item exactly as in
            // Create_Player_Res, but here it sits under field 3.
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(playerRole, writer);
            WritePlayer_Role(playerRole, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        bool isActive = value.isActive;
        // When true, this emits 0x20 0x01: field 4 with wire type varint, then the value 1.
        if (isActive)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(isActive, writer);
        }
        bool closeAppstore = value.closeAppstore;
        // closeAppstore goes out as field 5 (header 0x28) only when set.
        if (closeAppstore)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(closeAppstore, writer);
        }
    }

    /// <summary>
    /// Reads errorCode, three booleans and a nested role, merging into value when one is given.
    /// </summary>
    private static rennotia.Enter_Game_Res ReadEnter_Game_Res(rennotia.Enter_Game_Res value, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        rennotia.Enter_Game_Res created = new rennotia.Enter_Game_Res();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if (value == null)
                    {
                        rennotia.Enter_Game_Res created = new rennotia.Enter_Game_Res();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // A missing field 2 is not read as false. The field just keeps the value
                    // already in the object.
                    value.isFirst = reader.ReadBoolean();
                    continue;
                case 3:
                    if (value == null)
                    {
                        rennotia.Enter_Game_Res created = new rennotia.Enter_Game_Res();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // The current role is handed to ReadPlayer_Role so that a role split across
                    // several field-3 entries is merged into one object.
                    rennotia.Enter_Game_Res target = value;
                    rennotia.Player_Role existingRole = value.playerRole;
                    ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
                    rennotia.Player_Role readRole = ReadPlayer_Role(existingRole, reader);
                    // EndSubItem must close exactly the token StartSubItem returned, or the
                    // reader's position for the outer message goes wrong.
                    ProtoReader.EndSubItem(token, reader);
                    // A null result leaves the existing playerRole in place.
                    if (readRole != null)
                    {
                        target.playerRole = readRole;
                    }
                    continue;
                case 4:
                    if (value == null)
                    {
                        rennotia.Enter_Game_Res created = new rennotia.Enter_Game_Res();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.isActive = reader.ReadBoolean();
                    continue;
                case 5:
                    if (value == null)
                    {
                        rennotia.Enter_Game_Res created = new rennotia.Enter_Game_Res();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // closeAppstore is read as a boolean to match its write side.
                    value.closeAppstore = reader.ReadBoolean();
                    continue;
                default:
                    if (value == null)
                    {
                        rennotia.Enter_Game_Res created = new rennotia.Enter_Game_Res();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.SkipField();
                    continue;
            }
        }
        // An empty message yields a fresh instance. Its booleans are then at their defaults,
        // because nothing was read into them.
        if (value == null)
        {
            rennotia.Enter_Game_Res created = new rennotia.Enter_Game_Res();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Writes only seaId, as field 1, with no zero check.
    /// </summary>
    private static void WriteEnter_Port_Req(rennotia.Enter_Port_Req value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(rennotia.Enter_Port_Req))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Enter_Port_Req), value.GetType());
        }
        int seaId = value.seaId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(seaId, writer);
    }

    /// <summary>
    /// Reads field 1 into seaId and steps over any other field.
    /// </summary>
    private static rennotia.Enter_Port_Req ReadEnter_Port_Req(rennotia.Enter_Port_Req value, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        rennotia.Enter_Port_Req created = new rennotia.Enter_Port_Req();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // The last field 1 in the stream decides seaId.
                    value.seaId = reader.ReadInt32();
                    continue;
                default:
                    if (value == null)
                    {
                        rennotia.Enter_Port_Req created = new rennotia.Enter_Port_Req();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if (value == null)
        {
            rennotia.Enter_Port_Req created = new rennotia.Enter_Port_Req();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Writes errorCode as field 1 and, when non-null, a Sea_Port as a length-delimited field 2.
    /// </summary>
    private static void WriteEnter_Port_Res(rennotia.Enter_Port_Res value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(rennotia.Enter_Port_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Enter_Port_Res), value.GetType());
        }
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
        rennotia.Sea_Port seaPort = value.seaPort;
        if (seaPort != null)
        {
            // Header (2<<3)|2 = 18. WriteSea_Port writes the port's body between StartSubItem and
            // EndSubItem, which frame it with its length.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(seaPort, writer);
            WriteSea_Port(seaPort, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Reads errorCode and the nested port. A supplied Enter_Port_Res keeps its seaPort unless
    /// field 2 appears.
    /// </summary>
    private static rennotia.Enter_Port_Res ReadEnter_Port_Res(rennotia.Enter_Port_Res value, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        rennotia.Enter_Port_Res created = new rennotia.Enter_Port_Res();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if (value == null)
                    {
                        rennotia.Enter_Port_Res created = new rennotia.Enter_Port_Res();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Passing the current seaPort lets ReadSea_Port merge into it, and only a
                    // non-null result replaces it.
                    rennotia.Enter_Port_Res target = value;
                    rennotia.Sea_Port existingPort = value.seaPort;
                    ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
                    rennotia.Sea_Port readPort = ReadSea_Port(existingPort, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (readPort != null)
                    {
                        target.seaPort = readPort;
                    }
                    continue;
                default:
                    if (value == null)
                    {
                        rennotia.Enter_Port_Res created = new rennotia.Enter_Port_Res();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if (value == null)
        {
            rennotia.Enter_Port_Res created = new rennotia.Enter_Port_Res();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// The request has no fields, so after the type check nothing is written and the encoded body
    /// is zero bytes long.
    /// </summary>
    private static void WriteEquipment_Clear_Cooling_Req(rennotia.Equipment_Clear_Cooling_Req value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(rennotia.Equipment_Clear_Cooling_Req))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Equipment_Clear_Cooling_Req), value.GetType());
        }
    }

    /// <summary>
    /// With no known fields there is no switch. Every field is skipped, and the object is still
    /// created when the first one arrives.
    /// </summary>
    private static rennotia.Equipment_Clear_Cooling_Req ReadEquipment_Clear_Cooling_Req(rennotia.Equipment_Clear_Cooling_Req value, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                rennotia.Equipment_Clear_Cooling_Req created = new rennotia.Equipment_Clear_Cooling_Req();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            reader.SkipField();
        }
        // The usual case for this message, an empty body, ends here with a new default instance.
        if (value == null)
        {
            rennotia.Equipment_Clear_Cooling_Req created = new rennotia.Equipment_Clear_Cooling_Req();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Writes errorCode as field 1 unconditionally and nothing else.
    /// </summary>
    private static void WriteEquipment_Clear_Cooling_Res(rennotia.Equipment_Clear_Cooling_Res value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(rennotia.Equipment_Clear_Cooling_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Equipment_Clear_Cooling_Res), value.GetType());
        }
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
    }

    /// <summary>
    /// Reads errorCode and skips anything unexpected.
    /// </summary>
    private static rennotia.Equipment_Clear_Cooling_Res ReadEquipment_Clear_Cooling_Res(rennotia.Equipment_Clear_Cooling_Res value, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        rennotia.Equipment_Clear_Cooling_Res created = new rennotia.Equipment_Clear_Cooling_Res();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.errorCode = reader.ReadInt32();
                    continue;
                default:
                    if (value == null)
                    {
                        rennotia.Equipment_Clear_Cooling_Res created = new rennotia.Equipment_Clear_Cooling_Res();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if (value == null)
        {
            rennotia.Equipment_Clear_Cooling_Res created = new rennotia.Equipment_Clear_Cooling_Res();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// An empty request. Only the exact-type check runs, and no bytes are produced.
    /// </summary>
    private static void WriteEquipment_Get_Cooling_Req(rennotia.Equipment_Get_Cooling_Req value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(rennotia.Equipment_Get_Cooling_Req))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Equipment_Get_Cooling_Req), value.GetType());
        }
    }

    /// <summary>
    /// Every incoming field is skipped, and the returned instance is either the supplied one or a
    /// new default one.
    /// </summary>
    private static rennotia.Equipment_Get_Cooling_Req ReadEquipment_Get_Cooling_Req(rennotia.Equipment_Get_Cooling_Req value, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                rennotia.Equipment_Get_Cooling_Req created = new rennotia.Equipment_Get_Cooling_Req();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            reader.SkipField();
        }
        if (value == null)
        {
            rennotia.Equipment_Get_Cooling_Req created = new rennotia.Equipment_Get_Cooling_Req();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Writes errorCode always, coolingEndTime only when nonzero, and isBang only when true.
    /// </summary>
    private static void WriteEquipment_Get_Cooling_Res(rennotia.Equipment_Get_Cooling_Res value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(rennotia.Equipment_Get_Cooling_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Equipment_Get_Cooling_Res), value.GetType());
        }
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
        // A coolingEndTime of 0 is not sent, so the receiver keeps its existing value for field 2.
        // Any nonzero value, negative or positive, goes out as a 64-bit varint.
        long coolingEndTime = value.coolingEndTime;
        if (coolingEndTime != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(coolingEndTime, writer);
        }
        bool isBang = value.isBang;
        // isBang is sent as 0x18 0x01 when true and omitted when false.
        if (isBang)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(isBang, writer);
        }
    }

    /// <summary>
    /// Reads the three fields in any order. An absent field leaves the object's current value.
    /// </summary>
    private static rennotia.Equipment_Get_Cooling_Res ReadEquipment_Get_Cooling_Res(rennotia.Equipment_Get_Cooling_Res value, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        rennotia.Equipment_Get_Cooling_Res created = new rennotia.Equipment_Get_Cooling_Res();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if (value == null)
                    {
                        rennotia.Equipment_Get_Cooling_Res created = new rennotia.Equipment_Get_Cooling_Res();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // coolingEndTime is read as 64-bit, matching WriteInt64.
                    value.coolingEndTime = reader.ReadInt64();
                    continue;
                case 3:
                    if (value == null)
                    {
                        rennotia.Equipment_Get_Cooling_Res created = new rennotia.Equipment_Get_Cooling_Res();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.isBang = reader.ReadBoolean();
                    continue;
                default:
                    if (value == null)
                    {
                        rennotia.Equipment_Get_Cooling_Res created = new rennotia.Equipment_Get_Cooling_Res();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if (value == null)
        {
            rennotia.Equipment_Get_Cooling_Res created = new rennotia.Equipment_Get_Cooling_Res();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Writes roleWarShipId unless it is -1, then packType and serialNumber always, then
    /// isComposite only when true.
    /// </summary>
    private static void WriteEquipment_Reinforc_Calculate_Req(rennotia.Equipment_Reinforc_Calculate_Req value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(rennotia.Equipment_Reinforc_Calculate_Req))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Equipment_Reinforc_Calculate_Req), value.GetType());
        }
        long roleWarShipId = value.roleWarShipId;
        // The sentinel here is -1, not 0. A roleWarShipId of 0 is written as 08 00, while -1 is
        // omitted entirely and so costs no bytes instead of the ten a negative varint would take.
        if (roleWarShipId != -1)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(roleWarShipId, writer);
        }
        int packType = value.packType;
        // packType and serialNumber have no default check, so both always appear as fields 2 and 3
        // even when zero.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(packType, writer);
        int serialNumber = value.serialNumber;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(serialNumber, writer);
        // isComposite is left out when false, which the reader cannot tell apart from it never
        // being set.
        bool isComposite = value.isComposite;
        if (isComposite)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(isComposite, writer);
        }
    }

    /// <summary>
    /// Merges four fields into value or a new instance. Unknown field numbers are skipped.
    /// </summary>
    private static rennotia.Equipment_Reinforc_Calculate_Req ReadEquipment_Reinforc_Calculate_Req(rennotia.Equipment_Reinforc_Calculate_Req value, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        rennotia.Equipment_Reinforc_Calculate_Req created = new rennotia.Equipment_Reinforc_Calculate_Req();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // When field 1 is absent, roleWarShipId keeps the value already in the object.
                    // A round trip of -1 therefore restores -1 only if that object already holds
                    // -1.
                    value.roleWarShipId = reader.ReadInt64();
                    continue;
                case 2:
                    if (value == null)
                    {
                        rennotia.Equipment_Reinforc_Calculate_Req created = new rennotia.Equipment_Reinforc_Calculate_Req();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.packType = reader.ReadInt32();
                    continue;
                case 3:
                    if (value == null)
                    {
                        rennotia.Equipment_Reinforc_Calculate_Req created = new rennotia.Equipment_Reinforc_Calculate_Req();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.serialNumber = reader.ReadInt32();
                    continue;
                case 4:
                    if (value == null)
                    {
                        rennotia.Equipment_Reinforc_Calculate_Req created = new rennotia.Equipment_Reinforc_Calculate_Req();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // The boolean is taken from the varint, with any nonzero value meaning true.
                    value.isComposite = reader.ReadBoolean();
                    continue;
                default:
                    if (value == null)
                    {
                        rennotia.Equipment_Reinforc_Calculate_Req created = new rennotia.Equipment_Reinforc_Calculate_Req();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.SkipField();
                    continue;
            }
        }
        // With no fields present, the new instance's roleWarShipId is whatever the type's own
        // initialisation sets, not necessarily -1.
        if (value == null)
        {
            rennotia.Equipment_Reinforc_Calculate_Req created = new rennotia.Equipment_Reinforc_Calculate_Req();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Writes errorCode always, then three optional numbers, each with its own skip value.
    /// </summary>
    private static void WriteEquipment_Reinforce_Calculate_Res(rennotia.Equipment_Reinforce_Calculate_Res value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(rennotia.Equipment_Reinforce_Calculate_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Equipment_Reinforce_Calculate_Res), value.GetType());
        }
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
        long roleWarShipId = value.roleWarShipId;
        // roleWarShipId uses the same -1 sentinel as the request, but here it sits under field 2
        // (header 0x10), because field 1 is errorCode.
        if (roleWarShipId != -1)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(roleWarShipId, writer);
        }
        int newLevel = value.newLevel;
        // newLevel is omitted when 0. A level of 5, for example, is written as 18 05: header
        // (3<<3)|0 = 24, which is 0x18, then the varint 5.
        if (newLevel != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(newLevel, writer);
        }
        long needMoney = value.needMoney;
        // needMoney is a 64-bit value omitted when 0, so a zero cost and an absent cost look the
        // same on the wire.
        if (needMoney != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(needMoney, writer);
        }
    }
}
