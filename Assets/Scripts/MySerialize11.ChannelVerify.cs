/*
 * Encodes and decodes login-server response messages in the protobuf wire format. Each Write
 * method checks the object's exact runtime type, then emits its fields as tag/value pairs to a
 * ProtoWriter in ascending field order. Each Read method takes tags from a ProtoReader until
 * ReadFieldHeader returns 0 and fills either the object it was given or one it creates lazily.
 * Writers always emit errorCode as field 1, but leave out optional strings that are null or empty
 * and numbers that are zero. Readers register each new object with NoteObject before filling it,
 * skip unknown field numbers, and return a default-valued object when the message has no fields.
 */
using ProtoBuf.Meta;
using ProtoBuf;
using System;

public sealed partial class MySerialize11 : TypeModel
{
    /// <summary>
    /// Decodes a HuaWei verify response. If a non-null obj is passed in, the data is merged into
    /// it, because only fields present in the stream are assigned. For example, an existing
    /// errorCode is kept when field 1 is missing. The loop reads tags until the end of the current
    /// message.
    /// </summary>
    private static rennotia.LS2C_Channel_Verify_HuaWei_Res ReadLS2C_Channel_Verify_HuaWei_Res(rennotia.LS2C_Channel_Verify_HuaWei_Res obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the field number of the next tag, or 0 at the end of the
        // message. If field 1 appears twice, it is read twice and the last value wins.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                // The object is created only when the first field arrives. NoteObject registers it
                // with the reader right after construction and before any field is set, so the
                // reader tracks the same instance that is finally returned.
                if (obj == null)
                {
                    obj = new rennotia.LS2C_Channel_Verify_HuaWei_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.errorCode = source.ReadInt32();
            }
            else
            {
                if (obj == null)
                {
                    obj = new rennotia.LS2C_Channel_Verify_HuaWei_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                // Any other field number, for example a field 2, is read and discarded. This keeps
                // the next ReadFieldHeader aligned on a tag boundary instead of inside a value.
                source.SkipField();
            }
        }
        // If the message is empty (ReadFieldHeader returns 0 on the first call), a new object with
        // default values is still created and registered. A caller that passed null therefore
        // never gets null back.
        if (obj == null)
        {
            obj = new rennotia.LS2C_Channel_Verify_HuaWei_Res();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Encodes a JuanYi verify response: errorCode as field 1, then userId as an optional field 2.
    /// </summary>
    private static void WriteLS2C_Channel_Verify_JuanYi_Res(rennotia.LS2C_Channel_Verify_JuanYi_Res obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact declared type is accepted. A derived instance makes
        // ThrowUnexpectedSubtype throw, because the fields this method writes would not include
        // the subclass's own fields. A null obj fails earlier, at GetType, with a
        // NullReferenceException.
        if (((object)obj).GetType() != typeof(rennotia.LS2C_Channel_Verify_JuanYi_Res))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Channel_Verify_JuanYi_Res), ((object)obj).GetType());
        }
        int value3 = obj.errorCode;
        // errorCode is written even when it is 0. The header byte is (1<<3)|0 = 0x08, followed by
        // the varint value, so 0 becomes 08 00 and 3 becomes 08 03.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value3, dest);
        string value5 = obj.userId;
        // Both null and "" are left out of the stream. After a round trip into a fresh object, an
        // empty userId and an unset one look the same.
        if (value5 != null)
        {
            if (value5 != "")
            {
                // The header for field 2 with the length-delimited wire type is (2<<3)|2 = 0x12.
                // WriteString then writes the UTF-8 byte length and the bytes, so "ab" becomes 12
                // 02 61 62.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value5, dest);
            }
        }
    }
    /// <summary>
    /// Reads field 1 into errorCode and field 2 into userId and skips all other fields. The nested
    /// != tests only dispatch on the field number, so their order does not change the result.
    /// </summary>
    private static rennotia.LS2C_Channel_Verify_JuanYi_Res ReadLS2C_Channel_Verify_JuanYi_Res(rennotia.LS2C_Channel_Verify_JuanYi_Res obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (obj == null)
                    {
                        obj = new rennotia.LS2C_Channel_Verify_JuanYi_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new rennotia.LS2C_Channel_Verify_JuanYi_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // obj3 is an alias for obj taken after the lazy creation above, so the
                    // assignment below lands on the instance that is returned.
                    rennotia.LS2C_Channel_Verify_JuanYi_Res obj3 = obj;
                    string value4 = source.ReadString();
                    // A null string is not stored, so userId keeps whatever value the object
                    // already had.
                    if (value4 == null)
                    {
                    }
                    else
                    {
                        obj3.userId = value4;
                    }
                }
            }
            else
            {
                if (obj == null)
                {
                    obj = new rennotia.LS2C_Channel_Verify_JuanYi_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                // Field 1 may come before or after field 2; each branch creates the object first,
                // so either order gives the same result.
                obj.errorCode = source.ReadInt32();
            }
        }
        // A message with no fields still produces a registered object, with errorCode and userId
        // left at their defaults.
        if (obj == null)
        {
            obj = new rennotia.LS2C_Channel_Verify_JuanYi_Res();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// The LY response has only errorCode, so its encoding is always the single byte 0x08 followed
    /// by one varint, for example 08 00 for 0.
    /// </summary>
    private static void WriteLS2C_Channel_Verify_LY_Res(rennotia.LS2C_Channel_Verify_LY_Res obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.LS2C_Channel_Verify_LY_Res))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Channel_Verify_LY_Res), ((object)obj).GetType());
        }
        // Under the protobuf int32 rules, a negative errorCode is sign-extended to 64 bits before
        // varint encoding, so it takes ten bytes rather than one.
        int value3 = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value3, dest);
    }
    /// <summary>
    /// Follows the same lazy-create, register and skip pattern as the HuaWei reader. Only field 1
    /// is read; any other field is discarded without error.
    /// </summary>
    private static rennotia.LS2C_Channel_Verify_LY_Res ReadLS2C_Channel_Verify_LY_Res(rennotia.LS2C_Channel_Verify_LY_Res obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    obj = new rennotia.LS2C_Channel_Verify_LY_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.errorCode = source.ReadInt32();
            }
            else
            {
                if (obj == null)
                {
                    obj = new rennotia.LS2C_Channel_Verify_LY_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                source.SkipField();
            }
        }
        // An empty LY message still returns a new registered object with errorCode at its default.
        if (obj == null)
        {
            obj = new rennotia.LS2C_Channel_Verify_LY_Res();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Same layout as the JuanYi writer, with uid as field 2; a uid of "" is not sent.
    /// </summary>
    private static void WriteLS2C_Channel_Verify_M4399_Res(rennotia.LS2C_Channel_Verify_M4399_Res obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.LS2C_Channel_Verify_M4399_Res))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Channel_Verify_M4399_Res), ((object)obj).GetType());
        }
        int value3 = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value3, dest);
        // uid is copied to a local and checked for null and for "" before any header is written.
        // This way a skipped field leaves no stray tag behind.
        string value5 = obj.uid;
        if (value5 != null)
        {
            if (value5 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value5, dest);
            }
        }
    }
    /// <summary>
    /// Field 2 sets uid. Because the writer drops empty strings, a fresh object decoded from a
    /// message whose uid was "" or null keeps its default uid.
    /// </summary>
    private static rennotia.LS2C_Channel_Verify_M4399_Res ReadLS2C_Channel_Verify_M4399_Res(rennotia.LS2C_Channel_Verify_M4399_Res obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (obj == null)
                    {
                        obj = new rennotia.LS2C_Channel_Verify_M4399_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new rennotia.LS2C_Channel_Verify_M4399_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    rennotia.LS2C_Channel_Verify_M4399_Res obj3 = obj;
                    string value4 = source.ReadString();
                    // A null value from ReadString is not assigned, so an earlier uid on a merged
                    // object stays in place.
                    if (value4 == null)
                    {
                    }
                    else
                    {
                        obj3.uid = value4;
                    }
                }
            }
            else
            {
                if (obj == null)
                {
                    obj = new rennotia.LS2C_Channel_Verify_M4399_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.errorCode = source.ReadInt32();
            }
        }
        // Returns a new registered object when the stream has no fields.
        if (obj == null)
        {
            obj = new rennotia.LS2C_Channel_Verify_M4399_Res();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// The MeiZu response is errorCode alone, written as 0x08 plus a varint, with no optional
    /// fields.
    /// </summary>
    private static void WriteLS2C_Channel_Verify_MeiZu_Res(rennotia.LS2C_Channel_Verify_MeiZu_Res obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.LS2C_Channel_Verify_MeiZu_Res))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Channel_Verify_MeiZu_Res), ((object)obj).GetType());
        }
        int value3 = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value3, dest);
    }
    /// <summary>
    /// Reads only field 1 into errorCode and skips any other number. A passed-in object keeps its
    /// errorCode if field 1 is missing.
    /// </summary>
    private static rennotia.LS2C_Channel_Verify_MeiZu_Res ReadLS2C_Channel_Verify_MeiZu_Res(rennotia.LS2C_Channel_Verify_MeiZu_Res obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    obj = new rennotia.LS2C_Channel_Verify_MeiZu_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.errorCode = source.ReadInt32();
            }
            else
            {
                if (obj == null)
                {
                    obj = new rennotia.LS2C_Channel_Verify_MeiZu_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                source.SkipField();
            }
        }
        if (obj == null)
        {
            obj = new rennotia.LS2C_Channel_Verify_MeiZu_Res();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// The Oppo response uses the same single-field encoding as LY and MeiZu: header 0x08, then
    /// errorCode as a varint, even when it is 0.
    /// </summary>
    private static void WriteLS2C_Channel_Verify_Oppo_Res(rennotia.LS2C_Channel_Verify_Oppo_Res obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.LS2C_Channel_Verify_Oppo_Res))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Channel_Verify_Oppo_Res), ((object)obj).GetType());
        }
        int value3 = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value3, dest);
    }
    /// <summary>
    /// Assigns errorCode from field 1 and skips every other field. Creation is deferred and
    /// registered the same way as in the other readers.
    /// </summary>
    private static rennotia.LS2C_Channel_Verify_Oppo_Res ReadLS2C_Channel_Verify_Oppo_Res(rennotia.LS2C_Channel_Verify_Oppo_Res obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    obj = new rennotia.LS2C_Channel_Verify_Oppo_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.errorCode = source.ReadInt32();
            }
            else
            {
                if (obj == null)
                {
                    obj = new rennotia.LS2C_Channel_Verify_Oppo_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                source.SkipField();
            }
        }
        if (obj == null)
        {
            obj = new rennotia.LS2C_Channel_Verify_Oppo_Res();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Encodes errorCode as field 1 and qihooId as field 2. qihooId is sent only when it is neither
    /// null nor "".
    /// </summary>
    private static void WriteLS2C_Channel_Verify_Qihoo_Res(rennotia.LS2C_Channel_Verify_Qihoo_Res obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.LS2C_Channel_Verify_Qihoo_Res))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Channel_Verify_Qihoo_Res), ((object)obj).GetType());
        }
        int value3 = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value3, dest);
        string value5 = obj.qihooId;
        if (value5 != null)
        {
            if (value5 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value5, dest);
            }
        }
    }
    /// <summary>
    /// Reads field 1 into errorCode and field 2 into qihooId. Repeated fields overwrite earlier
    /// values, so the last occurrence in the stream wins.
    /// </summary>
    private static rennotia.LS2C_Channel_Verify_Qihoo_Res ReadLS2C_Channel_Verify_Qihoo_Res(rennotia.LS2C_Channel_Verify_Qihoo_Res obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (obj == null)
                    {
                        obj = new rennotia.LS2C_Channel_Verify_Qihoo_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new rennotia.LS2C_Channel_Verify_Qihoo_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // obj3 refers to the same object as obj; going through it does not make a
                    // copy.
                    rennotia.LS2C_Channel_Verify_Qihoo_Res obj3 = obj;
                    string value4 = source.ReadString();
                    if (value4 == null)
                    {
                    }
                    else
                    {
                        obj3.qihooId = value4;
                    }
                }
            }
            else
            {
                if (obj == null)
                {
                    obj = new rennotia.LS2C_Channel_Verify_Qihoo_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.errorCode = source.ReadInt32();
            }
        }
        // An empty stream yields a new object whose qihooId is left at its default.
        if (obj == null)
        {
            obj = new rennotia.LS2C_Channel_Verify_Qihoo_Res();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// The UC response puts accountId in field 2 and skips it when it is null or "". With accountId
    /// "x" and errorCode 0, the bytes are 08 00 12 01 78.
    /// </summary>
    private static void WriteLS2C_Channel_Verify_UC_Res(rennotia.LS2C_Channel_Verify_UC_Res obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.LS2C_Channel_Verify_UC_Res))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Channel_Verify_UC_Res), ((object)obj).GetType());
        }
        int value3 = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value3, dest);
        string value5 = obj.accountId;
        if (value5 != null)
        {
            if (value5 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value5, dest);
            }
        }
    }
    /// <summary>
    /// Reads errorCode from field 1 and accountId from field 2. Unknown numbers go to SkipField so
    /// decoding can continue past them.
    /// </summary>
    private static rennotia.LS2C_Channel_Verify_UC_Res ReadLS2C_Channel_Verify_UC_Res(rennotia.LS2C_Channel_Verify_UC_Res obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (obj == null)
                    {
                        obj = new rennotia.LS2C_Channel_Verify_UC_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new rennotia.LS2C_Channel_Verify_UC_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    rennotia.LS2C_Channel_Verify_UC_Res obj3 = obj;
                    string value4 = source.ReadString();
                    // A null value from ReadString leaves accountId unchanged.
                    if (value4 == null)
                    {
                    }
                    else
                    {
                        obj3.accountId = value4;
                    }
                }
            }
            else
            {
                if (obj == null)
                {
                    obj = new rennotia.LS2C_Channel_Verify_UC_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.errorCode = source.ReadInt32();
            }
        }
        if (obj == null)
        {
            obj = new rennotia.LS2C_Channel_Verify_UC_Res();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// The XiaoMi response writes only errorCode under header 0x08; nothing is optional, so an
    /// encoded message is never empty.
    /// </summary>
    private static void WriteLS2C_Channel_Verify_XiaoMi_Res(rennotia.LS2C_Channel_Verify_XiaoMi_Res obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.LS2C_Channel_Verify_XiaoMi_Res))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Channel_Verify_XiaoMi_Res), ((object)obj).GetType());
        }
        int value3 = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value3, dest);
    }
    /// <summary>
    /// Reads field 1 into errorCode and discards anything else. It returns a new registered object
    /// even when the message is empty.
    /// </summary>
    private static rennotia.LS2C_Channel_Verify_XiaoMi_Res ReadLS2C_Channel_Verify_XiaoMi_Res(rennotia.LS2C_Channel_Verify_XiaoMi_Res obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    obj = new rennotia.LS2C_Channel_Verify_XiaoMi_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.errorCode = source.ReadInt32();
            }
            else
            {
                if (obj == null)
                {
                    obj = new rennotia.LS2C_Channel_Verify_XiaoMi_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                source.SkipField();
            }
        }
        if (obj == null)
        {
            obj = new rennotia.LS2C_Channel_Verify_XiaoMi_Res();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes errorCode, then openid as field 2 only if openid is non-null and non-empty.
    /// </summary>
    private static void WriteLS2C_Channel_Verify_YYB_Res(rennotia.LS2C_Channel_Verify_YYB_Res obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.LS2C_Channel_Verify_YYB_Res))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Channel_Verify_YYB_Res), ((object)obj).GetType());
        }
        int value3 = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value3, dest);
        string value5 = obj.openid;
        if (value5 != null)
        {
            if (value5 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value5, dest);
            }
        }
    }
    /// <summary>
    /// Reads field 1 into errorCode and field 2 into openid. A merged target keeps its old openid
    /// when field 2 is missing.
    /// </summary>
    private static rennotia.LS2C_Channel_Verify_YYB_Res ReadLS2C_Channel_Verify_YYB_Res(rennotia.LS2C_Channel_Verify_YYB_Res obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (obj == null)
                    {
                        obj = new rennotia.LS2C_Channel_Verify_YYB_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new rennotia.LS2C_Channel_Verify_YYB_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    rennotia.LS2C_Channel_Verify_YYB_Res obj3 = obj;
                    string value4 = source.ReadString();
                    // A null value from ReadString is dropped instead of overwriting openid.
                    if (value4 == null)
                    {
                    }
                    else
                    {
                        obj3.openid = value4;
                    }
                }
            }
            else
            {
                if (obj == null)
                {
                    obj = new rennotia.LS2C_Channel_Verify_YYB_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.errorCode = source.ReadInt32();
            }
        }
        if (obj == null)
        {
            obj = new rennotia.LS2C_Channel_Verify_YYB_Res();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Encodes errorCode and, if it is non-empty, tip as field 2. A message with errorCode 0 and no
    /// tip is just 08 00.
    /// </summary>
    private static void WriteLS2C_Check_Server_Can_Enter_Res(rennotia.LS2C_Check_Server_Can_Enter_Res obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.LS2C_Check_Server_Can_Enter_Res))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Check_Server_Can_Enter_Res), ((object)obj).GetType());
        }
        int value3 = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value3, dest);
        string value5 = obj.tip;
        if (value5 != null)
        {
            if (value5 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value5, dest);
            }
        }
    }
    /// <summary>
    /// Reads field 1 into errorCode and field 2 into tip. An absent tip keeps the value already on
    /// the target object.
    /// </summary>
    private static rennotia.LS2C_Check_Server_Can_Enter_Res ReadLS2C_Check_Server_Can_Enter_Res(rennotia.LS2C_Check_Server_Can_Enter_Res obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (obj == null)
                    {
                        obj = new rennotia.LS2C_Check_Server_Can_Enter_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new rennotia.LS2C_Check_Server_Can_Enter_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    rennotia.LS2C_Check_Server_Can_Enter_Res obj3 = obj;
                    string value4 = source.ReadString();
                    // A null value from ReadString is not assigned, so tip keeps its previous
                    // value.
                    if (value4 == null)
                    {
                    }
                    else
                    {
                        obj3.tip = value4;
                    }
                }
            }
            else
            {
                if (obj == null)
                {
                    obj = new rennotia.LS2C_Check_Server_Can_Enter_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.errorCode = source.ReadInt32();
            }
        }
        if (obj == null)
        {
            obj = new rennotia.LS2C_Check_Server_Can_Enter_Res();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes fields 1, 2, 3 and 6 in that order; numbers 4 and 5 are not emitted by this writer.
    /// Only errorCode is always present.
    /// </summary>
    private static void WriteLS2C_Confirm_Server_Res(rennotia.LS2C_Confirm_Server_Res obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.LS2C_Confirm_Server_Res))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Confirm_Server_Res), ((object)obj).GetType());
        }
        int value3 = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value3, dest);
        int value5 = obj.serverID;
        // serverID 0 is left out, so a reader building a fresh object sees its default. The header
        // is (2<<3)|0 = 0x10, so serverID 7 becomes 10 07.
        if (0 != value5)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value5, dest);
        }
        string value7 = obj.versionNum;
        if (value7 != null)
        {
            // versionNum uses header (3<<3)|2 = 0x1A and is skipped when null or "".
            if (value7 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value7, dest);
            }
        }
        long value9 = obj.endBlackLisTime;
        // endBlackLisTime is a 64-bit varint under field 6, with header (6<<3)|0 = 0x30, and a
        // zero value is not sent. For example, 300 encodes as 30 AC 02: the low seven bits with
        // the continuation bit set, then the remaining bits.
        if (0 != value9)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(value9, dest);
        }
    }
    /// <summary>
    /// Reads fields 1, 2, 3 and 6. A field 4 or 5 in the stream, or any other number, falls through
    /// to SkipField.
    /// </summary>
    private static rennotia.LS2C_Confirm_Server_Res ReadLS2C_Confirm_Server_Res(rennotia.LS2C_Confirm_Server_Res obj, ProtoBuf.ProtoReader source)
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
                        if (num != 6)
                        {
                            if (obj == null)
                            {
                                obj = new rennotia.LS2C_Confirm_Server_Res();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            source.SkipField();
                        }
                        else
                        {
                            if (obj == null)
                            {
                                obj = new rennotia.LS2C_Confirm_Server_Res();
                                ProtoBuf.ProtoReader.NoteObject(obj, source);
                            }
                            // Field 6 is read with ReadInt64 to match the WriteInt64 on the write
                            // side, so the full 64-bit value is kept.
                            obj.endBlackLisTime = source.ReadInt64();
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            obj = new rennotia.LS2C_Confirm_Server_Res();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // obj5 is an alias for the created or passed-in object, so versionNum is
                        // set on the instance that is returned.
                        rennotia.LS2C_Confirm_Server_Res obj5 = obj;
                        string value6 = source.ReadString();
                        if (value6 == null)
                        {
                        }
                        else
                        {
                            obj5.versionNum = value6;
                        }
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new rennotia.LS2C_Confirm_Server_Res();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // serverID comes from field 2 as a 32-bit varint, matching the WriteInt32 in
                    // the writer.
                    obj.serverID = source.ReadInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    obj = new rennotia.LS2C_Confirm_Server_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.errorCode = source.ReadInt32();
            }
        }
        // An empty message still returns a new registered object with all four members at their
        // defaults.
        if (obj == null)
        {
            obj = new rennotia.LS2C_Confirm_Server_Res();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// The account-creation response writes only errorCode, as header 0x08 and a varint.
    /// </summary>
    private static void WriteLS2C_Create_Account_Res(rennotia.LS2C_Create_Account_Res obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.LS2C_Create_Account_Res))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Create_Account_Res), ((object)obj).GetType());
        }
        int value3 = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value3, dest);
    }
    /// <summary>
    /// Reads field 1 into errorCode and skips everything else. If the target is passed in and field
    /// 1 is missing, its errorCode is left as it was.
    /// </summary>
    private static rennotia.LS2C_Create_Account_Res ReadLS2C_Create_Account_Res(rennotia.LS2C_Create_Account_Res obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    obj = new rennotia.LS2C_Create_Account_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.errorCode = source.ReadInt32();
            }
            else
            {
                if (obj == null)
                {
                    obj = new rennotia.LS2C_Create_Account_Res();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                source.SkipField();
            }
        }
        if (obj == null)
        {
            obj = new rennotia.LS2C_Create_Account_Res();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes errorCode, cyUserID, token and oid as fields 1 to 4, in that order.
    /// </summary>
    private static void WriteLS2C_CY_Check_Token_Res(rennotia.LS2C_CY_Check_Token_Res obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.LS2C_CY_Check_Token_Res))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_CY_Check_Token_Res), ((object)obj).GetType());
        }
        int value3 = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value3, dest);
        string value5 = obj.cyUserID;
        // Unlike token and oid, cyUserID is checked only for null. An empty cyUserID is therefore
        // still sent as field 2 with length 0, as the bytes 12 00.
        if (value5 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(value5, dest);
        }
        string value7 = obj.token;
        if (value7 != null)
        {
            // token uses header (3<<3)|2 = 0x1A and is left out when it is null or "".
            if (value7 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value7, dest);
            }
        }
        string value9 = obj.oid;
        if (value9 != null)
        {
            // oid uses header (4<<3)|2 = 0x22 and is left out when it is null or "", the same as
            // token.
            if (value9 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value9, dest);
            }
        }
    }
}
