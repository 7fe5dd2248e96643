/*
 * Encodes and decodes a group of server response messages to and from the protobuf wire format
 * using protobuf-net's ProtoWriter and ProtoReader, with one static Write and Read method for each
 * message type. Each writer first rejects any runtime subtype. It then emits the error code as
 * field 1 unconditionally, and each other scalar only when it differs from zero or false; lists
 * become one repeated field entry per element. Each reader walks field headers until none remain,
 * creates the target instance lazily and registers it with NoteObject when the first field
 * arrives, assigns known field numbers and skips unknown ones. When the input holds no fields at
 * all, the reader still creates and returns a fresh instance, so a null result never comes back.
 */
using System;
using System.Collections.Generic;

using rennotia;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize8 : TypeModel
{
    /// <summary>
    /// Writes the dating-list response as field 1 (error code) followed by one length-delimited
    /// field 2 entry per place. A null places list writes nothing for field 2, and so does an empty
    /// list, so the bytes do not show which of the two the sender had.
    /// </summary>
    private static void WriteGS2C_Girl_Dating_List_Res(GS2C_Girl_Dating_List_Res obj, ProtoWriter writer)
    {
        // The comparison is on the exact runtime type, not an "is" check, so a derived instance
        // goes to ThrowUnexpectedSubtype instead of being written with only the base fields this
        // method knows.
        if (obj.GetType() != typeof(GS2C_Girl_Dating_List_Res))
        {
            ThrowUnexpectedSubtype(typeof(GS2C_Girl_Dating_List_Res), obj.GetType());
        }
        // errorCode is written with no zero check, so field 1 is present in every encoded message.
        // Its header byte is 0x08 (1 << 3 | varint 0), and a value of 0 adds one byte 0x00, two
        // bytes in all. Because Int32 varints are sign-extended on the wire, a negative code such
        // as -1 takes ten bytes.
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        List<GS2C_Girl_Dating_List_Res.Dating_Place> places = obj.places;
        if (places != null)
        {
            List<GS2C_Girl_Dating_List_Res.Dating_Place> list = places;
            // The enumerator is disposed by the using block. Entries are written in list order,
            // and that order is what a reader sees.
            using (List<GS2C_Girl_Dating_List_Res.Dating_Place>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    GS2C_Girl_Dating_List_Res.Dating_Place place = enumerator.Current;
                    // Field 2 with WireType.String gives the header byte 0x12 (2 << 3 | 2). The
                    // place's own fields follow inside a length-prefixed block.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    // The token returned here must be passed back to EndSubItem after the nested
                    // write. The pair brackets the place's bytes so the writer can close the
                    // length-delimited block around them.
                    SubItemToken token = ProtoWriter.StartSubItem(place, writer);
                    WriteDating_Place(place, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
    }

    /// <summary>
    /// Reads a dating-list response. If obj is supplied, fields that arrive overwrite its values
    /// and fields that are absent keep them. If obj is null, an instance is created on demand, and
    /// the instance is returned either way.
    /// </summary>
    private static GS2C_Girl_Dating_List_Res ReadGS2C_Girl_Dating_List_Res(GS2C_Girl_Dating_List_Res obj, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns the next field number, or 0 once the current message or sub-item
        // has no more data, which ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    // An unknown field number still triggers creation, so a message made only of
                    // unrecognized fields still yields a registered instance.
                    if (obj == null)
                    {
                        GS2C_Girl_Dating_List_Res created = new GS2C_Girl_Dating_List_Res();
                        // NoteObject registers the new instance with the reader as soon as it
                        // exists, before any field is assigned. The null check means this happens
                        // once per read, at the first field.
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // SkipField consumes the unknown field's payload according to its wire type,
                    // so the next ReadFieldHeader starts at a real header.
                    reader.SkipField();
                }
                else
                {
                    if (obj == null)
                    {
                        GS2C_Girl_Dating_List_Res created = new GS2C_Girl_Dating_List_Res();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Starts from the places list already on obj, or from a new empty list when
                    // obj has none.
                    List<GS2C_Girl_Dating_List_Res.Dating_Place> list = obj.places;
                    if (list == null)
                    {
                        list = new List<GS2C_Girl_Dating_List_Res.Dating_Place>();
                    }
                    // The current field number is saved so the do-while below can keep taking
                    // consecutive field 2 entries without going back through the outer dispatch.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // Each place is a length-delimited block. The token bounds the nested read
                        // so ReadDating_Place stops at the block's end, where its own
                        // ReadFieldHeader returns 0.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null means every entry is read into a new Dating_Place, not
                        // merged into an earlier one.
                        GS2C_Girl_Dating_List_Res.Dating_Place item = ReadDating_Place(null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // The loop condition uses TryReadFieldHeader, which takes the next header
                        // only when it is field 2 again. Any other header is left for the outer
                        // loop. For example, the headers 12 ... 12 ... 08 read two places in this
                        // loop, and the error code is read after it.
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
            }
            else
            {
                if (obj == null)
                {
                    GS2C_Girl_Dating_List_Res created = new GS2C_Girl_Dating_List_Res();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // A repeated field 1 simply overwrites, so the last occurrence wins.
                obj.errorCode = reader.ReadInt32();
            }
        }
        // This branch is reached only when no header was read at all, for example a zero-length
        // payload. The caller then gets a new registered instance whose fields keep their
        // defaults.
        if (obj == null)
        {
            GS2C_Girl_Dating_List_Res created = new GS2C_Girl_Dating_List_Res();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes the dating-start response as the error code, then taskId only when it is nonzero. An
    /// errorCode 0 and taskId 0 message encodes as just 08 00.
    /// </summary>
    private static void WriteGS2C_Girl_Dating_Start_Res(GS2C_Girl_Dating_Start_Res obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GS2C_Girl_Dating_Start_Res))
        {
            ThrowUnexpectedSubtype(typeof(GS2C_Girl_Dating_Start_Res), obj.GetType());
        }
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int taskId = obj.taskId;
        // A zero taskId is omitted. Reading that message into a new instance gives 0 again, but
        // reading it into an existing obj leaves obj's previous taskId as it was, because no field
        // 2 arrives to overwrite it.
        if (taskId != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(taskId, writer);
        }
    }

    /// <summary>
    /// Reads a dating-start response, dispatching field 1 to errorCode and field 2 to taskId and
    /// skipping any other field. It uses the same lazy creation and merge-into-obj rules as the
    /// other readers here.
    /// </summary>
    private static GS2C_Girl_Dating_Start_Res ReadGS2C_Girl_Dating_Start_Res(GS2C_Girl_Dating_Start_Res obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (obj == null)
                    {
                        GS2C_Girl_Dating_Start_Res created = new GS2C_Girl_Dating_Start_Res();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                }
                else
                {
                    if (obj == null)
                    {
                        GS2C_Girl_Dating_Start_Res created = new GS2C_Girl_Dating_Start_Res();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 2 is read as a 32-bit varint, which matches the WriteInt32 used for
                    // taskId on the write side.
                    obj.taskId = reader.ReadInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    GS2C_Girl_Dating_Start_Res created = new GS2C_Girl_Dating_Start_Res();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // The error code is read whenever it appears. Since the writer always emits it, a
                // well-formed message always sets it.
                obj.errorCode = reader.ReadInt32();
            }
        }
        if (obj == null)
        {
            GS2C_Girl_Dating_Start_Res created = new GS2C_Girl_Dating_Start_Res();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes the intimacy-add response: field 1 always, then fields 2 to 6 (sourceId, roleGirlId,
    /// addIntimacy, itemId, isFirstGet) in ascending order, each only when it is not zero or false.
    /// </summary>
    private static void WriteGS2C_Girl_Intimacy_Add_Res(GS2C_Girl_Intimacy_Add_Res obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GS2C_Girl_Intimacy_Add_Res))
        {
            ThrowUnexpectedSubtype(typeof(GS2C_Girl_Intimacy_Add_Res), obj.GetType());
        }
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int sourceId = obj.sourceId;
        if (sourceId != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(sourceId, writer);
        }
        long roleGirlId = obj.roleGirlId;
        // roleGirlId is a 64-bit value, so it is compared against 0L and written with WriteInt64.
        // Field 3 as a varint has the header byte 0x18.
        if (roleGirlId != 0L)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt64(roleGirlId, writer);
        }
        int addIntimacy = obj.addIntimacy;
        if (addIntimacy != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(addIntimacy, writer);
        }
        int itemId = obj.itemId;
        if (itemId != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(itemId, writer);
        }
        bool isFirstGet = obj.isFirstGet;
        // The flag is written only when true. It then encodes as the header 0x30 (6 << 3 | 0)
        // followed by 0x01, and a false flag adds no bytes.
        if (isFirstGet)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isFirstGet, writer);
        }
    }

    /// <summary>
    /// Reads the intimacy-add response. The nested checks test field numbers 1 to 6 in turn, and
    /// any other number reaches the innermost branch, which skips it. Field order in the input does
    /// not matter, because each header is dispatched on its own.
    /// </summary>
    private static GS2C_Girl_Intimacy_Add_Res ReadGS2C_Girl_Intimacy_Add_Res(GS2C_Girl_Intimacy_Add_Res obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (field != 3)
                    {
                        if (field != 4)
                        {
                            if (field != 5)
                            {
                                if (field != 6)
                                {
                                    if (obj == null)
                                    {
                                        GS2C_Girl_Intimacy_Add_Res created = new GS2C_Girl_Intimacy_Add_Res();
                                        ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }
                                    // An unrecognized field is skipped, so bytes from fields
                                    // beyond 6 do not stop the read.
                                    reader.SkipField();
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        GS2C_Girl_Intimacy_Add_Res created = new GS2C_Girl_Intimacy_Add_Res();
                                        ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }
                                    // ReadBoolean reads the varint payload of field 6, which the
                                    // writer above only ever emits as true.
                                    obj.isFirstGet = reader.ReadBoolean();
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    GS2C_Girl_Intimacy_Add_Res created = new GS2C_Girl_Intimacy_Add_Res();
                                    ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                // itemId comes from field 5. Since a zero itemId is never written,
                                // a fresh instance keeps 0 whenever field 5 is absent.
                                obj.itemId = reader.ReadInt32();
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                GS2C_Girl_Intimacy_Add_Res created = new GS2C_Girl_Intimacy_Add_Res();
                                ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // addIntimacy comes from field 4 as a 32-bit varint.
                            obj.addIntimacy = reader.ReadInt32();
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            GS2C_Girl_Intimacy_Add_Res created = new GS2C_Girl_Intimacy_Add_Res();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Field 3 is read as 64-bit, which matches the WriteInt64 used for
                        // roleGirlId on the write side.
                        obj.roleGirlId = reader.ReadInt64();
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        GS2C_Girl_Intimacy_Add_Res created = new GS2C_Girl_Intimacy_Add_Res();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // sourceId comes from field 2.
                    obj.sourceId = reader.ReadInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    GS2C_Girl_Intimacy_Add_Res created = new GS2C_Girl_Intimacy_Add_Res();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.errorCode = reader.ReadInt32();
            }
        }
        if (obj == null)
        {
            GS2C_Girl_Intimacy_Add_Res created = new GS2C_Girl_Intimacy_Add_Res();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes the intimacy level-up response: the error code always, then roleGirlId and six 32-bit
    /// values as fields 2 to 8, each only when nonzero. For example, errorCode 0, roleGirlId 7,
    /// oldRank 2, newRank 3 with everything else 0 encodes as 08 00 10 07 18 02 20 03.
    /// </summary>
    private static void WriteGS2C_Girl_Intimacy_Level_Up_Res(GS2C_Girl_Intimacy_Level_Up_Res obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GS2C_Girl_Intimacy_Level_Up_Res))
        {
            ThrowUnexpectedSubtype(typeof(GS2C_Girl_Intimacy_Level_Up_Res), obj.GetType());
        }
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        long roleGirlId = obj.roleGirlId;
        // The 64-bit id on this message is field 2. On the intimacy-add message the same name uses
        // field 3, so the numbers are per message and cannot be copied between methods.
        if (roleGirlId != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(roleGirlId, writer);
        }
        int oldRank = obj.oldRank;
        if (oldRank != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(oldRank, writer);
        }
        int newRank = obj.newRank;
        if (newRank != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(newRank, writer);
        }
        int oldIntimacy = obj.oldIntimacy;
        if (oldIntimacy != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(oldIntimacy, writer);
        }
        int newIntimacy = obj.newIntimacy;
        if (newIntimacy != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(newIntimacy, writer);
        }
        // The reward id and count go to fields 7 and 8 independently, so a nonzero count can be
        // written while the id is omitted, and the reverse.
        int rewardItemId = obj.rewardItemId;
        if (rewardItemId != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardItemId, writer);
        }
        int rewardItemCount = obj.rewardItemCount;
        if (rewardItemCount != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardItemCount, writer);
        }
    }

    /// <summary>
    /// Reads the level-up response. The if-chain checks field numbers 1 through 8, and everything
    /// else is skipped. Values that are absent keep whatever obj already held, or the defaults of a
    /// newly created instance.
    /// </summary>
    private static GS2C_Girl_Intimacy_Level_Up_Res ReadGS2C_Girl_Intimacy_Level_Up_Res(GS2C_Girl_Intimacy_Level_Up_Res obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (field != 3)
                    {
                        if (field != 4)
                        {
                            if (field != 5)
                            {
                                if (field != 6)
                                {
                                    if (field != 7)
                                    {
                                        if (field != 8)
                                        {
                                            if (obj == null)
                                            {
                                                GS2C_Girl_Intimacy_Level_Up_Res created = new GS2C_Girl_Intimacy_Level_Up_Res();
                                                ProtoReader.NoteObject(created, reader);
                                                obj = created;
                                            }
                                            // Skipping keeps the reader aligned when the payload
                                            // carries field numbers above 8.
                                            reader.SkipField();
                                        }
                                        else
                                        {
                                            if (obj == null)
                                            {
                                                GS2C_Girl_Intimacy_Level_Up_Res created = new GS2C_Girl_Intimacy_Level_Up_Res();
                                                ProtoReader.NoteObject(created, reader);
                                                obj = created;
                                            }
                                            // Field 8 fills rewardItemCount.
                                            obj.rewardItemCount = reader.ReadInt32();
                                        }
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            GS2C_Girl_Intimacy_Level_Up_Res created = new GS2C_Girl_Intimacy_Level_Up_Res();
                                            ProtoReader.NoteObject(created, reader);
                                            obj = created;
                                        }
                                        // Field 7 fills rewardItemId.
                                        obj.rewardItemId = reader.ReadInt32();
                                    }
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        GS2C_Girl_Intimacy_Level_Up_Res created = new GS2C_Girl_Intimacy_Level_Up_Res();
                                        ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }
                                    // Field 6 fills newIntimacy.
                                    obj.newIntimacy = reader.ReadInt32();
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    GS2C_Girl_Intimacy_Level_Up_Res created = new GS2C_Girl_Intimacy_Level_Up_Res();
                                    ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                // Field 5 fills oldIntimacy.
                                obj.oldIntimacy = reader.ReadInt32();
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                GS2C_Girl_Intimacy_Level_Up_Res created = new GS2C_Girl_Intimacy_Level_Up_Res();
                                ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // Field 4 fills newRank.
                            obj.newRank = reader.ReadInt32();
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            GS2C_Girl_Intimacy_Level_Up_Res created = new GS2C_Girl_Intimacy_Level_Up_Res();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Field 3 fills oldRank.
                        obj.oldRank = reader.ReadInt32();
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        GS2C_Girl_Intimacy_Level_Up_Res created = new GS2C_Girl_Intimacy_Level_Up_Res();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 2 is read with ReadInt64, to match its 64-bit write.
                    obj.roleGirlId = reader.ReadInt64();
                }
            }
            else
            {
                if (obj == null)
                {
                    GS2C_Girl_Intimacy_Level_Up_Res created = new GS2C_Girl_Intimacy_Level_Up_Res();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.errorCode = reader.ReadInt32();
            }
        }
        if (obj == null)
        {
            GS2C_Girl_Intimacy_Level_Up_Res created = new GS2C_Girl_Intimacy_Level_Up_Res();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes the task response. Unlike most other scalars in this set, girlId (field 2) is written
    /// even when zero. The task ids follow as repeated field 3 entries.
    /// </summary>
    private static void WriteGS2C_Girl_Task_Res(GS2C_Girl_Task_Res obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GS2C_Girl_Task_Res))
        {
            ThrowUnexpectedSubtype(typeof(GS2C_Girl_Task_Res), obj.GetType());
        }
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int girlId = obj.girlId;
        // With both fields unconditional, the smallest possible message is 08 00 10 00.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(girlId, writer);
        // The ids are written unpacked: each element gets its own header 0x18 (3 << 3 | 0). For
        // example, [4, 9] encodes as 18 04 18 09, and a null or empty list adds nothing.
        List<int> taskIds = obj.taskIdLst;
        if (taskIds != null)
        {
            List<int> list = taskIds;
            using (List<int>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    int taskId = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(taskId, writer);
                }
            }
        }
    }

    /// <summary>
    /// Reads the task response. Field 3 is accepted in both packed and unpacked form, so it can
    /// decode this writer's unpacked output as well as a packed encoding of the same ids.
    /// </summary>
    private static GS2C_Girl_Task_Res ReadGS2C_Girl_Task_Res(GS2C_Girl_Task_Res obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (field != 3)
                    {
                        if (obj == null)
                        {
                            GS2C_Girl_Task_Res created = new GS2C_Girl_Task_Res();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Unknown fields are skipped and do not end the read.
                        reader.SkipField();
                    }
                    else
                    {
                        if (obj == null)
                        {
                            GS2C_Girl_Task_Res created = new GS2C_Girl_Task_Res();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Starts from the id list already on obj, or from a new empty list when
                        // obj has none.
                        List<int> list = obj.taskIdLst;
                        if (list == null)
                        {
                            list = new List<int>();
                        }
                        // WireType.String on field 3 means the packed form: a single
                        // length-prefixed block of varints in place of one header per value.
                        if (reader.WireType == WireType.String)
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // HasSubValue stays true while bytes remain inside the block. For
                            // example, 1A 02 04 09 (header 3 << 3 | 2, length 2) yields 4 and then
                            // 9.
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                list.Add(reader.ReadInt32());
                            }
                            // EndSubItem closes the packed block, so the outer loop resumes at the
                            // first byte after it.
                            ProtoReader.EndSubItem(token, reader);
                        }
                        else
                        {
                            // In the unpacked form the first value's header has already been read.
                            // The do-while takes that value, then more field 3 entries for as long
                            // as they follow one another.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                list.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        GS2C_Girl_Task_Res created = new GS2C_Girl_Task_Res();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // girlId is overwritten by each field 2 that arrives.
                    obj.girlId = reader.ReadInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    GS2C_Girl_Task_Res created = new GS2C_Girl_Task_Res();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // The error code from field 1 is assigned the same way as in every other reader
                // here.
                obj.errorCode = reader.ReadInt32();
            }
        }
        if (obj == null)
        {
            GS2C_Girl_Task_Res created = new GS2C_Girl_Task_Res();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes the GM send-email response, which carries only the error code. Every message is
    /// therefore the two-byte-or-longer field 1 entry, for example 08 00 for code 0.
    /// </summary>
    private static void WriteGS2C_GM_Send_Email_Res(GS2C_GM_Send_Email_Res obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GS2C_GM_Send_Email_Res))
        {
            ThrowUnexpectedSubtype(typeof(GS2C_GM_Send_Email_Res), obj.GetType());
        }
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
    }

    /// <summary>
    /// Reads the GM send-email response. Field 1 is the only known field, and every other field is
    /// skipped.
    /// </summary>
    private static GS2C_GM_Send_Email_Res ReadGS2C_GM_Send_Email_Res(GS2C_GM_Send_Email_Res obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (obj == null)
                {
                    GS2C_GM_Send_Email_Res created = new GS2C_GM_Send_Email_Res();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Skipped fields still cause the instance to be created first, so the result is
                // never null.
                reader.SkipField();
            }
            else
            {
                if (obj == null)
                {
                    GS2C_GM_Send_Email_Res created = new GS2C_GM_Send_Email_Res();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // With the writer always emitting field 1, a round-tripped message always sets
                // errorCode.
                obj.errorCode = reader.ReadInt32();
            }
        }
        // This branch covers input with no fields at all.
        if (obj == null)
        {
            GS2C_GM_Send_Email_Res created = new GS2C_GM_Send_Email_Res();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes the get-money response as the error code followed by money as field 2, the latter
    /// only when nonzero.
    /// </summary>
    private static void WriteGS2C_Grant_GetMoney_Res(GS2C_Grant_GetMoney_Res obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GS2C_Grant_GetMoney_Res))
        {
            ThrowUnexpectedSubtype(typeof(GS2C_Grant_GetMoney_Res), obj.GetType());
        }
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int money = obj.money;
        // A zero amount is left out. For example, code 0 with money 0 encodes as 08 00, while
        // money 150 adds 10 96 01, since 150 needs two varint bytes.
        if (money != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(money, writer);
        }
    }

    /// <summary>
    /// Reads the get-money response. Field 1 goes to errorCode, field 2 goes to money, and any
    /// other field is skipped.
    /// </summary>
    private static GS2C_Grant_GetMoney_Res ReadGS2C_Grant_GetMoney_Res(GS2C_Grant_GetMoney_Res obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (obj == null)
                    {
                        GS2C_Grant_GetMoney_Res created = new GS2C_Grant_GetMoney_Res();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                }
                else
                {
                    if (obj == null)
                    {
                        GS2C_Grant_GetMoney_Res created = new GS2C_Grant_GetMoney_Res();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // money is read as a 32-bit varint, which matches WriteInt32 on the write
                    // side.
                    obj.money = reader.ReadInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    GS2C_Grant_GetMoney_Res created = new GS2C_Grant_GetMoney_Res();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.errorCode = reader.ReadInt32();
            }
        }
        if (obj == null)
        {
            GS2C_Grant_GetMoney_Res created = new GS2C_Grant_GetMoney_Res();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes the get-oil response: the error code always, then oil as field 2 only when nonzero.
    /// The layout matches the get-money response, with oil in place of money.
    /// </summary>
    private static void WriteGS2C_Grant_GetOil_Res(GS2C_Grant_GetOil_Res obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GS2C_Grant_GetOil_Res))
        {
            ThrowUnexpectedSubtype(typeof(GS2C_Grant_GetOil_Res), obj.GetType());
        }
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int oil = obj.oil;
        // A zero oil value writes nothing, so readers see it only as an absent field 2.
        if (oil != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(oil, writer);
        }
    }

    /// <summary>
    /// Reads the get-oil response with the same two-field dispatch as the money readers. An absent
    /// field 2 leaves oil unchanged on a supplied obj.
    /// </summary>
    private static GS2C_Grant_GetOil_Res ReadGS2C_Grant_GetOil_Res(GS2C_Grant_GetOil_Res obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (obj == null)
                    {
                        GS2C_Grant_GetOil_Res created = new GS2C_Grant_GetOil_Res();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                }
                else
                {
                    if (obj == null)
                    {
                        GS2C_Grant_GetOil_Res created = new GS2C_Grant_GetOil_Res();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // oil is taken from field 2 as a 32-bit varint.
                    obj.oil = reader.ReadInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    GS2C_Grant_GetOil_Res created = new GS2C_Grant_GetOil_Res();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.errorCode = reader.ReadInt32();
            }
        }
        if (obj == null)
        {
            GS2C_Grant_GetOil_Res created = new GS2C_Grant_GetOil_Res();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes the receive-money response. Its wire layout is the same as the get-money response:
    /// field 1 always, field 2 only when nonzero.
    /// </summary>
    private static void WriteGS2C_Grant_ReceiveMoney_Res(GS2C_Grant_ReceiveMoney_Res obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GS2C_Grant_ReceiveMoney_Res))
        {
            ThrowUnexpectedSubtype(typeof(GS2C_Grant_ReceiveMoney_Res), obj.GetType());
        }
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int money = obj.money;
        // Omitted when zero, as with the other amount fields in this file.
        if (money != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(money, writer);
        }
    }

    /// <summary>
    /// Reads the receive-money response: field 1 to errorCode, field 2 to money, and other fields
    /// skipped. A message with no fields returns a new default instance.
    /// </summary>
    private static GS2C_Grant_ReceiveMoney_Res ReadGS2C_Grant_ReceiveMoney_Res(GS2C_Grant_ReceiveMoney_Res obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (obj == null)
                    {
                        GS2C_Grant_ReceiveMoney_Res created = new GS2C_Grant_ReceiveMoney_Res();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                }
                else
                {
                    if (obj == null)
                    {
                        GS2C_Grant_ReceiveMoney_Res created = new GS2C_Grant_ReceiveMoney_Res();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // money comes from field 2, and a later duplicate field 2 overwrites an
                    // earlier one.
                    obj.money = reader.ReadInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    GS2C_Grant_ReceiveMoney_Res created = new GS2C_Grant_ReceiveMoney_Res();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.errorCode = reader.ReadInt32();
            }
        }
        if (obj == null)
        {
            GS2C_Grant_ReceiveMoney_Res created = new GS2C_Grant_ReceiveMoney_Res();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes the receive-oil response as the error code and then oil as field 2, the same layout
    /// as the get-oil response.
    /// </summary>
    private static void WriteGS2C_Grant_ReceiveOil_Res(GS2C_Grant_ReceiveOil_Res obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GS2C_Grant_ReceiveOil_Res))
        {
            ThrowUnexpectedSubtype(typeof(GS2C_Grant_ReceiveOil_Res), obj.GetType());
        }
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int oil = obj.oil;
        // A zero oil amount is not written, so the encoded message shrinks to the field 1 entry
        // alone.
        if (oil != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(oil, writer);
        }
    }
}
