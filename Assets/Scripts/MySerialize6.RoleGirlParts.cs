/*
 * These are hand-written protobuf-net serializers for several game data classes, written as
 * private static reader and writer pairs on a partial TypeModel. Each Write method first rejects
 * any runtime subclass. It then emits fields as protobuf key-plus-value pairs in ascending
 * field-number order, and nests child messages between StartSubItem and EndSubItem. Each Read
 * method loops over field headers until ReadFieldHeader returns zero. It creates and registers the
 * target object with NoteObject on first need, assigns the fields it knows and skips the rest. A
 * Read never returns null: an empty message yields a fresh default instance, and an object passed
 * in has incoming fields merged over its current values.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using static rennotia.Sea_Port;
using static rennotia.Explore_Fall;
using static rennotia.Role_Girl;
using rennotia;

public sealed partial class MySerialize6 : TypeModel
{
    /// <summary>
    /// Decodes a Sea_Port_Winner from the current message or sub-item. Field 1 is the winner's name
    /// as a string, and field 2 is the win time as a 64-bit varint. Every other field number is
    /// skipped. If object1 is non-null, its fields are overwritten only where the message carries
    /// them. For example, a message holding only field 2 = 1000 leaves an existing winnerPlayerName
    /// untouched and sets winnerTime to 1000.
    /// </summary>
    private static Sea_Port_Winner ReadSea_Port_Winner(Sea_Port_Winner object1, ProtoReader protoReader)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 at the end of the stream or of the
        // enclosing sub-item. The loop therefore never reads past the boundary of this message.
        while ((num = protoReader.ReadFieldHeader()) > 0)
        {
            bool flag = num == 1;
            if (flag)
            {
                // Creation is deferred until a field arrives. NoteObject registers the new
                // instance with the reader before any field content is read into it, so the reader
                // can track the object under construction.
                bool flag2 = object1 == null;
                if (flag2)
                {
                    object1 = new Sea_Port_Winner();
                    ProtoReader.NoteObject(object1, protoReader);
                }
                Sea_Port_Winner sea_Port_Winner = object1;
                string text = protoReader.ReadString();
                // A null result leaves the current name in place instead of overwriting it with
                // null.
                bool flag3 = text != null;
                if (flag3)
                {
                    sea_Port_Winner.winnerPlayerName = text;
                }
            }
            else
            {
                // The 64-bit read matches a long field. Values larger than int range decode
                // correctly here, but would be truncated if read with ReadInt32.
                bool flag4 = num == 2;
                if (flag4)
                {
                    bool flag5 = object1 == null;
                    if (flag5)
                    {
                        object1 = new Sea_Port_Winner();
                        ProtoReader.NoteObject(object1, protoReader);
                    }
                    object1.winnerTime = protoReader.ReadInt64();
                }
                else
                {
                    // Even an unrecognised field forces the object to exist. A message made only
                    // of unknown fields therefore still produces a registered instance, and
                    // SkipField then consumes that field's payload according to its wire type.
                    bool flag6 = object1 == null;
                    if (flag6)
                    {
                        object1 = new Sea_Port_Winner();
                        ProtoReader.NoteObject(object1, protoReader);
                    }
                    protoReader.SkipField();
                }
            }
        }
        // This covers a message with no fields at all: the loop body never ran, so a default
        // instance is created here, and the caller always receives a non-null result.
        bool flag7 = object1 == null;
        if (flag7)
        {
            object1 = new Sea_Port_Winner();
            ProtoReader.NoteObject(object1, protoReader);
        }
        return object1;
    }

    /// <summary>
    /// Encodes a Role_Flourish_Money using field numbers 1, 2 and 8. All three are written
    /// unconditionally, so zero values still appear on the wire. For example, grantOil = 0 is
    /// emitted as key byte 64, which is (8 &lt;&lt; 3) | 0 for varint, followed by a single 0 byte.
    /// Fields 3 to 7 are never produced here.
    /// </summary>
    private static void WriteRole_Flourish_Money(Role_Flourish_Money object1, ProtoWriter protoWriter)
    {
        // The comparison is on the exact runtime type. A derived instance is rejected through
        // ThrowUnexpectedSubtype rather than being silently written without the fields this method
        // does not know about.
        bool flag = object1.GetType() != typeof(Role_Flourish_Money);
        if (flag)
        {
            ThrowUnexpectedSubtype(typeof(Role_Flourish_Money), object1.GetType());
        }
        // Contribution and flourishMoney are longs and go through WriteInt64. grantOil is an int
        // and uses WriteInt32, and the reader below mirrors each width.
        long contribution = object1.Contribution;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt64(contribution, protoWriter);
        long flourishMoney = object1.flourishMoney;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt64(flourishMoney, protoWriter);
        int grantOil = object1.grantOil;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(grantOil, protoWriter);
    }

    /// <summary>
    /// Decodes what WriteRole_Flourish_Money emits. It recognises fields 1, 2 and 8, and every
    /// other number, including 3 to 7, falls through to SkipField. Because the writer always emits
    /// all three fields, a round trip through these two methods restores every value even when it
    /// is zero.
    /// </summary>
    private static Role_Flourish_Money ReadRole_Flourish_Money(Role_Flourish_Money object1, ProtoReader protoReader)
    {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0)
        {
            bool flag = num == 1;
            if (flag)
            {
                bool flag2 = object1 == null;
                if (flag2)
                {
                    object1 = new Role_Flourish_Money();
                    ProtoReader.NoteObject(object1, protoReader);
                }
                object1.Contribution = protoReader.ReadInt64();
            }
            else
            {
                bool flag3 = num == 2;
                if (flag3)
                {
                    bool flag4 = object1 == null;
                    if (flag4)
                    {
                        object1 = new Role_Flourish_Money();
                        ProtoReader.NoteObject(object1, protoReader);
                    }
                    object1.flourishMoney = protoReader.ReadInt64();
                }
                else
                {
                    // Field 8 is matched explicitly after 1 and 2. The gap in numbering matters
                    // only in that the writer and reader must agree on 8 for grantOil.
                    bool flag5 = num == 8;
                    if (flag5)
                    {
                        bool flag6 = object1 == null;
                        if (flag6)
                        {
                            object1 = new Role_Flourish_Money();
                            ProtoReader.NoteObject(object1, protoReader);
                        }
                        object1.grantOil = protoReader.ReadInt32();
                    }
                    else
                    {
                        bool flag7 = object1 == null;
                        if (flag7)
                        {
                            object1 = new Role_Flourish_Money();
                            ProtoReader.NoteObject(object1, protoReader);
                        }
                        protoReader.SkipField();
                    }
                }
            }
        }
        // This runs only when no header was read at all, so the message was empty.
        bool flag8 = object1 == null;
        if (flag8)
        {
            object1 = new Role_Flourish_Money();
            ProtoReader.NoteObject(object1, protoReader);
        }
        return object1;
    }

    /// <summary>
    /// Encodes an ItemList as two varint fields, written even when zero. For example, itemId = 5
    /// and itemNum = 3 produce the four bytes 08 05 10 03: key 8 is field 1 varint and key 16 is
    /// field 2 varint.
    /// </summary>
    private static void WriteItemList(ItemList object1, ProtoWriter protoWriter)
    {
        bool flag = object1.GetType() != typeof(ItemList);
        if (flag)
        {
            ThrowUnexpectedSubtype(typeof(ItemList), object1.GetType());
        }
        int itemId = object1.itemId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(itemId, protoWriter);
        int itemNum = object1.itemNum;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(itemNum, protoWriter);
    }

    /// <summary>
    /// Decodes an ItemList from fields 1 (itemId) and 2 (itemNum). Other fields are skipped, and an
    /// empty message yields a new instance with both fields at their defaults.
    /// </summary>
    private static ItemList ReadItemList(ItemList object1, ProtoReader protoReader)
    {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0)
        {
            bool flag = num == 1;
            if (flag)
            {
                bool flag2 = object1 == null;
                if (flag2)
                {
                    object1 = new ItemList();
                    ProtoReader.NoteObject(object1, protoReader);
                }
                object1.itemId = protoReader.ReadInt32();
            }
            else
            {
                bool flag3 = num == 2;
                if (flag3)
                {
                    bool flag4 = object1 == null;
                    if (flag4)
                    {
                        object1 = new ItemList();
                        ProtoReader.NoteObject(object1, protoReader);
                    }
                    object1.itemNum = protoReader.ReadInt32();
                }
                else
                {
                    bool flag5 = object1 == null;
                    if (flag5)
                    {
                        object1 = new ItemList();
                        ProtoReader.NoteObject(object1, protoReader);
                    }
                    protoReader.SkipField();
                }
            }
        }
        bool flag6 = object1 == null;
        if (flag6)
        {
            object1 = new ItemList();
            ProtoReader.NoteObject(object1, protoReader);
        }
        return object1;
    }

    /// <summary>
    /// Encodes a Role_Girl_Base with a mix of omission rules. The name (field 1) is written only
    /// when non-null. Fields 2 to 6 are always written. GirlNextExp (7) and GirlMaxRank (9) are
    /// written only when non-zero, and ExpLock (8) and girlStatus (10) only when true. For example,
    /// a girl with a null name, GirlNextExp 0 and both flags false produces exactly fields 2, 3, 4,
    /// 5 and 6.
    /// </summary>
    private static void WriteRole_Girl_Base(Role_Girl_Base object1, ProtoWriter protoWriter)
    {
        bool flag = object1.GetType() != typeof(Role_Girl_Base);
        if (flag)
        {
            ThrowUnexpectedSubtype(typeof(Role_Girl_Base), object1.GetType());
        }
        string girlName = object1.GirlName;
        // A null name emits nothing, and the reader then keeps whatever name its target already
        // has. For a fresh object that is the class default.
        bool flag2 = girlName != null;
        if (flag2)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
            ProtoWriter.WriteString(girlName, protoWriter);
        }
        int girlId = object1.GirlId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(girlId, protoWriter);
        int girlTypeId = object1.GirlTypeId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(girlTypeId, protoWriter);
        int girlTon = object1.GirlTon;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(girlTon, protoWriter);
        int girlRank = object1.GirlRank;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(girlRank, protoWriter);
        int girlExp = object1.GirlExp;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(girlExp, protoWriter);
        int girlNextExp = object1.GirlNextExp;
        // A zero GirlNextExp is dropped from the wire. A reader merging into an existing object
        // therefore cannot reset a non-zero value back to 0 from this message.
        bool flag3 = girlNextExp != 0;
        if (flag3)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, protoWriter);
            ProtoWriter.WriteInt32(girlNextExp, protoWriter);
        }
        bool expLock = object1.ExpLock;
        // False is the omitted case. A true flag is written as varint 1 under key 64, which is (8
        // << 3) | 0.
        bool flag4 = expLock;
        if (flag4)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, protoWriter);
            ProtoWriter.WriteBoolean(expLock, protoWriter);
        }
        int girlMaxRank = object1.GirlMaxRank;
        // GirlMaxRank follows the same zero-omission rule as GirlNextExp, so the decoded value
        // falls back to the target's own value whenever the source had 0.
        bool flag5 = girlMaxRank != 0;
        if (flag5)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, protoWriter);
            ProtoWriter.WriteInt32(girlMaxRank, protoWriter);
        }
        bool girlStatus = object1.girlStatus;
        // Field 10 uses key byte 80, which is (10 << 3) | 0. Like ExpLock, it is present only when
        // true.
        bool flag6 = girlStatus;
        if (flag6)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, protoWriter);
            ProtoWriter.WriteBoolean(girlStatus, protoWriter);
        }
    }

    /// <summary>
    /// Decodes the ten Role_Girl_Base fields through a chain of nested number checks, and skips any
    /// other number. Fields that the writer omitted because they were zero, false or null keep the
    /// target's existing values. For example, when merging into an object with GirlNextExp = 50
    /// from a message produced with GirlNextExp = 0, the result keeps 50.
    /// </summary>
    private static Role_Girl_Base ReadRole_Girl_Base(Role_Girl_Base object1, ProtoReader protoReader)
    {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0)
        {
            bool flag = num == 1;
            if (flag)
            {
                bool flag2 = object1 == null;
                if (flag2)
                {
                    object1 = new Role_Girl_Base();
                    ProtoReader.NoteObject(object1, protoReader);
                }
                Role_Girl_Base role_Girl_Base = object1;
                string text = protoReader.ReadString();
                // A null string leaves GirlName as it was, which matches the writer's choice to
                // omit a null name.
                bool flag3 = text != null;
                if (flag3)
                {
                    role_Girl_Base.GirlName = text;
                }
            }
            else
            {
                bool flag4 = num == 2;
                if (flag4)
                {
                    bool flag5 = object1 == null;
                    if (flag5)
                    {
                        object1 = new Role_Girl_Base();
                        ProtoReader.NoteObject(object1, protoReader);
                    }
                    object1.GirlId = protoReader.ReadInt32();
                }
                else
                {
                    bool flag6 = num == 3;
                    if (flag6)
                    {
                        bool flag7 = object1 == null;
                        if (flag7)
                        {
                            object1 = new Role_Girl_Base();
                            ProtoReader.NoteObject(object1, protoReader);
                        }
                        object1.GirlTypeId = protoReader.ReadInt32();
                    }
                    else
                    {
                        bool flag8 = num == 4;
                        if (flag8)
                        {
                            bool flag9 = object1 == null;
                            if (flag9)
                            {
                                object1 = new Role_Girl_Base();
                                ProtoReader.NoteObject(object1, protoReader);
                            }
                            object1.GirlTon = protoReader.ReadInt32();
                        }
                        else
                        {
                            bool flag10 = num == 5;
                            if (flag10)
                            {
                                bool flag11 = object1 == null;
                                if (flag11)
                                {
                                    object1 = new Role_Girl_Base();
                                    ProtoReader.NoteObject(object1, protoReader);
                                }
                                object1.GirlRank = protoReader.ReadInt32();
                            }
                            else
                            {
                                bool flag12 = num == 6;
                                if (flag12)
                                {
                                    bool flag13 = object1 == null;
                                    if (flag13)
                                    {
                                        object1 = new Role_Girl_Base();
                                        ProtoReader.NoteObject(object1, protoReader);
                                    }
                                    object1.GirlExp = protoReader.ReadInt32();
                                }
                                else
                                {
                                    bool flag14 = num == 7;
                                    if (flag14)
                                    {
                                        bool flag15 = object1 == null;
                                        if (flag15)
                                        {
                                            object1 = new Role_Girl_Base();
                                            ProtoReader.NoteObject(object1, protoReader);
                                        }
                                        object1.GirlNextExp = protoReader.ReadInt32();
                                    }
                                    else
                                    {
                                        bool flag16 = num == 8;
                                        if (flag16)
                                        {
                                            bool flag17 = object1 == null;
                                            if (flag17)
                                            {
                                                object1 = new Role_Girl_Base();
                                                ProtoReader.NoteObject(object1, protoReader);
                                            }
                                            // ReadBoolean decodes the varint written by
                                            // WriteBoolean, so a present field 8 always means true
                                            // from this writer.
                                            object1.ExpLock = protoReader.ReadBoolean();
                                        }
                                        else
                                        {
                                            bool flag18 = num == 9;
                                            if (flag18)
                                            {
                                                bool flag19 = object1 == null;
                                                if (flag19)
                                                {
                                                    object1 = new Role_Girl_Base();
                                                    ProtoReader.NoteObject(object1, protoReader);
                                                }
                                                object1.GirlMaxRank = protoReader.ReadInt32();
                                            }
                                            else
                                            {
                                                bool flag20 = num == 10;
                                                if (flag20)
                                                {
                                                    bool flag21 = object1 == null;
                                                    if (flag21)
                                                    {
                                                        object1 = new Role_Girl_Base();
                                                        ProtoReader.NoteObject(object1, protoReader);
                                                    }
                                                    // Field 10 maps to the lower-case girlStatus member,
                                                    // which the writer also reads for field 10.
                                                    object1.girlStatus = protoReader.ReadBoolean();
                                                }
                                                else
                                                {
                                                    bool flag22 = object1 == null;
                                                    if (flag22)
                                                    {
                                                        object1 = new Role_Girl_Base();
                                                        ProtoReader.NoteObject(object1, protoReader);
                                                    }
                                                    protoReader.SkipField();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // This is reached with a null object only when the message contained no fields. In that
        // case every member stays at its class default.
        bool flag23 = object1 == null;
        if (flag23)
        {
            object1 = new Role_Girl_Base();
            ProtoReader.NoteObject(object1, protoReader);
        }
        return object1;
    }

    /// <summary>
    /// Encodes four Role_Girl_Property integers, each only when non-zero. An all-zero property set
    /// therefore serialises to an empty body. For example, knowledge 0, charm 7, contact 0 and fate
    /// 0 gives just the two bytes 10 07.
    /// </summary>
    private static void WriteRole_Girl_Property(Role_Girl_Property object1, ProtoWriter protoWriter)
    {
        bool flag = object1.GetType() != typeof(Role_Girl_Property);
        if (flag)
        {
            ThrowUnexpectedSubtype(typeof(Role_Girl_Property), object1.GetType());
        }
        // Negative values count as non-zero and are written. WriteInt32 on the varint wire type
        // encodes a negative int in the long sign-extended varint form.
        int knowledge = object1.knowledge;
        bool flag2 = knowledge != 0;
        if (flag2)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
            ProtoWriter.WriteInt32(knowledge, protoWriter);
        }
        int charm = object1.charm;
        bool flag3 = charm != 0;
        if (flag3)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
            ProtoWriter.WriteInt32(charm, protoWriter);
        }
        int contact = object1.contact;
        bool flag4 = contact != 0;
        if (flag4)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
            ProtoWriter.WriteInt32(contact, protoWriter);
        }
        int fate = object1.fate;
        bool flag5 = fate != 0;
        if (flag5)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
            ProtoWriter.WriteInt32(fate, protoWriter);
        }
    }

    /// <summary>
    /// Decodes knowledge, charm, contact and fate from fields 1 to 4. Any field that is absent,
    /// which is always the case when the source value was zero, keeps the target's current value.
    /// </summary>
    private static Role_Girl_Property ReadRole_Girl_Property(Role_Girl_Property object1, ProtoReader protoReader)
    {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0)
        {
            bool flag = num == 1;
            if (flag)
            {
                bool flag2 = object1 == null;
                if (flag2)
                {
                    object1 = new Role_Girl_Property();
                    ProtoReader.NoteObject(object1, protoReader);
                }
                object1.knowledge = protoReader.ReadInt32();
            }
            else
            {
                bool flag3 = num == 2;
                if (flag3)
                {
                    bool flag4 = object1 == null;
                    if (flag4)
                    {
                        object1 = new Role_Girl_Property();
                        ProtoReader.NoteObject(object1, protoReader);
                    }
                    object1.charm = protoReader.ReadInt32();
                }
                else
                {
                    bool flag5 = num == 3;
                    if (flag5)
                    {
                        bool flag6 = object1 == null;
                        if (flag6)
                        {
                            object1 = new Role_Girl_Property();
                            ProtoReader.NoteObject(object1, protoReader);
                        }
                        object1.contact = protoReader.ReadInt32();
                    }
                    else
                    {
                        bool flag7 = num == 4;
                        if (flag7)
                        {
                            bool flag8 = object1 == null;
                            if (flag8)
                            {
                                object1 = new Role_Girl_Property();
                                ProtoReader.NoteObject(object1, protoReader);
                            }
                            object1.fate = protoReader.ReadInt32();
                        }
                        else
                        {
                            bool flag9 = object1 == null;
                            if (flag9)
                            {
                                object1 = new Role_Girl_Property();
                                ProtoReader.NoteObject(object1, protoReader);
                            }
                            protoReader.SkipField();
                        }
                    }
                }
            }
        }
        bool flag10 = object1 == null;
        if (flag10)
        {
            object1 = new Role_Girl_Property();
            ProtoReader.NoteObject(object1, protoReader);
        }
        return object1;
    }

    /// <summary>
    /// Encodes datingStatus (field 1) and datingTime (field 2) as varints, each omitted when zero.
    /// A default Role_Girl_Dating writes no bytes.
    /// </summary>
    private static void WriteRole_Girl_Dating(Role_Girl_Dating object1, ProtoWriter protoWriter)
    {
        bool flag = object1.GetType() != typeof(Role_Girl_Dating);
        if (flag)
        {
            ThrowUnexpectedSubtype(typeof(Role_Girl_Dating), object1.GetType());
        }
        int datingStatus = object1.datingStatus;
        bool flag2 = datingStatus != 0;
        if (flag2)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
            ProtoWriter.WriteInt32(datingStatus, protoWriter);
        }
        int datingTime = object1.datingTime;
        bool flag3 = datingTime != 0;
        if (flag3)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
            ProtoWriter.WriteInt32(datingTime, protoWriter);
        }
    }

    /// <summary>
    /// Decodes the two dating fields. An empty body yields a new instance, and an existing instance
    /// keeps any field the message lacks.
    /// </summary>
    private static Role_Girl_Dating ReadRole_Girl_Dating(Role_Girl_Dating object1, ProtoReader protoReader)
    {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0)
        {
            bool flag = num == 1;
            if (flag)
            {
                bool flag2 = object1 == null;
                if (flag2)
                {
                    object1 = new Role_Girl_Dating();
                    ProtoReader.NoteObject(object1, protoReader);
                }
                object1.datingStatus = protoReader.ReadInt32();
            }
            else
            {
                bool flag3 = num == 2;
                if (flag3)
                {
                    bool flag4 = object1 == null;
                    if (flag4)
                    {
                        object1 = new Role_Girl_Dating();
                        ProtoReader.NoteObject(object1, protoReader);
                    }
                    object1.datingTime = protoReader.ReadInt32();
                }
                else
                {
                    bool flag5 = object1 == null;
                    if (flag5)
                    {
                        object1 = new Role_Girl_Dating();
                        ProtoReader.NoteObject(object1, protoReader);
                    }
                    protoReader.SkipField();
                }
            }
        }
        bool flag6 = object1 == null;
        if (flag6)
        {
            object1 = new Role_Girl_Dating();
            ProtoReader.NoteObject(object1, protoReader);
        }
        return object1;
    }

    /// <summary>
    /// Encodes flowerID and flowerNum as fields 1 and 2, skipping zeros. A flower entry with id 0
    /// and count 0 leaves only the enclosing sub-item's empty body.
    /// </summary>
    private static void WriteRole_Girl_Flower(Role_Girl_Flower object1, ProtoWriter protoWriter)
    {
        bool flag = object1.GetType() != typeof(Role_Girl_Flower);
        if (flag)
        {
            ThrowUnexpectedSubtype(typeof(Role_Girl_Flower), object1.GetType());
        }
        int flowerID = object1.flowerID;
        bool flag2 = flowerID != 0;
        if (flag2)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
            ProtoWriter.WriteInt32(flowerID, protoWriter);
        }
        int flowerNum = object1.flowerNum;
        bool flag3 = flowerNum != 0;
        if (flag3)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
            ProtoWriter.WriteInt32(flowerNum, protoWriter);
        }
    }

    /// <summary>
    /// Decodes a Role_Girl_Flower from fields 1 and 2. Unknown fields are consumed by SkipField, so
    /// the reader stays aligned on the next header.
    /// </summary>
    private static Role_Girl_Flower ReadRole_Girl_Flower(Role_Girl_Flower object1, ProtoReader protoReader)
    {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0)
        {
            bool flag = num == 1;
            if (flag)
            {
                bool flag2 = object1 == null;
                if (flag2)
                {
                    object1 = new Role_Girl_Flower();
                    ProtoReader.NoteObject(object1, protoReader);
                }
                object1.flowerID = protoReader.ReadInt32();
            }
            else
            {
                bool flag3 = num == 2;
                if (flag3)
                {
                    bool flag4 = object1 == null;
                    if (flag4)
                    {
                        object1 = new Role_Girl_Flower();
                        ProtoReader.NoteObject(object1, protoReader);
                    }
                    object1.flowerNum = protoReader.ReadInt32();
                }
                else
                {
                    bool flag5 = object1 == null;
                    if (flag5)
                    {
                        object1 = new Role_Girl_Flower();
                        ProtoReader.NoteObject(object1, protoReader);
                    }
                    protoReader.SkipField();
                }
            }
        }
        bool flag6 = object1 == null;
        if (flag6)
        {
            object1 = new Role_Girl_Flower();
            ProtoReader.NoteObject(object1, protoReader);
        }
        return object1;
    }

    /// <summary>
    /// Encodes suitId and status as fields 1 and 2 under the same zero-omission rule used by the
    /// dating and flower writers.
    /// </summary>
    private static void WriteRole_Girl_Suit(Role_Girl_Suit object1, ProtoWriter protoWriter)
    {
        bool flag = object1.GetType() != typeof(Role_Girl_Suit);
        if (flag)
        {
            ThrowUnexpectedSubtype(typeof(Role_Girl_Suit), object1.GetType());
        }
        int suitId = object1.suitId;
        bool flag2 = suitId != 0;
        if (flag2)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
            ProtoWriter.WriteInt32(suitId, protoWriter);
        }
        int status = object1.status;
        bool flag3 = status != 0;
        if (flag3)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
            ProtoWriter.WriteInt32(status, protoWriter);
        }
    }

    /// <summary>
    /// Decodes a Role_Girl_Suit. Both values are ints read as varints, matching the writer's
    /// WriteInt32 calls.
    /// </summary>
    private static Role_Girl_Suit ReadRole_Girl_Suit(Role_Girl_Suit object1, ProtoReader protoReader)
    {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0)
        {
            bool flag = num == 1;
            if (flag)
            {
                bool flag2 = object1 == null;
                if (flag2)
                {
                    object1 = new Role_Girl_Suit();
                    ProtoReader.NoteObject(object1, protoReader);
                }
                object1.suitId = protoReader.ReadInt32();
            }
            else
            {
                bool flag3 = num == 2;
                if (flag3)
                {
                    bool flag4 = object1 == null;
                    if (flag4)
                    {
                        object1 = new Role_Girl_Suit();
                        ProtoReader.NoteObject(object1, protoReader);
                    }
                    object1.status = protoReader.ReadInt32();
                }
                else
                {
                    bool flag5 = object1 == null;
                    if (flag5)
                    {
                        object1 = new Role_Girl_Suit();
                        ProtoReader.NoteObject(object1, protoReader);
                    }
                    protoReader.SkipField();
                }
            }
        }
        bool flag6 = object1 == null;
        if (flag6)
        {
            object1 = new Role_Girl_Suit();
            ProtoReader.NoteObject(object1, protoReader);
        }
        return object1;
    }

    /// <summary>
    /// Encodes a Role_Girl_Dream. dreamId goes in field 1 when non-zero, and each dreamItemLst
    /// element goes in its own repeated field 2 as a length-delimited nested message. A null list
    /// and an empty list both emit no field 2, so the reader sees the two cases the same way.
    /// </summary>
    private static void WriteRole_Girl_Dream(Role_Girl_Dream object1, ProtoWriter protoWriter)
    {
        bool flag = object1.GetType() != typeof(Role_Girl_Dream);
        if (flag)
        {
            ThrowUnexpectedSubtype(typeof(Role_Girl_Dream), object1.GetType());
        }
        int dreamId = object1.dreamId;
        bool flag2 = dreamId != 0;
        if (flag2)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
            ProtoWriter.WriteInt32(dreamId, protoWriter);
        }
        List<Dream_Info> dreamItemLst = object1.dreamItemLst;
        bool flag3 = dreamItemLst != null;
        if (flag3)
        {
            List<Dream_Info> list = dreamItemLst;
            // This walk is index-based, and Count is re-read on every pass. Elements are written
            // in list order, which the reader preserves when it appends.
            int num = 0;
            while (true)
            {
                int num2 = num;
                int num3 = list.Count;
                bool flag4 = num2 >= num3;
                if (flag4)
                {
                    break;
                }
                Dream_Info item = list[num];
                // WireType.String marks a length-delimited payload. The key byte is 18, which is
                // (2 << 3) | 2, and it is repeated once per element.
                ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
                // StartSubItem and EndSubItem bracket the element so the writer can prefix its
                // encoded length. They must stay paired around exactly one WriteDream_Info call.
                SubItemToken token = ProtoWriter.StartSubItem(item, protoWriter);
                WriteDream_Info(item, protoWriter);
                ProtoWriter.EndSubItem(token, protoWriter);
                num++;
            }
        }
    }

    /// <summary>
    /// Decodes a Role_Girl_Dream. Field 1 sets dreamId, and each field 2 occurrence is parsed as a
    /// nested Dream_Info and appended to the list taken from the object. Field 2 entries separated
    /// by other fields are handled on later passes of the outer loop and appended after earlier
    /// ones.
    /// </summary>
    private static Role_Girl_Dream ReadRole_Girl_Dream(Role_Girl_Dream object1, ProtoReader protoReader)
    {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0)
        {
            bool flag = num == 1;
            if (flag)
            {
                bool flag2 = object1 == null;
                if (flag2)
                {
                    object1 = new Role_Girl_Dream();
                    ProtoReader.NoteObject(object1, protoReader);
                }
                object1.dreamId = protoReader.ReadInt32();
            }
            else
            {
                bool flag3 = num == 2;
                if (flag3)
                {
                    bool flag4 = object1 == null;
                    if (flag4)
                    {
                        object1 = new Role_Girl_Dream();
                        ProtoReader.NoteObject(object1, protoReader);
                    }
                    // The list is taken from the object so that elements decoded from this message
                    // add to any elements already present, rather than replacing them.
                    List<Dream_Info> list = object1.dreamItemLst;
                    bool flag5 = list == null;
                    if (flag5)
                    {
                        list = new List<Dream_Info>();
                    }
                    // The current field number is saved so the inner loop below can keep consuming
                    // consecutive entries with the same number.
                    int fieldNumber = protoReader.FieldNumber;
                    do
                    {
                        List<Dream_Info> list2 = list;
                        // StartSubItem reads the element's length prefix and limits the nested
                        // reader to that span. The header loop in ReadDream_Info therefore gets 0
                        // at the element's end, and EndSubItem then checks that the span was
                        // consumed.
                        SubItemToken token = ProtoReader.StartSubItem(protoReader);
                        // Null is passed so each element is a fresh Dream_Info. Passing an
                        // existing instance would merge successive elements into one object.
                        Dream_Info dream_Info = ReadDream_Info(null, protoReader);
                        ProtoReader.EndSubItem(token, protoReader);
                        list2.Add(dream_Info);
                    }
                    while (protoReader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    bool flag6 = object1 == null;
                    if (flag6)
                    {
                        object1 = new Role_Girl_Dream();
                        ProtoReader.NoteObject(object1, protoReader);
                    }
                    protoReader.SkipField();
                }
            }
        }
        bool flag7 = object1 == null;
        if (flag7)
        {
            object1 = new Role_Girl_Dream();
            ProtoReader.NoteObject(object1, protoReader);
        }
        return object1;
    }

    /// <summary>
    /// Encodes a PowerLoveInfo as Type (field 1) and Num (field 2), each written only when
    /// non-zero.
    /// </summary>
    private static void WritePowerLoveInfo(PowerLoveInfo object1, ProtoWriter protoWriter)
    {
        bool flag = object1.GetType() != typeof(PowerLoveInfo);
        if (flag)
        {
            ThrowUnexpectedSubtype(typeof(PowerLoveInfo), object1.GetType());
        }
        int type = object1.Type;
        bool flag2 = type != 0;
        if (flag2)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
            ProtoWriter.WriteInt32(type, protoWriter);
        }
        int num = object1.Num;
        bool flag3 = num != 0;
        if (flag3)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
            ProtoWriter.WriteInt32(num, protoWriter);
        }
    }

    /// <summary>
    /// Decodes Type and Num from fields 1 and 2 and skips any other field. The result is never
    /// null.
    /// </summary>
    private static PowerLoveInfo ReadPowerLoveInfo(PowerLoveInfo object1, ProtoReader protoReader)
    {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0)
        {
            bool flag = num == 1;
            if (flag)
            {
                bool flag2 = object1 == null;
                if (flag2)
                {
                    object1 = new PowerLoveInfo();
                    ProtoReader.NoteObject(object1, protoReader);
                }
                object1.Type = protoReader.ReadInt32();
            }
            else
            {
                bool flag3 = num == 2;
                if (flag3)
                {
                    bool flag4 = object1 == null;
                    if (flag4)
                    {
                        object1 = new PowerLoveInfo();
                        ProtoReader.NoteObject(object1, protoReader);
                    }
                    object1.Num = protoReader.ReadInt32();
                }
                else
                {
                    bool flag5 = object1 == null;
                    if (flag5)
                    {
                        object1 = new PowerLoveInfo();
                        ProtoReader.NoteObject(object1, protoReader);
                    }
                    protoReader.SkipField();
                }
            }
        }
        bool flag6 = object1 == null;
        if (flag6)
        {
            object1 = new PowerLoveInfo();
            ProtoReader.NoteObject(object1, protoReader);
        }
        return object1;
    }

    /// <summary>
    /// Encodes a Player_Item. The 64-bit Player_Item_ID is always written as field 1, even when
    /// zero. The nested Player_Item_Base goes in field 2 as a length-delimited sub-message only
    /// when it is non-null.
    /// </summary>
    private static void WritePlayer_Item(Player_Item object1, ProtoWriter protoWriter)
    {
        bool flag = object1.GetType() != typeof(Player_Item);
        if (flag)
        {
            ThrowUnexpectedSubtype(typeof(Player_Item), object1.GetType());
        }
        long player_Item_ID = object1.Player_Item_ID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt64(player_Item_ID, protoWriter);
        Player_Item.Player_Item_Base playerItemBase = object1.playerItemBase;
        bool flag2 = playerItemBase != null;
        if (flag2)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
            // The nested base is written between a paired StartSubItem and EndSubItem, so its
            // content carries a length prefix under key byte 18, which is (2 << 3) | 2.
            SubItemToken token = ProtoWriter.StartSubItem(playerItemBase, protoWriter);
            WritePlayer_Item_Base(playerItemBase, protoWriter);
            ProtoWriter.EndSubItem(token, protoWriter);
        }
    }
}
