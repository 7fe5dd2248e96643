/*
 * Reads and writes the arena protobuf messages of the rennotia namespace by hand, using
 * protobuf-net's ProtoReader and ProtoWriter, as part of the MySerialize6 type model. Each Write
 * method first checks the exact runtime type, then emits fields in ascending field number and
 * skips zero, false, null or empty values, except that errorCode is always written. Each Read
 * method loops over field headers until the reader returns zero and fills one object, which it
 * creates when it sees the first field. Nested messages are framed with StartSubItem and
 * EndSubItem: the Info writer and reader call the Reward and Role_Ranking methods for the nested
 * entries. Unknown field numbers are skipped, so readers accept messages that carry extra fields.
 */
#pragma warning disable CS1591, CS0612
#region Designer generated code

using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using System.Collections.Generic;

public sealed partial class MySerialize6 : TypeModel
{
    /// <summary>
    /// Decodes a battle result message, filling obj when one is passed and otherwise creating it at
    /// the first field seen. Each case reads its value with the reader call that matches the
    /// field's declared type, so the sender and this reader must agree on field numbers and types
    /// for the bytes to line up.
    /// </summary>
    private static rennotia.GS2C_Arena_Battle_Res ReadGS2C_Arena_Battle_Res(rennotia.GS2C_Arena_Battle_Res obj, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the message or at the end of the enclosing
        // sub-item, which ends the loop; any positive number selects a case.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            case 1:
                // Every case repeats this creation so the object exists before its first member is
                // set, and NoteObject registers the new instance with the reader as soon as it is
                // made.
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Battle_Res(), reader: source); }
                obj . errorCode = source . ReadInt32()
                ;
                break;
            case 2:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Battle_Res(), reader: source); }
                obj . attackGirlId = source . ReadInt32()
                ;
                break;
            case 3:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Battle_Res(), reader: source); }
                var list1 = obj . attackCloth;
                if (list1 == null) { list1 = new List<int>(); }
                // Repeated ints can arrive unpacked, as one header per value with a varint wire
                // type, or packed, as a single length-delimited block with wire type String. Both
                // forms are accepted here.
                if(source.WireType != WireType.String)
                {
                    // TryReadFieldHeader consumes the next header only when it repeats this field
                    // number, so consecutive values are gathered in one pass. For example, headers
                    // 3, 3, 4 read two values here, and header 4 is left for the outer
                    // ReadFieldHeader.
                    var combiningKey = source.FieldNumber;
                    do
                    {
                        list1.Add(source.ReadInt32());
                    }
                    while (source.TryReadFieldHeader(combiningKey));
                }
                else
                {
                    // Packed form: StartSubItem reads the length prefix, HasSubValue stays true
                    // until that many bytes have been consumed, and EndSubItem closes the block
                    // and returns the reader to the enclosing message.
                    SubItemToken innerToken = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        list1.Add(source . ReadInt32());
                    ProtoReader.EndSubItem(innerToken, source);
                }
                break;
            case 4:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Battle_Res(), reader: source); }
                obj . defenseRoleId = source . ReadInt64()
                ;
                break;
            case 5:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Battle_Res(), reader: source); }
                {
                    var tmp = obj;
                    var __ = source.ReadString();
                    // The value is assigned only when ReadString gives a non-null result, so a
                    // null leaves defenseRoleName at whatever it already held.
                    if (__ != null)
                        tmp.defenseRoleName = __;
                    else
                        { }
                }
                break;
            case 6:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Battle_Res(), reader: source); }
                obj . defenseGirlId = source . ReadInt32()
                ;
                break;
            case 7:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Battle_Res(), reader: source); }
                {
                    var tmp = obj;
                    var __ = source.ReadString();
                    if (__ != null)
                        tmp.defenseGirlName = __;
                    else
                        { }
                }
                break;
            case 8:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Battle_Res(), reader: source); }
                var list2 = obj . defenseCloth;
                if (list2 == null) { list2 = new List<int>(); }
                // This is the same two-form handling as attackCloth, applied to field 8.
                if(source.WireType != WireType.String)
                {
                    var combiningKey = source.FieldNumber;
                    do
                    {
                        list2.Add(source.ReadInt32());
                    }
                    while (source.TryReadFieldHeader(combiningKey));
                }
                else
                {
                    SubItemToken innerToken = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        list2.Add(source . ReadInt32());
                    ProtoReader.EndSubItem(innerToken, source);
                }
                break;
            case 9:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Battle_Res(), reader: source); }
                obj . natureWinner = source . ReadInt64()
                ;
                break;
            case 10:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Battle_Res(), reader: source); }
                // Field 10 is a repeated nested message, and each element is its own
                // length-delimited sub-item.
                var list3 = obj . rounds;
                if (list3 == null) { list3 = new List<rennotia.GS2C_Arena_Battle_Res.Battle_Round>(); }
                // The do-while reads the first element under the header the outer loop already
                // consumed. It then continues while the next header is field 10 again, so a run of
                // rounds is read within a single case.
                do
                {
                    var list4 = list3;
                    SubItemToken innerToken = ProtoReader.StartSubItem(source);
                    // ReadBattle_Round is called with null rather than an existing instance. Its
                    // result is added to the list only after EndSubItem has closed that element's
                    // block.
                    var __item = ReadBattle_Round(null, source);
                    ProtoReader.EndSubItem(innerToken, source);
                    list4.Add(__item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                break;
            case 11:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Battle_Res(), reader: source); }
                obj . isWin = source . ReadBoolean()
                ;
                break;
            case 12:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Battle_Res(), reader: source); }
                obj . rankLast = source . ReadInt32()
                ;
                break;
            case 13:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Battle_Res(), reader: source); }
                obj . rankNow = source . ReadInt32()
                ;
                break;
            case 14:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Battle_Res(), reader: source); }
                obj . rewardContact = source . ReadInt32()
                ;
                break;
            // An unknown field number still creates the object, then SkipField discards the value
            // whatever its wire type, so extra fields from a sender do not stop decoding.
            default:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Battle_Res(), reader: source); }
                source.SkipField();
                break;
        }
        // This is reached when the message has no fields at all. A zero-length body ends the loop
        // at once, and this line creates and returns an instance with every member at its starting
        // value, so the method never returns null.
        if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Battle_Res(), reader: source); }
        return obj;
    }
    /// <summary>
    /// Encodes the buy-battle-count response. The exact type check rejects a derived instance with
    /// ThrowUnexpectedSubtype before any byte is written, so no partial output is produced for it.
    /// </summary>
    private static void WriteGS2C_Arena_Buy_Battle_Num_Res(rennotia.GS2C_Arena_Buy_Battle_Num_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Arena_Buy_Battle_Num_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Buy_Battle_Num_Res), obj.GetType());
        }

            var typed_obj = obj;
            // errorCode is written without a check, so even a zero code appears on the wire, while
            // buyNum and battleNum are omitted when zero. For example, errorCode 0, buyNum 0 and
            // battleNum 5 encode as header byte 8 with value 0, then header byte 24 with value 5.
            var field1_value = typed_obj.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(field1_value, dest);
            var field2_value = typed_obj.buyNum;
            if (field2_value != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(field2_value, dest);
            }
            var field3_value = typed_obj.battleNum;
            if (field3_value != default(int))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(field3_value, dest);
            }
    }
    /// <summary>
    /// Mirrors the writer field for field. A field that the writer skipped for being zero is simply
    /// absent here, so it reads back as whatever value the new or passed instance already holds.
    /// </summary>
    private static rennotia.GS2C_Arena_Buy_Battle_Num_Res ReadGS2C_Arena_Buy_Battle_Num_Res(rennotia.GS2C_Arena_Buy_Battle_Num_Res obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            case 1:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Buy_Battle_Num_Res(), reader: source); }
                obj . errorCode = source . ReadInt32()
                ;
                break;
            case 2:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Buy_Battle_Num_Res(), reader: source); }
                obj . buyNum = source . ReadInt32()
                ;
                break;
            case 3:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Buy_Battle_Num_Res(), reader: source); }
                obj . battleNum = source . ReadInt32()
                ;
                break;
            default:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Buy_Battle_Num_Res(), reader: source); }
                source.SkipField();
                break;
        }
        // Covers an empty message, so the caller always receives an object.
        if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Buy_Battle_Num_Res(), reader: source); }
        return obj;
    }
    /// <summary>
    /// Encodes one ranking entry; the Info writer calls it once per element of playerRanking. isNpc
    /// is written only when true, roleId and ranking only when non-zero, and each string only when
    /// it is neither null nor empty, so an entry with every member at its default encodes as zero
    /// bytes.
    /// </summary>
    private static void WriteArena_Role_Ranking(rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking), obj.GetType());
        }

            var typed_obj = obj;
            var field1_value = typed_obj.isNpc;
            if (field1_value)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(field1_value, dest);
            }
            var field2_value = typed_obj.roleId;
            if (field2_value != default(long))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt64(field2_value, dest);
            }
            var field3_value = typed_obj.admiralName;
            // Null and empty both land in the empty branches, so the reader cannot tell them apart
            // and leaves the field at its starting value.
            if (field3_value == default(string)) { }
            else if (field3_value == "") {}
            else{
                // WireType.String means a length prefix followed by the string's bytes, the same
                // framing the reader's ReadString expects.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(field3_value, dest);
            }
            var field4_value = typed_obj.admiralAvatar;
            if (field4_value == default(string)) { }
            else if (field4_value == "") {}
            else{
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(field4_value, dest);
            }
            var field5_value = typed_obj.ranking;
            if (field5_value != default(int))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(field5_value, dest);
            }
            var field6_value = typed_obj.roleAddress;
            if (field6_value == default(string)) { }
            else if (field6_value == "") {}
            else{
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(field6_value, dest);
            }
    }
    /// <summary>
    /// Decodes one ranking entry inside the sub-item that the caller opened. Its loop ends when
    /// ReadFieldHeader reaches that sub-item's end, not the end of the whole stream, and control
    /// then returns to the caller's EndSubItem.
    /// </summary>
    private static rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking ReadArena_Role_Ranking(rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            case 1:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking(), reader: source); }
                obj . isNpc = source . ReadBoolean()
                ;
                break;
            case 2:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking(), reader: source); }
                obj . roleId = source . ReadInt64()
                ;
                break;
            case 3:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking(), reader: source); }
                {
                    var tmp = obj;
                    var __ = source.ReadString();
                    // A null from ReadString leaves admiralName unchanged, and the same rule
                    // applies to admiralAvatar and roleAddress below.
                    if (__ != null)
                        tmp.admiralName = __;
                    else
                        { }
                }
                break;
            case 4:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking(), reader: source); }
                {
                    var tmp = obj;
                    var __ = source.ReadString();
                    if (__ != null)
                        tmp.admiralAvatar = __;
                    else
                        { }
                }
                break;
            case 5:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking(), reader: source); }
                obj . ranking = source . ReadInt32()
                ;
                break;
            case 6:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking(), reader: source); }
                {
                    var tmp = obj;
                    var __ = source.ReadString();
                    if (__ != null)
                        tmp.roleAddress = __;
                    else
                        { }
                }
                break;
            default:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking(), reader: source); }
                source.SkipField();
                break;
        }
        if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking(), reader: source); }
        return obj;
    }
    /// <summary>
    /// Encodes a reward record as four optional int32 fields, each skipped when zero. A reward with
    /// all four at zero becomes an empty sub-message, which ReadArena_Reward still turns into an
    /// object through its final null check.
    /// </summary>
    private static void WriteArena_Reward(rennotia.GS2C_Arena_Info_Res.Arena_Reward obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Arena_Info_Res.Arena_Reward))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Info_Res.Arena_Reward), obj.GetType());
        }

            var typed_obj = obj;
            var field1_value = typed_obj.rank;
            if (field1_value != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(field1_value, dest);
            }
            var field2_value = typed_obj.arenaDiamond;
            if (field2_value != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(field2_value, dest);
            }
            var field3_value = typed_obj.arenaMoney;
            if (field3_value != default(int))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(field3_value, dest);
            }
            var field4_value = typed_obj.addContact;
            if (field4_value != default(int))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(field4_value, dest);
            }
    }
    /// <summary>
    /// When called from ReadGS2C_Arena_Info_Res, it receives the existing lastReward, so fields in
    /// the incoming block overwrite matching members and the rest keep their values. When obj is
    /// null, the object is created here.
    /// </summary>
    private static rennotia.GS2C_Arena_Info_Res.Arena_Reward ReadArena_Reward(rennotia.GS2C_Arena_Info_Res.Arena_Reward obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            case 1:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Info_Res.Arena_Reward(), reader: source); }
                obj . rank = source . ReadInt32()
                ;
                break;
            case 2:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Info_Res.Arena_Reward(), reader: source); }
                obj . arenaDiamond = source . ReadInt32()
                ;
                break;
            case 3:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Info_Res.Arena_Reward(), reader: source); }
                obj . arenaMoney = source . ReadInt32()
                ;
                break;
            case 4:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Info_Res.Arena_Reward(), reader: source); }
                obj . addContact = source . ReadInt32()
                ;
                break;
            default:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Info_Res.Arena_Reward(), reader: source); }
                source.SkipField();
                break;
        }
        if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Info_Res.Arena_Reward(), reader: source); }
        return obj;
    }
    /// <summary>
    /// Encodes the arena info response and hands its nested reward and ranking entries to
    /// WriteArena_Reward and WriteArena_Role_Ranking. errorCode is always written; the other
    /// scalars are written only when non-zero.
    /// </summary>
    private static void WriteGS2C_Arena_Info_Res(rennotia.GS2C_Arena_Info_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Arena_Info_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Info_Res), obj.GetType());
        }

            var typed_obj = obj;
            var field1_value = typed_obj.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(field1_value, dest);
            var field2_value = typed_obj.roleRank;
            if (field2_value != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(field2_value, dest);
            }
            var field3_value = typed_obj.lastReward;
            // A null lastReward writes nothing for field 3. Otherwise StartSubItem opens a
            // length-prefixed block, the reward's fields are written into it, and EndSubItem
            // completes the prefix with the block's size.
            if (field3_value != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token_field3_value = ProtoWriter.StartSubItem(field3_value, dest);
                WriteArena_Reward(field3_value, dest);
                ProtoWriter.EndSubItem(token_field3_value, dest);
            }
            var field4_value = typed_obj.remainTime;
            if (field4_value != default(long))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt64(field4_value, dest);
            }
            var field5_value = typed_obj.challengeNum;
            if (field5_value != default(int))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(field5_value, dest);
            }
            var field6_value = typed_obj.buyNum;
            if (field6_value != default(int))
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(field6_value, dest);
            }
            var field7_value = typed_obj.girlId;
            if (field7_value != default(int))
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(field7_value, dest);
            }
            var field8_value = typed_obj.girlCloth;
            // girlCloth is written unpacked, with a field-8 header before every element. The list
            // [3, 7] becomes header 64, 3, header 64, 7, which the reader's non-packed branch
            // collects. A null list and an empty list both write nothing.
            if (field8_value != null)
            {
                var list8_vals = field8_value;
                foreach (var field8_value_item in list8_vals)
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(field8_value_item, dest);
                }
            }
            var field9_value = typed_obj.playerRanking;
            if (field9_value != null)
            {
                var list9_vals = field9_value;
                // Each ranking entry gets its own field-9 header, byte 74 for wire type String,
                // followed by its own length-prefixed sub-item, so entries can be read back one by
                // one.
                foreach (var field9_value_item in list9_vals)
                {
                    ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                    SubItemToken token_field9_value_item = ProtoWriter.StartSubItem(field9_value_item, dest);
                    WriteArena_Role_Ranking(field9_value_item, dest);
                    ProtoWriter.EndSubItem(token_field9_value_item, dest);
                }
            }
    }
    /// <summary>
    /// Decodes the arena info response. Field 3 merges into any existing lastReward, field 8
    /// accepts packed or unpacked ints, and field 9 reads each consecutive ranking entry as a
    /// separate sub-item.
    /// </summary>
    private static rennotia.GS2C_Arena_Info_Res ReadGS2C_Arena_Info_Res(rennotia.GS2C_Arena_Info_Res obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            case 1:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Info_Res(), reader: source); }
                obj . errorCode = source . ReadInt32()
                ;
                break;
            case 2:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Info_Res(), reader: source); }
                obj . roleRank = source . ReadInt32()
                ;
                break;
            case 3:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Info_Res(), reader: source); }
                {
                    var tmp = obj;
                    SubItemToken innerToken = ProtoReader.StartSubItem(source);
                    // Passing the current lastReward lets a repeated field 3 merge into one object
                    // instead of replacing it. When lastReward is null, ReadArena_Reward creates a
                    // new instance.
                    var __item = ReadArena_Reward(tmp.lastReward, source);
                    ProtoReader.EndSubItem(innerToken, source);
                    if (__item != null)
                        tmp.lastReward = __item;
                    else
                        { }
                }
                break;
            case 4:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Info_Res(), reader: source); }
                obj . remainTime = source . ReadInt64()
                ;
                break;
            case 5:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Info_Res(), reader: source); }
                obj . challengeNum = source . ReadInt32()
                ;
                break;
            case 6:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Info_Res(), reader: source); }
                obj . buyNum = source . ReadInt32()
                ;
                break;
            case 7:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Info_Res(), reader: source); }
                obj . girlId = source . ReadInt32()
                ;
                break;
            case 8:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Info_Res(), reader: source); }
                var list8 = obj . girlCloth;
                if (list8 == null) { list8 = new List<int>(); }
                // The writer emits field 8 unpacked, but a packed block with wire type String is
                // decoded here as well.
                if(source.WireType != WireType.String)
                {
                    // The same combining rule as attackCloth applies: only directly following
                    // field-8 headers are consumed in this loop.
                    var combiningKey = source.FieldNumber;
                    do
                    {
                        list8.Add(source.ReadInt32());
                    }
                    while (source.TryReadFieldHeader(combiningKey));
                }
                else
                {
                    SubItemToken innerToken = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        list8.Add(source . ReadInt32());
                    ProtoReader.EndSubItem(innerToken, source);
                }
                break;
            case 9:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Info_Res(), reader: source); }
                var list9 = obj . playerRanking;
                if (list9 == null) { list9 = new List<rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking>(); }
                // Reads every consecutive field-9 entry under one case. Each entry is bounded by
                // its own length prefix, so ReadArena_Role_Ranking stops at that entry's end.
                do
                {
                    var list4 = list9;
                    SubItemToken innerToken = ProtoReader.StartSubItem(source);
                    // Passing null means each list element is a fresh object created inside
                    // ReadArena_Role_Ranking, even when the sub-item is empty.
                    var __item = ReadArena_Role_Ranking(null, source);
                    ProtoReader.EndSubItem(innerToken, source);
                    list4.Add(__item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                break;
            default:
                if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Info_Res(), reader: source); }
                source.SkipField();
                break;
        }
        // Guarantees a non-null result for an empty info message, matching the other readers in
        // this class.
        if (obj == null) { ProtoReader.NoteObject(value: obj = new rennotia.GS2C_Arena_Info_Res(), reader: source); }
        return obj;
    }
}

#endregion
#pragma warning restore CS1591, CS0612
