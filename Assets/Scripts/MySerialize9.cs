/*
 * Protobuf-net read and write routines for several server-to-client message types, kept as static
 * members of a TypeModel subclass. Each writer first rejects subclasses, then writes field 1
 * (errorCode) unconditionally and the other fields in ascending field-number order, leaving out
 * zero numbers and unset strings. Each reader loops over field headers, creates the target object
 * only when the first field arrives, dispatches on the field number and skips numbers it does not
 * know. Nested FollowInfo records are framed by StartSubItem/EndSubItem pairs around
 * WriteFollowInfo and ReadFollowInfo. Readers merge into an instance passed in, or build a new one
 * when given null.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;

public sealed partial class MySerialize9 : TypeModel
{
    /// <summary>
    /// Fills a FollowInfo from the current sub-message: field 1 goes to roleId as a 64-bit varint,
    /// field 2 goes to name, and anything else is skipped. When value is non-null, only fields
    /// present on the wire overwrite it. This reader always hands back a non-null object, even for
    /// an empty sub-message.
    /// </summary>
    private static GS2C_Particular_Concern_Info_Res.FollowInfo ReadFollowInfo(GS2C_Particular_Concern_Info_Res.FollowInfo value, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Inside a sub-item that end is the length boundary set by the caller's
        // StartSubItem.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The object is created inside the loop only when a field actually arrives, and
            // NoteObject registers it with the reader as soon as it exists.
            if (value == null)
            {
                value = new GS2C_Particular_Concern_Info_Res.FollowInfo();
                ProtoReader.NoteObject(value, reader);
            }

            switch (field)
            {
                case 1:
                    value.roleId = reader.ReadInt64();
                    break;
                case 2:
                {
                    GS2C_Particular_Concern_Info_Res.FollowInfo target = value;
                    string name = reader.ReadString();
                    // A null string leaves any existing name untouched, so merging into a
                    // passed-in FollowInfo does not wipe it.
                    if (name != null) target.name = name;
                    break;
                }
                default:
                    // SkipField consumes the unknown field's payload so the next ReadFieldHeader
                    // starts at a real header. Without it the stream would lose alignment and the
                    // payload bytes would be read as a header.
                    reader.SkipField();
                    break;
            }
        }

        // Reached when the input had no fields at all: an empty sub-message still produces a
        // default FollowInfo instead of null.
        if (value == null)
        {
            value = new GS2C_Particular_Concern_Info_Res.FollowInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes one GS2C_Particular_Concern_Info_Res. The exact-type check stops a subclass from
    /// being written with only this type's fields.
    /// </summary>
    private static void WriteGS2C_Particular_Concern_Info_Res(GS2C_Particular_Concern_Info_Res value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(GS2C_Particular_Concern_Info_Res))
        {
            ThrowUnexpectedSubtype(typeof(GS2C_Particular_Concern_Info_Res), value.GetType());
        }

        // errorCode is written even when it is 0, so field 1 is always on the wire. Fields 4, 5
        // and 7 below are left out when 0.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);

        SubItemToken token;
        GS2C_Particular_Concern_Info_Res.FollowInfo mineFollow = value.mineFollow;
        if (mineFollow != null)
        {
            // WireType.String marks a length-delimited payload. StartSubItem opens that length
            // frame and returns a token, and EndSubItem with the same token closes it, so
            // WriteFollowInfo's output is nested as one field-2 record.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            token = ProtoWriter.StartSubItem(mineFollow, writer);
            WriteFollowInfo(mineFollow, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        List<GS2C_Particular_Concern_Info_Res.FollowInfo> beFollowList = value.beFollowList;
        if (beFollowList != null)
        {
            // Each element becomes its own field-3 record with its own header and length frame. A
            // null list writes nothing, and so does an empty one.
            foreach (GS2C_Particular_Concern_Info_Res.FollowInfo item in beFollowList)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                token = ProtoWriter.StartSubItem(item, writer);
                WriteFollowInfo(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        int loveProduct = value.loveProduct;
        // A zero loveProduct is not sent. A reader building a new instance then never sets it.
        if (loveProduct != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(loveProduct, writer);
        }

        int loveValue = value.loveValue;
        if (loveValue != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(loveValue, writer);
        }

        List<int> boxIds = value.boxIds;
        if (boxIds != null)
        {
            // Box ids are written unpacked, one field-6 header and one varint per element; for
            // example [5, 7] becomes two separate field-6 records. The reader below accepts this
            // form and the packed form.
            foreach (int boxId in boxIds)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(boxId, writer);
            }
        }

        int isAlreadyHasStar = value.isAlreadyHasStar;
        if (isAlreadyHasStar != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(isAlreadyHasStar, writer);
        }
    }

    /// <summary>
    /// Reads a GS2C_Particular_Concern_Info_Res field by field, using the same numbering as the
    /// writer above. It delegates nested records to ReadFollowInfo inside sub-item frames.
    /// </summary>
    private static GS2C_Particular_Concern_Info_Res ReadGS2C_Particular_Concern_Info_Res(GS2C_Particular_Concern_Info_Res value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new GS2C_Particular_Concern_Info_Res();
                ProtoReader.NoteObject(value, reader);
            }

            // token and fieldNumber are declared once and reused by the cases that open sub-items
            // or read runs of repeated fields.
            SubItemToken token;
            int fieldNumber;
            switch (field)
            {
                case 1:
                    value.errorCode = reader.ReadInt32();
                    break;
                case 2:
                {
                    GS2C_Particular_Concern_Info_Res target = value;
                    // The current mineFollow is passed in, so a second field-2 record merges into
                    // the same object. For example, a first record carrying only roleId and a
                    // second carrying only name leave mineFollow with both set.
                    GS2C_Particular_Concern_Info_Res.FollowInfo existing = value.mineFollow;
                    token = ProtoReader.StartSubItem(reader);
                    GS2C_Particular_Concern_Info_Res.FollowInfo read = ReadFollowInfo(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // As written, ReadFollowInfo never returns null, so this test always passes
                    // and the read object is stored.
                    if (read != null) target.mineFollow = read;
                    break;
                }
                case 3:
                {
                    List<GS2C_Particular_Concern_Info_Res.FollowInfo> list = value.beFollowList;
                    if (list == null)
                    {
                        list = new List<GS2C_Particular_Concern_Info_Res.FollowInfo>();
                    }
                    // The do/while reads the current field-3 record and then, through
                    // TryReadFieldHeader, any records with the same number that follow it
                    // directly. Three back-to-back FollowInfo records are therefore consumed in
                    // one pass through this case.
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        token = ProtoReader.StartSubItem(reader);
                        // Each element starts from null, so every field-3 record yields its own
                        // FollowInfo rather than merging into an earlier one.
                        GS2C_Particular_Concern_Info_Res.FollowInfo item = ReadFollowInfo(null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 4:
                    value.loveProduct = reader.ReadInt32();
                    break;
                case 5:
                    value.loveValue = reader.ReadInt32();
                    break;
                case 6:
                {
                    List<int> list = value.boxIds;
                    if (list == null)
                    {
                        list = new List<int>();
                    }
                    // Wire type String here means the packed form: a single length-delimited block
                    // of varints, read until HasSubValue reports the block's end. For example, one
                    // block holding 5 and 7 adds both ids under a single field-6 header.
                    if (reader.WireType == WireType.String)
                    {
                        token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        // Unpacked form: each id has its own header, and TryReadFieldHeader keeps
                        // reading while the next header is also field 6.
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                }
                case 7:
                    value.isAlreadyHasStar = reader.ReadInt32();
                    break;
                // Unknown field numbers are skipped, so data written with extra fields still
                // reads.
                default:
                    reader.SkipField();
                    break;
            }
        }

        // An empty message still produces a default instance, so callers of this reader never get
        // null back.
        if (value == null)
        {
            value = new GS2C_Particular_Concern_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes a GS2C_Particular_Concern_Res: errorCode always, and roleId as a 64-bit varint only
    /// when it is non-zero.
    /// </summary>
    private static void WriteGS2C_Particular_Concern_Res(GS2C_Particular_Concern_Res value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(GS2C_Particular_Concern_Res))
        {
            ThrowUnexpectedSubtype(typeof(GS2C_Particular_Concern_Res), value.GetType());
        }

        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);

        long roleId = value.roleId;
        if (roleId != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(roleId, writer);
        }
    }

    /// <summary>
    /// Reads fields 1 and 2 back into errorCode and roleId and skips anything else. Both fields are
    /// plain overwrites, so a repeated field keeps its last value.
    /// </summary>
    private static GS2C_Particular_Concern_Res ReadGS2C_Particular_Concern_Res(GS2C_Particular_Concern_Res value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new GS2C_Particular_Concern_Res();
                ProtoReader.NoteObject(value, reader);
            }

            switch (field)
            {
                case 1:
                    value.errorCode = reader.ReadInt32();
                    break;
                case 2:
                    value.roleId = reader.ReadInt64();
                    break;
                default:
                    reader.SkipField();
                    break;
            }
        }

        if (value == null)
        {
            value = new GS2C_Particular_Concern_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes nineteen numbered fields of a GS2C_Particular_Concern_Show_Res. Field 1 is always
    /// written. Field 2 is a 64-bit roleId, fields 3 to 17 are 32-bit integers left out when zero,
    /// and fields 18 and 19 are strings.
    /// </summary>
    private static void WriteGS2C_Particular_Concern_Show_Res(GS2C_Particular_Concern_Show_Res value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(GS2C_Particular_Concern_Show_Res))
        {
            ThrowUnexpectedSubtype(typeof(GS2C_Particular_Concern_Show_Res), value.GetType());
        }

        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);

        long roleId = value.roleId;
        if (roleId != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(roleId, writer);
        }

        int hp = value.HP;
        if (hp != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(hp, writer);
        }

        int mp = value.MP;
        if (mp != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(mp, writer);
        }

        int atk = value.ATK;
        if (atk != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(atk, writer);
        }

        int def = value.DEF;
        if (def != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(def, writer);
        }

        int spd = value.SPD;
        if (spd != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(spd, writer);
        }

        int doge = value.DOGE;
        if (doge != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(doge, writer);
        }

        int crtp = value.CRTP;
        if (crtp != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(crtp, writer);
        }

        int crt = value.CRT;
        if (crt != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(crt, writer);
        }

        int acqNum = value.AcqNum;
        if (acqNum != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(acqNum, writer);
        }

        int ordNum = value.OrdNum;
        if (ordNum != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ordNum, writer);
        }

        int conNum = value.ConNum;
        if (conNum != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(conNum, writer);
        }

        int ambNum = value.AmbNum;
        if (ambNum != 0)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ambNum, writer);
        }

        int girlNum = value.GirlNum;
        if (girlNum != 0)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(girlNum, writer);
        }

        int loveNum = value.LoveNum;
        if (loveNum != 0)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteInt32(loveNum, writer);
        }

        int roleRank = value.roleRank;
        if (roleRank != 0)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteInt32(roleRank, writer);
        }

        string roleName = value.roleName;
        // IsNullOrEmpty means an empty roleName is not sent either. On read, a new instance then
        // keeps whatever value the type sets for roleName.
        if (!string.IsNullOrEmpty(roleName))
        {
            ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
            ProtoWriter.WriteString(roleName, writer);
        }

        string roleIcon = value.roleIcon;
        if (!string.IsNullOrEmpty(roleIcon))
        {
            ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
            ProtoWriter.WriteString(roleIcon, writer);
        }
    }

    /// <summary>
    /// Reads the nineteen fields written above by number. Field 2 is the only 64-bit read, and
    /// fields 18 and 19 are guarded strings.
    /// </summary>
    private static GS2C_Particular_Concern_Show_Res ReadGS2C_Particular_Concern_Show_Res(GS2C_Particular_Concern_Show_Res value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new GS2C_Particular_Concern_Show_Res();
                ProtoReader.NoteObject(value, reader);
            }

            switch (field)
            {
                case 1:
                    value.errorCode = reader.ReadInt32();
                    break;
                case 2:
                    value.roleId = reader.ReadInt64();
                    break;
                case 3:
                    value.HP = reader.ReadInt32();
                    break;
                case 4:
                    value.MP = reader.ReadInt32();
                    break;
                case 5:
                    value.ATK = reader.ReadInt32();
                    break;
                case 6:
                    value.DEF = reader.ReadInt32();
                    break;
                case 7:
                    value.SPD = reader.ReadInt32();
                    break;
                case 8:
                    value.DOGE = reader.ReadInt32();
                    break;
                case 9:
                    value.CRTP = reader.ReadInt32();
                    break;
                case 10:
                    value.CRT = reader.ReadInt32();
                    break;
                case 11:
                    value.AcqNum = reader.ReadInt32();
                    break;
                case 12:
                    value.OrdNum = reader.ReadInt32();
                    break;
                case 13:
                    value.ConNum = reader.ReadInt32();
                    break;
                case 14:
                    value.AmbNum = reader.ReadInt32();
                    break;
                case 15:
                    value.GirlNum = reader.ReadInt32();
                    break;
                case 16:
                    value.LoveNum = reader.ReadInt32();
                    break;
                case 17:
                    value.roleRank = reader.ReadInt32();
                    break;
                case 18:
                {
                    // The null check keeps an existing roleName when ReadString yields null.
                    GS2C_Particular_Concern_Show_Res target = value;
                    string roleName = reader.ReadString();
                    if (roleName != null) target.roleName = roleName;
                    break;
                }
                case 19:
                {
                    GS2C_Particular_Concern_Show_Res target = value;
                    // Same guard as field 18: a null roleIcon leaves the current value in place.
                    string roleIcon = reader.ReadString();
                    if (roleIcon != null) target.roleIcon = roleIcon;
                    break;
                }
                default:
                    reader.SkipField();
                    break;
            }
        }

        // An empty message still returns a default GS2C_Particular_Concern_Show_Res instead of
        // null.
        if (value == null)
        {
            value = new GS2C_Particular_Concern_Show_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes errorCode, then orderId and paymentCode as length-delimited strings. Each string is
    /// left out when it is null or empty.
    /// </summary>
    private static void WriteGS2C_Pay_Add_Order_Res(GS2C_Pay_Add_Order_Res value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(GS2C_Pay_Add_Order_Res))
        {
            ThrowUnexpectedSubtype(typeof(GS2C_Pay_Add_Order_Res), value.GetType());
        }

        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);

        string orderId = value.orderId;
        if (!string.IsNullOrEmpty(orderId))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(orderId, writer);
        }

        string paymentCode = value.paymentCode;
        if (!string.IsNullOrEmpty(paymentCode))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(paymentCode, writer);
        }
    }

    /// <summary>
    /// Reads errorCode, orderId and paymentCode back. Each string is assigned only when ReadString
    /// returns non-null, and other field numbers are skipped.
    /// </summary>
    private static GS2C_Pay_Add_Order_Res ReadGS2C_Pay_Add_Order_Res(GS2C_Pay_Add_Order_Res value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new GS2C_Pay_Add_Order_Res();
                ProtoReader.NoteObject(value, reader);
            }

            switch (field)
            {
                case 1:
                    value.errorCode = reader.ReadInt32();
                    break;
                case 2:
                {
                    GS2C_Pay_Add_Order_Res target = value;
                    string orderId = reader.ReadString();
                    if (orderId != null) target.orderId = orderId;
                    break;
                }
                case 3:
                {
                    GS2C_Pay_Add_Order_Res target = value;
                    string paymentCode = reader.ReadString();
                    if (paymentCode != null) target.paymentCode = paymentCode;
                    break;
                }
                default:
                    reader.SkipField();
                    break;
            }
        }

        // Input with no fields still yields a default GS2C_Pay_Add_Order_Res.
        if (value == null)
        {
            value = new GS2C_Pay_Add_Order_Res();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes errorCode, orderId, payStatus and goodId for
    /// GS2C_Pay_Get_Appstore_Receipt_Status_Res, after the same exact-type check as the other
    /// writers.
    /// </summary>
    private static void WriteGS2C_Pay_Get_Appstore_Receipt_Status_Res(GS2C_Pay_Get_Appstore_Receipt_Status_Res value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(GS2C_Pay_Get_Appstore_Receipt_Status_Res))
        {
            ThrowUnexpectedSubtype(typeof(GS2C_Pay_Get_Appstore_Receipt_Status_Res), value.GetType());
        }

        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.errorCode, writer);

        string orderId = value.orderId;
        // Only null is tested here, so an empty orderId is still written as a zero-length field 2.
        // The other string fields in this class are dropped when empty.
        if (orderId != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(orderId, writer);
        }

        int payStatus = value.payStatus;
        // payStatus and goodId follow the zero-omission rule: a value of 0 produces no bytes at
        // all.
        if (payStatus != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(payStatus, writer);
        }

        int goodId = value.goodId;
        if (goodId != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(goodId, writer);
        }
    }
}
