/*
 * Converts several server response messages and their nested entries between objects and the
 * protobuf wire format, as part of a TypeModel that has a Write method and a Read method for each
 * message type. Every Write method first rejects an object whose runtime type is not exactly the
 * expected class. It then emits each field as a numbered header plus a value, and wraps each
 * element of a repeated message field in a length-prefixed sub-item filled by the matching nested
 * writer. Every Read method loops over field headers until its current scope ends, creates the
 * target lazily and registers it with the reader, dispatches by field number and skips unknown
 * fields. Repeated nested fields are read by calling the nested reader once per consecutive
 * record, bracketed by StartSubItem and EndSubItem.
 */
using System;
using global::System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize7 : TypeModel
{
    /// <summary>
    /// Fills a chest entry from the reader's current scope. Passing null asks for a new object,
    /// which is created as soon as any field arrives, known or unknown, and also at the end when
    /// the scope was empty, so the result is never null. The list reader below passes null so that
    /// each record becomes its own object. A caller-supplied instance is filled in place, and only
    /// the fields present on the wire are overwritten.
    /// </summary>
    private static global::rennotia.GS2C_Chest_Get_list_Res.ChestInfo ReadChestInfo(global::rennotia.GS2C_Chest_Get_list_Res.ChestInfo instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 when the current message or sub-item is exhausted, which ends
        // the loop. Field numbers are positive, so every real header keeps the loop running.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // Creation sits inside each case rather than before the loop so that a
                        // non-null instance passed in is kept. NoteObject registers the new object
                        // with the reader right after construction, before any of its fields are
                        // assigned.
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Chest_Get_list_Res.ChestInfo();
                            ProtoReader.NoteObject(instance, source);
                        }

                        // Field 1 is a plain varint: the bytes 08 05 set chestType to 5. If the
                        // same field number appears again later, the later value overwrites the
                        // earlier one.
                        instance.chestType = source.ReadInt32();
                        break;
                    }

                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Chest_Get_list_Res.ChestInfo();
                            ProtoReader.NoteObject(instance, source);
                        }

                        // cost1 and cost10 (fields 2 and 3) are independent int32 varints. This
                        // code never derives one from the other.
                        instance.cost1 = source.ReadInt32();
                        break;
                    }

                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Chest_Get_list_Res.ChestInfo();
                            ProtoReader.NoteObject(instance, source);
                        }

                        instance.cost10 = source.ReadInt32();
                        break;
                    }

                case 4:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Chest_Get_list_Res.ChestInfo();
                            ProtoReader.NoteObject(instance, source);
                        }

                        // freeLeftTime is the only 64-bit field in this entry and is read with
                        // ReadInt64, so a value above the int32 range, such as 3000000000, is kept
                        // whole.
                        instance.freeLeftTime = source.ReadInt64();
                        break;
                    }

                case 5:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Chest_Get_list_Res.ChestInfo();
                            ProtoReader.NoteObject(instance, source);
                        }

                        instance.discount = source.ReadInt32();
                        break;
                    }

                case 6:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Chest_Get_list_Res.ChestInfo();
                            ProtoReader.NoteObject(instance, source);
                        }

                        string value;
                        // The assignment is guarded, so a null result leaves showCloths at its
                        // previous value instead of clearing it. An empty string is not null and
                        // is assigned.
                        if ((value = source.ReadString()) != null)
                        {
                            instance.showCloths = value;
                        }

                        break;
                    }

                case 7:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Chest_Get_list_Res.ChestInfo();
                            ProtoReader.NoteObject(instance, source);
                        }

                        // Uses the same guard as showCloths: activityName is only replaced when
                        // ReadString yields a non-null value.
                        string value;
                        if ((value = source.ReadString()) != null)
                        {
                            instance.activityName = value;
                        }

                        break;
                    }

                // An unknown field number, for example 8, is consumed by SkipField according to
                // its wire type. Messages carrying extra fields therefore still parse, and the
                // loop resumes at the next header.
                default:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Chest_Get_list_Res.ChestInfo();
                            ProtoReader.NoteObject(instance, source);
                        }

                        source.SkipField();
                        break;
                    }
            }
        }

        // An empty scope, such as a zero-length nested record, never enters the loop, so the
        // object is created here to keep the return value non-null.
        if (instance == null)
        {
            instance = new global::rennotia.GS2C_Chest_Get_list_Res.ChestInfo();
            ProtoReader.NoteObject(instance, source);
        }

        return instance;
    }

    /// <summary>
    /// Writes a chest list response in field order 1 to 4. errorCode, getChestType and countTime
    /// are written even when zero, so their headers are always present. The list adds one field-2
    /// record per element, and nothing when it is null or empty.
    /// </summary>
    private static void WriteGS2C_Chest_Get_list_Res(global::rennotia.GS2C_Chest_Get_list_Res instance, global::ProtoBuf.ProtoWriter dest)
    {
        // The comparison is on the exact runtime type. An instance of a subclass is rejected
        // through ThrowUnexpectedSubtype rather than written with only the base fields.
        if ((object)(instance.GetType()) != (object)typeof(global::rennotia.GS2C_Chest_Get_list_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Chest_Get_list_Res), instance.GetType());
        }

        {
            int num = instance.errorCode;
            // The header byte for field 1 as a varint is (1 << 3) | 0 = 0x08. A negative errorCode
            // such as -1 becomes a ten-byte varint under standard protobuf int32 encoding.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }

        {
            List<global::rennotia.GS2C_Chest_Get_list_Res.ChestInfo> chestInfo = instance.chestInfo;
            if (chestInfo != null)
            {
                // Iteration uses List's own enumerator, so adding or removing elements during the
                // write makes the next MoveNext throw InvalidOperationException.
                using (List<global::rennotia.GS2C_Chest_Get_list_Res.ChestInfo>.Enumerator enumerator = chestInfo.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        global::rennotia.GS2C_Chest_Get_list_Res.ChestInfo current = enumerator.Current;
                        // Each element gets its own header with tag (2 << 3) | 2 = 0x12, so the
                        // list goes out as repeated length-delimited records rather than one
                        // block.
                        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                        // EndSubItem completes the record's length prefix once WriteChestInfo has
                        // written the body. The token must go back to the same writer, and the
                        // Start, body, End order must stay paired for every element.
                        SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                        WriteChestInfo(current, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }
        {
            // There is no zero check here, unlike the nested writers below: getChestType 0 is
            // still sent, as the two bytes 0x18 0x00.
            int num = instance.getChestType;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }

        {
            // countTime is written with WriteInt64 under tag 0x20 (field 4, varint), matching the
            // ReadInt64 in the reader below.
            long num = instance.countTime;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt64(num, dest);
        }
    }

    /// <summary>
    /// Reads the outer chest list response using the same rules as ReadChestInfo: the object is
    /// created lazily and registered, unknown fields are skipped, and the result is never null.
    /// Field 2 is handled as a run of nested chest entries, and the two scalar fields 3 and 4 are
    /// read as int32 and int64.
    /// </summary>
    private static global::rennotia.GS2C_Chest_Get_list_Res ReadGS2C_Chest_Get_list_Res(global::rennotia.GS2C_Chest_Get_list_Res instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Chest_Get_list_Res();
                            ProtoReader.NoteObject(instance, source);
                        }

                        instance.errorCode = source.ReadInt32();
                        break;
                    }

                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Chest_Get_list_Res();
                            ProtoReader.NoteObject(instance, source);
                        }

                        List<global::rennotia.GS2C_Chest_Get_list_Res.ChestInfo> chestInfo = instance.chestInfo;
                        if (chestInfo == null)
                        {
                            chestInfo = new List<global::rennotia.GS2C_Chest_Get_list_Res.ChestInfo>();
                        }

                        // The current field number is kept so that TryReadFieldHeader only
                        // consumes headers that repeat field 2. Any other header is left for the
                        // outer ReadFieldHeader loop. For example, with fields 2, 2, 2, 3 on the
                        // wire, three entries are read here, and field 3 then goes through the
                        // outer switch. If field-2 records are interleaved with other fields, this
                        // case is entered again for each separate run.
                        int startField2 = source.FieldNumber;
                        do
                        {
                            // load sub-message inline
                            List<global::rennotia.GS2C_Chest_Get_list_Res.ChestInfo> list = chestInfo;
                            // StartSubItem reads the record's length prefix and limits the reader
                            // to that record, so the loop inside ReadChestInfo stops at the
                            // record's end instead of running into the outer message. EndSubItem
                            // restores the outer limit and must receive the same token.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing null makes every record a fresh ChestInfo. A zero-length
                            // record still yields an object, so one element is added per field-2
                            // record.
                            global::rennotia.GS2C_Chest_Get_list_Res.ChestInfo chestInfo2 = ReadChestInfo(null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(chestInfo2);
                        } while (source.TryReadFieldHeader(startField2));

                        break;
                    }

                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Chest_Get_list_Res();
                            ProtoReader.NoteObject(instance, source);
                        }

                        instance.getChestType = source.ReadInt32();
                        break;
                    }

                case 4:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Chest_Get_list_Res();
                            ProtoReader.NoteObject(instance, source);
                        }

                        instance.countTime = source.ReadInt64();
                        break;
                    }

                default:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Chest_Get_list_Res();
                            ProtoReader.NoteObject(instance, source);
                        }

                        source.SkipField();
                        break;
                    }
            }
        }

        // This covers a response with no fields at all: an empty buffer still yields a new,
        // registered object.
        if (instance == null)
        {
            instance = new global::rennotia.GS2C_Chest_Get_list_Res();
            ProtoReader.NoteObject(instance, source);
        }

        return instance;
    }

    /// <summary>
    /// Writes only the body of a reward entry; the header and the sub-item bracketing come from
    /// WriteGS2C_Chest_Open_Res. Each of the three fields is omitted when zero. Rewards with
    /// rewardType 3, rewardItem 0 and rewardCount 10 encode as 08 03 18 0A, and an all-zero reward
    /// writes an empty body.
    /// </summary>
    private static void WriteChestReward(global::rennotia.GS2C_Chest_Open_Res.ChestReward instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)(instance.GetType()) != (object)typeof(global::rennotia.GS2C_Chest_Open_Res.ChestReward))
        {
            // A subclass instance is rejected here as well, before any byte of the reward body is
            // written.
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Chest_Open_Res.ChestReward), instance.GetType());
        }

        {
            int num = instance.rewardType;
            // Zero is the skip value. A reader sees no header for this field and leaves it at
            // whatever value the new object starts with.
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
        }

        {
            int num = instance.rewardItem;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
        }

        {
            int num = instance.rewardCount;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
        }
    }

    /// <summary>
    /// Mirrors WriteChestReward: fields 1 to 3 are int32 varints. Absent fields are not touched and
    /// unknown ones are skipped. A null instance yields a new object even when the record is empty.
    /// </summary>
    private static global::rennotia.GS2C_Chest_Open_Res.ChestReward ReadChestReward(global::rennotia.GS2C_Chest_Open_Res.ChestReward instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // When called from ReadGS2C_Chest_Open_Res, the loop ends at the limit set by
        // StartSubItem, so only this reward's bytes are consumed.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Chest_Open_Res.ChestReward();
                            ProtoReader.NoteObject(instance, source);
                        }

                        instance.rewardType = source.ReadInt32();
                        break;
                    }

                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Chest_Open_Res.ChestReward();
                            ProtoReader.NoteObject(instance, source);
                        }

                        instance.rewardItem = source.ReadInt32();
                        break;
                    }

                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Chest_Open_Res.ChestReward();
                            ProtoReader.NoteObject(instance, source);
                        }

                        instance.rewardCount = source.ReadInt32();
                        break;
                    }

                default:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Chest_Open_Res.ChestReward();
                            ProtoReader.NoteObject(instance, source);
                        }

                        // Unknown fields inside a reward are skipped within the record's own
                        // limit, so they cannot swallow bytes belonging to the next reward.
                        source.SkipField();
                        break;
                    }
            }
        }

        if (instance == null)
        {
            instance = new global::rennotia.GS2C_Chest_Open_Res.ChestReward();
            ProtoReader.NoteObject(instance, source);
        }

        return instance;
    }

    /// <summary>
    /// Writes an open-chest response. errorCode is always written; rewards go out as unpacked
    /// field-2 records through WriteChestReward, and fromType is written only when non-zero. A
    /// response with errorCode 0, an empty reward list and fromType 0 is just the two bytes 08 00.
    /// </summary>
    private static void WriteGS2C_Chest_Open_Res(global::rennotia.GS2C_Chest_Open_Res instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)(instance.GetType()) != (object)typeof(global::rennotia.GS2C_Chest_Open_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Chest_Open_Res), instance.GetType());
        }

        {
            int num = instance.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }

        {
            List<global::rennotia.GS2C_Chest_Open_Res.ChestReward> chestReward = instance.chestReward;
            if (chestReward != null)
            {
                using (List<global::rennotia.GS2C_Chest_Open_Res.ChestReward>.Enumerator enumerator = chestReward.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        global::rennotia.GS2C_Chest_Open_Res.ChestReward current = enumerator.Current;
                        // Uses the same record layout as the chest list: tag 0x12, then a length
                        // prefix completed by EndSubItem after WriteChestReward. A reward with
                        // all-zero fields still produces the two-byte record 12 00.
                        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                        WriteChestReward(current, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }
        {
            int num = instance.fromType;
            // Unlike errorCode, fromType 0 is dropped from the output, so a reader cannot tell an
            // explicit 0 from an absent field.
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
        }
    }

    /// <summary>
    /// Reads an open-chest response: int32 fields 1 and 3, and field 2 as a run of nested rewards,
    /// with the same lazy creation, registration and skipping rules as the other readers.
    /// </summary>
    private static global::rennotia.GS2C_Chest_Open_Res ReadGS2C_Chest_Open_Res(global::rennotia.GS2C_Chest_Open_Res instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Chest_Open_Res();
                            ProtoReader.NoteObject(instance, source);
                        }

                        instance.errorCode = source.ReadInt32();
                        break;
                    }

                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Chest_Open_Res();
                            ProtoReader.NoteObject(instance, source);
                        }

                        List<global::rennotia.GS2C_Chest_Open_Res.ChestReward> chestReward = instance.chestReward;
                        if (chestReward == null)
                        {
                            chestReward = new List<global::rennotia.GS2C_Chest_Open_Res.ChestReward>();
                        }

                        // Keeps the header number so that only directly following field-2 headers
                        // continue the run. For example, the bytes 12 02 08 01 12 00 18 05 give
                        // two rewards (the second empty), and then fromType 5 through the outer
                        // switch.
                        int startField2 = source.FieldNumber;
                        do
                        {
                            // load sub-message inline
                            List<global::rennotia.GS2C_Chest_Open_Res.ChestReward> list = chestReward;
                            // Limits the reader to one reward record. The StartSubItem and
                            // EndSubItem pair must stay around the ReadChestReward call, or the
                            // nested loop would read past the record.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing null ensures each reward is a separate object rather than
                            // one instance overwritten by every record.
                            global::rennotia.GS2C_Chest_Open_Res.ChestReward chestReward2 = ReadChestReward(null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(chestReward2);
                        } while (source.TryReadFieldHeader(startField2));

                        break;
                    }

                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Chest_Open_Res();
                            ProtoReader.NoteObject(instance, source);
                        }

                        // fromType keeps its initial value when field 3 is absent, which is what
                        // the writer produces for 0.
                        instance.fromType = source.ReadInt32();
                        break;
                    }

                default:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Chest_Open_Res();
                            ProtoReader.NoteObject(instance, source);
                        }

                        source.SkipField();
                        break;
                    }
            }
        }

        if (instance == null)
        {
            instance = new global::rennotia.GS2C_Chest_Open_Res();
            ProtoReader.NoteObject(instance, source);
        }

        return instance;
    }

    /// <summary>
    /// Writes a combine-item response: errorCode, then every item id as its own varint record with
    /// its own header (unpacked). With errorCode 0 and ids [7, 300] the output is 08 00 10 07 10 AC
    /// 02. A null or empty id list writes nothing for field 2.
    /// </summary>
    private static void WriteGS2C_Combines_Item_Res(global::rennotia.GS2C_Combines_Item_Res instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)(instance.GetType()) != (object)typeof(global::rennotia.GS2C_Combines_Item_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Combines_Item_Res), instance.GetType());
        }

        {
            int num = instance.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }

        {
            List<int> itemId = instance.itemId;
            if (itemId != null)
            {
                using (List<int>.Enumerator enumerator = itemId.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        int current = enumerator.Current;
                        // Tag 0x10 is field 2 with varint wire type. Duplicate ids are written as
                        // many times as they appear in the list.
                        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(current, dest);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Reads a combine-item response. errorCode is a plain int32. Field 2 is accepted in both
    /// repeated-scalar encodings, so data written unpacked by the method above and data written
    /// packed by another encoder are both read.
    /// </summary>
    private static global::rennotia.GS2C_Combines_Item_Res ReadGS2C_Combines_Item_Res(global::rennotia.GS2C_Combines_Item_Res instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Combines_Item_Res();
                            ProtoReader.NoteObject(instance, source);
                        }

                        instance.errorCode = source.ReadInt32();
                        break;
                    }

                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Combines_Item_Res();
                            ProtoReader.NoteObject(instance, source);
                        }

                        List<int> itemId = instance.itemId;
                        if (itemId == null)
                        {
                            itemId = new List<int>();
                        }

                        // The wire type of the header already read decides the path: Variant means
                        // separate unpacked records, and String means one length-delimited packed
                        // block.
                        if (source.WireType != WireType.String)
                        {
                            // Unpacked: the first value uses the header that has already been
                            // read, and TryReadFieldHeader then takes further field-2 headers
                            // while they follow directly. The bytes 10 07 10 AC 02 give 7 and then
                            // 300.
                            int startField2 = source.FieldNumber;
                            do
                            {
                                itemId.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(startField2));
                        }
                        else
                        {
                            // Packed: one record of back-to-back varints, where 12 03 07 AC 02
                            // gives the same 7 and 300. HasSubValue stays true while bytes remain
                            // inside the limit set by StartSubItem. EndSubItem then restores the
                            // outer limit, and a zero-length block adds nothing.
                            SubItemToken token4 = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                itemId.Add(source.ReadInt32());
                            }

                            ProtoReader.EndSubItem(token4, source);
                        }

                        break;
                    }

                default:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Combines_Item_Res();
                            ProtoReader.NoteObject(instance, source);
                        }

                        // An unknown field is skipped, and a response holding only unknown fields
                        // still returns a new object.
                        source.SkipField();
                        break;
                    }
            }
        }

        if (instance == null)
        {
            instance = new global::rennotia.GS2C_Combines_Item_Res();
            ProtoReader.NoteObject(instance, source);
        }

        return instance;
    }

    /// <summary>
    /// Writes a combine-magic response. errorCode is always written; magicId, magicLv, magicRank
    /// and reqType (fields 2 to 5) are each omitted when zero. errorCode 0, magicId 12, magicLv 0,
    /// magicRank 2, reqType 0 encodes as 08 00 10 0C 20 02.
    /// </summary>
    private static void WriteGS2C_Combines_Magic_Res(global::rennotia.GS2C_Combines_Magic_Res instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)(instance.GetType()) != (object)typeof(global::rennotia.GS2C_Combines_Magic_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Combines_Magic_Res), instance.GetType());
        }

        {
            // Always written, so even a zero errorCode costs the two bytes 08 00.
            int num = instance.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }

        {
            int num = instance.magicId;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
        }

        {
            int num = instance.magicLv;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
        }

        {
            int num = instance.magicRank;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
        }

        {
            // reqType uses tag 0x28 (field 5, varint) and, like the other three, is skipped at 0.
            int num = instance.reqType;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
        }
    }

    /// <summary>
    /// Reads a combine-magic response. All five fields are int32 varints, fields omitted because
    /// they were zero keep their initial values, and unknown numbers are skipped.
    /// </summary>
    private static global::rennotia.GS2C_Combines_Magic_Res ReadGS2C_Combines_Magic_Res(global::rennotia.GS2C_Combines_Magic_Res instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Combines_Magic_Res();
                            ProtoReader.NoteObject(instance, source);
                        }

                        instance.errorCode = source.ReadInt32();
                        break;
                    }

                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Combines_Magic_Res();
                            ProtoReader.NoteObject(instance, source);
                        }

                        instance.magicId = source.ReadInt32();
                        break;
                    }

                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Combines_Magic_Res();
                            ProtoReader.NoteObject(instance, source);
                        }

                        instance.magicLv = source.ReadInt32();
                        break;
                    }

                case 4:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Combines_Magic_Res();
                            ProtoReader.NoteObject(instance, source);
                        }

                        instance.magicRank = source.ReadInt32();
                        break;
                    }

                case 5:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Combines_Magic_Res();
                            ProtoReader.NoteObject(instance, source);
                        }

                        instance.reqType = source.ReadInt32();
                        break;
                    }

                default:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Combines_Magic_Res();
                            ProtoReader.NoteObject(instance, source);
                        }

                        // Skipping keeps older clients reading messages that carry fields beyond
                        // number 5.
                        source.SkipField();
                        break;
                    }
            }
        }

        if (instance == null)
        {
            instance = new global::rennotia.GS2C_Combines_Magic_Res();
            ProtoReader.NoteObject(instance, source);
        }

        return instance;
    }

    /// <summary>
    /// Writes the body of one important-notice entry; the enclosing header and sub-item come from
    /// WriteGS2C_Company_Notice_Info_Res. Every field, including the 64-bit createTime and the
    /// three strings, is skipped at its default. A notice with only noticeType 1 encodes as 10 01.
    /// </summary>
    private static void WriteCompany_Important_Notice_Info(global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)(instance.GetType()) != (object)typeof(global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info), instance.GetType());
        }

        {
            long num = instance.createTime;
            // createTime is compared with 0L and written with WriteInt64 under tag 0x08, so any
            // non-zero long value is kept without truncation.
            if (num != 0L)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt64(num, dest);
            }
        }

        {
            int num = instance.noticeType;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
        }

        {
            int num = instance.operatorIdentifyID;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
        }

        {
            // Null and the empty string both write nothing, so a reader cannot tell them apart. A
            // non-empty name goes out as tag 0x22, then a length, then its UTF-8 bytes.
            string value = instance.operatorRoleName;
            if (value != null && value != "")
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(value, dest);
            }
        }
        {
            // companyName is field 5 (tag 0x2A) and follows the same rule: null or "" is omitted.
            string value = instance.companyName;
            if (value != null && value != "")
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteString(value, dest);
            }
        }
        {
            // beOperatorRoleName is field 6 (tag 0x32) and follows the same null-or-empty skip.
            string value = instance.beOperatorRoleName;
            if (value != null && value != "")
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(value, dest);
            }
        }
    }

    /// <summary>
    /// Reads one notice entry: createTime as int64, noticeType and operatorIdentifyID as int32, and
    /// three optional strings. As with the other readers, the object is created lazily and
    /// registered, and it is never null on return.
    /// </summary>
    private static global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info ReadCompany_Important_Notice_Info(global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info();
                            ProtoReader.NoteObject(instance, source);
                        }

                        // createTime must be read with ReadInt64 to match the writer; reading it
                        // as int32 would fail for values outside the int32 range.
                        instance.createTime = source.ReadInt64();
                        break;
                    }

                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info();
                            ProtoReader.NoteObject(instance, source);
                        }

                        instance.noticeType = source.ReadInt32();
                        break;
                    }

                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info();
                            ProtoReader.NoteObject(instance, source);
                        }

                        instance.operatorIdentifyID = source.ReadInt32();
                        break;
                    }

                case 4:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info();
                            ProtoReader.NoteObject(instance, source);
                        }

                        string value;
                        // A null read result leaves operatorRoleName untouched, so a pre-filled
                        // instance keeps its old name when the value is absent.
                        if ((value = source.ReadString()) != null)
                        {
                            instance.operatorRoleName = value;
                        }

                        break;
                    }

                case 5:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info();
                            ProtoReader.NoteObject(instance, source);
                        }

                        string value;
                        // Applies the same guard to companyName: only a non-null read replaces the
                        // current value.
                        if ((value = source.ReadString()) != null)
                        {
                            instance.companyName = value;
                        }

                        break;
                    }

                case 6:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info();
                            ProtoReader.NoteObject(instance, source);
                        }

                        string value;
                        // Applies the same guard to beOperatorRoleName.
                        if ((value = source.ReadString()) != null)
                        {
                            instance.beOperatorRoleName = value;
                        }

                        break;
                    }

                default:
                    {
                        if (instance == null)
                        {
                            instance = new global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info();
                            ProtoReader.NoteObject(instance, source);
                        }

                        // Unknown fields in a notice are skipped within that notice's own bytes.
                        source.SkipField();
                        break;
                    }
            }
        }

        if (instance == null)
        {
            instance = new global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info();
            ProtoReader.NoteObject(instance, source);
        }

        return instance;
    }

    /// <summary>
    /// Writes a company-notice response: errorCode always, then each notice as a field-2 record
    /// produced by WriteCompany_Important_Notice_Info. A notice whose fields are all defaults still
    /// produces the record 12 00, so the element count stays visible on the wire.
    /// </summary>
    private static void WriteGS2C_Company_Notice_Info_Res(global::rennotia.GS2C_Company_Notice_Info_Res instance, global::ProtoBuf.ProtoWriter dest)
    {
        // A subclass instance is rejected before anything is written, so no partial output is left
        // in the writer.
        if ((object)(instance.GetType()) != (object)typeof(global::rennotia.GS2C_Company_Notice_Info_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Company_Notice_Info_Res), instance.GetType());
        }

        {
            int num = instance.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }

        {
            List<global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info> infoLst = instance.infoLst;
            if (infoLst != null)
            {
                using (List<global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info>.Enumerator enumerator = infoLst.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info current = enumerator.Current;
                        // Uses tag 0x12 for each notice. StartSubItem and EndSubItem must bracket
                        // exactly one WriteCompany_Important_Notice_Info call, so that the length
                        // prefix covers that notice alone.
                        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                        WriteCompany_Important_Notice_Info(current, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }
    }
}
