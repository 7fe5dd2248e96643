/*
 * Encodes and decodes a group of server response messages and their nested records in protocol
 * buffer wire format, as static Write/Read pairs on a TypeModel. Each message writer first rejects
 * any instance whose runtime type is not exactly the declared one. It then emits fields in
 * ascending number, writing errorCode unconditionally where a message has one and leaving out
 * other numbers that are zero, false or null. Nested records and list items are framed by
 * StartSubItem and EndSubItem around the matching nested writer or reader, and the token from each
 * Start is handed to its End. Each message reader loops over field headers until the current
 * message or sub-item ends, gets its target from Noted before the first assignment, dispatches on
 * field number and skips numbers it does not know; nested readers get null to build a fresh list
 * element, or the current value to merge into a single sub-message.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize9 : TypeModel
{
    private readonly Type[] knownTypes;

    /// <summary>Creates the message on its first field, or at the end of an empty one, and notes it with the reader at once.</summary>
    private static T Noted<T>(T value, ProtoReader source) where T : class, new()
    {
        // An instance already supplied by the caller passes through untouched, so a read that
        // starts from an existing object merges into it and keeps any fields the stream does not
        // mention. Only a null input is replaced, and only then is the new object registered with
        // the reader.
        if (value == null) { value = new T(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>A bare enum value travels as field 1 and a varint; on reading, TypeModel has already consumed the field header.</summary>
    private static void WriteFallGroupTreasureType(rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType value, ProtoWriter dest)
    {
        // The cast keeps the enum's underlying number, so a member whose value is 3 becomes the
        // bytes 08 03. Tag 08 is field 1 shifted left by three, combined with wire type 0.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)value, dest);
    }

    private static rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType ReadFallGroupTreasureType(rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType value, ProtoReader source)
    {
        // The incoming value parameter is ignored and replaced by the number read. The cast does
        // not check that the number names a declared member, so an unknown number from the wire
        // survives as an undefined enum value.
        return (rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType)source.ReadInt32();
    }

    private static void WriteGS2C_Model_Round_Enter_Res(rennotia.GS2C_Model_Round_Enter_Res value, ProtoWriter dest)
    {
        // An exact type match is required because these writers know only the declared fields. A
        // derived instance would lose whatever it adds, so ThrowUnexpectedSubtype fails the write
        // instead.
        if (value.GetType() != typeof(rennotia.GS2C_Model_Round_Enter_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Model_Round_Enter_Res), value.GetType());
        // errorCode goes out even when it is zero, so a reply with errorCode 0 and needScore 0
        // encodes as just 08 00. A negative code such as -1 takes ten bytes, because int32 varints
        // are sign-extended to 64 bits.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        // needScore is left out when it is zero. With needScore 5 the message grows to 08 00 10
        // 05, where tag 10 is field 2 with wire type 0. On reading, an absent field keeps the
        // value the new object started with.
        if (value.needScore != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.needScore, dest); }
    }

    private static rennotia.GS2C_Model_Round_Enter_Res ReadGS2C_Model_Round_Enter_Res(rennotia.GS2C_Model_Round_Enter_Res value, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item. That is
        // what stops this loop, for top-level and nested messages alike.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Calling Noted on every pass costs little after the first. It guarantees the switch
            // below never assigns into a null target, even when the caller passed null.
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.needScore = source.ReadInt32(); break;
                // Unknown field numbers are consumed whole according to their wire type, so a
                // sender that adds fields does not break this reader.
                default: source.SkipField(); break;
            }
        }
        // The second Noted covers a body with no fields at all, such as zero bytes. The loop never
        // runs, and the method still returns a new, registered instance rather than null.
        return Noted(value, source);
    }

    private static void WritecanInviteGirl(rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl), value.GetType());
        // Unlike the other members, roleId is written even when it is zero, so every element
        // carries at least the two bytes 08 00.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(value.roleId, dest);
        // Only null strings are omitted. An empty name is still written, as 12 00: a field-2
        // header followed by length zero.
        if (value.roleName != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(value.roleName, dest); }
        if (value.girlName != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(value.girlName, dest); }
    }

    /// <summary>
    /// The parent reader calls this with null for each list entry, so every entry becomes a
    /// separate object. The loop stops at the end of that entry's length-prefixed region, not at
    /// the end of the whole message.
    /// </summary>
    private static rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl ReadcanInviteGirl(rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.roleId = source.ReadInt64(); break;
                case 2: value.roleName = source.ReadString(); break;
                case 3: value.girlName = source.ReadString(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    private static void WriteGS2C_Model_Round_Invite_List_Res(rennotia.GS2C_Model_Round_Invite_List_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Model_Round_Invite_List_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Model_Round_Invite_List_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        // Each element becomes its own field-2 record. StartSubItem and EndSubItem bracket it so
        // that its byte length is written in front of it. A null list and an empty list both
        // produce nothing here, so a reader cannot tell them apart.
        if (value.canInviteGirls != null) foreach (var e in value.canInviteGirls) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(e, dest); WritecanInviteGirl(e, dest); ProtoWriter.EndSubItem(tk, dest); }
    }

    private static rennotia.GS2C_Model_Round_Invite_List_Res ReadGS2C_Model_Round_Invite_List_Res(rennotia.GS2C_Model_Round_Invite_List_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                // Every field-2 occurrence appends one element, in stream order, to
                // canInviteGirls. That list must already exist on the object, since Add is called
                // on it directly. EndSubItem returns the reader to the outer message's bounds
                // before the outer loop resumes.
                case 2: { SubItemToken tk = ProtoReader.StartSubItem(source); value.canInviteGirls.Add(ReadcanInviteGirl(null, source)); ProtoReader.EndSubItem(tk, source); } break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    private static void WriteGS2C_Model_Round_List_Res(rennotia.GS2C_Model_Round_List_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Model_Round_List_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Model_Round_List_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        if (value.canEnterCount != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.canEnterCount, dest); }
        // endTime is written with WriteInt64 and read back with ReadInt64, so values beyond the
        // 32-bit range survive the round trip.
        if (value.endTime != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt64(value.endTime, dest); }
        if (value.levelId != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.levelId, dest); }
        if (value.themeId != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.themeId, dest); }
    }

    private static rennotia.GS2C_Model_Round_List_Res ReadGS2C_Model_Round_List_Res(rennotia.GS2C_Model_Round_List_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.canEnterCount = source.ReadInt32(); break;
                case 3: value.endTime = source.ReadInt64(); break;
                case 4: value.levelId = source.ReadInt32(); break;
                case 5: value.themeId = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    private static void WriteGS2C_Model_Round_Share_Res(rennotia.GS2C_Model_Round_Share_Res value, ProtoWriter dest)
    {
        // No fields are written, so a valid instance encodes as an empty body. Whether nested or
        // top-level, it occupies zero bytes beyond any framing.
        if (value.GetType() != typeof(rennotia.GS2C_Model_Round_Share_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Model_Round_Share_Res), value.GetType());
    }

    private static rennotia.GS2C_Model_Round_Share_Res ReadGS2C_Model_Round_Share_Res(rennotia.GS2C_Model_Round_Share_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            // Every field is skipped whatever the sender includes. The result is therefore a fresh
            // instance with constructor defaults, or the caller's object unchanged.
            source.SkipField();
        }
        return Noted(value, source);
    }

    private static void WriteGS2C_Modify_Company_Info_Res(rennotia.GS2C_Modify_Company_Info_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Modify_Company_Info_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Modify_Company_Info_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        // modifyType follows the same rule as the other optional scalars: only a non-zero value
        // reaches the wire. A receiver therefore sees a missing field and a zero the same way.
        if (value.modifyType != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.modifyType, dest); }
    }

    private static rennotia.GS2C_Modify_Company_Info_Res ReadGS2C_Modify_Company_Info_Res(rennotia.GS2C_Modify_Company_Info_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.modifyType = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    private static void WriteGS2C_Modify_Staff_Identity_Res(rennotia.GS2C_Modify_Staff_Identity_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Modify_Staff_Identity_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Modify_Staff_Identity_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        if (value.identityType != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.identityType, dest); }
    }

    private static rennotia.GS2C_Modify_Staff_Identity_Res ReadGS2C_Modify_Staff_Identity_Res(rennotia.GS2C_Modify_Staff_Identity_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.identityType = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    private static void WriteGS2C_Multiple_Login_Res(rennotia.GS2C_Multiple_Login_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Multiple_Login_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Multiple_Login_Res), value.GetType());
        // Only errorCode is carried, so the whole encoding is tag 08 plus the code's varint, for
        // example 08 00 for zero.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
    }

    private static rennotia.GS2C_Multiple_Login_Res ReadGS2C_Multiple_Login_Res(rennotia.GS2C_Multiple_Login_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    private static void WriteGS2C_MyCard_AuthCode_Verification_Res(rennotia.GS2C_MyCard_AuthCode_Verification_Res value, ProtoWriter dest)
    {
        // As in the other field-less messages, nothing runs here except the type check.
        if (value.GetType() != typeof(rennotia.GS2C_MyCard_AuthCode_Verification_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_MyCard_AuthCode_Verification_Res), value.GetType());
    }

    private static rennotia.GS2C_MyCard_AuthCode_Verification_Res ReadGS2C_MyCard_AuthCode_Verification_Res(rennotia.GS2C_MyCard_AuthCode_Verification_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            source.SkipField();
        }
        return Noted(value, source);
    }

    private static void WriteBI_Friend_Un(rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un), value.GetType());
        // This record has no errorCode and every member is optional, so an all-default entry
        // writes zero bytes. Inside the parent list it still appears as 12 00, a field-2 header
        // with length zero.
        if (value.Admiral_Avatar != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(value.Admiral_Avatar, dest); }
        if (value.Admiral_Name != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(value.Admiral_Name, dest); }
        if (value.location != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(value.location, dest); }
        // A zero roleId is omitted here, unlike in canInviteGirl, where roleId is always sent.
        if (value.roleId != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt64(value.roleId, dest); }
    }

    private static rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un ReadBI_Friend_Un(rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.Admiral_Avatar = source.ReadString(); break;
                case 2: value.Admiral_Name = source.ReadString(); break;
                case 3: value.location = source.ReadString(); break;
                case 4: value.roleId = source.ReadInt64(); break;
                default: source.SkipField(); break;
            }
        }
        // For a zero-length entry the loop does not run, and this Noted still yields a non-null
        // element. The parent list therefore grows by one default record.
        return Noted(value, source);
    }

    private static void WriteGS2C_Nearby_Friend_List_Res(rennotia.GS2C_Nearby_Friend_List_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Nearby_Friend_List_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Nearby_Friend_List_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        // Entries keep their list order on the wire, and the reader appends them in the same
        // order.
        if (value.friendRes != null) foreach (var e in value.friendRes) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(e, dest); WriteBI_Friend_Un(e, dest); ProtoWriter.EndSubItem(tk, dest); }
    }

    private static rennotia.GS2C_Nearby_Friend_List_Res ReadGS2C_Nearby_Friend_List_Res(rennotia.GS2C_Nearby_Friend_List_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                // StartSubItem bounds the nested reader to this entry's bytes. Its loop ends at
                // the entry boundary, and the outer loop continues with the parent's next field.
                case 2: { SubItemToken tk = ProtoReader.StartSubItem(source); value.friendRes.Add(ReadBI_Friend_Un(null, source)); ProtoReader.EndSubItem(tk, source); } break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    private static void WriteGS2C_New_GirlDating_Res(rennotia.GS2C_New_GirlDating_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_New_GirlDating_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_New_GirlDating_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        // Booleans go out only when true, as a varint 1. isDating set to true adds 10 01; false
        // adds nothing and reads back as the default.
        if (value.isDating) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.isDating, dest); }
        if (value.isFrist) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.isFrist, dest); }
        if (value.roleGirlId != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt64(value.roleGirlId, dest); }
    }

    private static rennotia.GS2C_New_GirlDating_Res ReadGS2C_New_GirlDating_Res(rennotia.GS2C_New_GirlDating_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.isDating = source.ReadBoolean(); break;
                case 3: value.isFrist = source.ReadBoolean(); break;
                case 4: value.roleGirlId = source.ReadInt64(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    private static void WriteC2GS_Notify_Add_Inform_Res(rennotia.C2GS_Notify_Add_Inform_Res value, ProtoWriter dest)
    {
        // Despite its prefix, this type uses the same layout as the replies around it: errorCode
        // on field 1 and an optional string on field 2.
        if (value.GetType() != typeof(rennotia.C2GS_Notify_Add_Inform_Res)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Notify_Add_Inform_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        if (value.message != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(value.message, dest); }
    }

    private static rennotia.C2GS_Notify_Add_Inform_Res ReadC2GS_Notify_Add_Inform_Res(rennotia.C2GS_Notify_Add_Inform_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.message = source.ReadString(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    private static void WriteGS2C_Notify_Add_Res(rennotia.GS2C_Notify_Add_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Notify_Add_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Notify_Add_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        // This is a single nested message, not a list. It is written once under field 2 with a
        // length prefix, and left out entirely when null.
        if (value.chatDetail != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(value.chatDetail, dest); WriteBI_Chat_Detail(value.chatDetail, dest); ProtoWriter.EndSubItem(tk, dest); }
        if (value.targetId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.targetId, dest); }
    }

    private static rennotia.GS2C_Notify_Add_Res ReadGS2C_Notify_Add_Res(rennotia.GS2C_Notify_Add_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                // The current chatDetail is passed in rather than null. If field 2 arrives twice,
                // the second occurrence merges into the same object, with later scalar values
                // overwriting earlier ones.
                case 2: { SubItemToken tk = ProtoReader.StartSubItem(source); value.chatDetail = ReadBI_Chat_Detail(value.chatDetail, source); ProtoReader.EndSubItem(tk, source); } break;
                case 3: value.targetId = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    private static void WriteGS2C_Notify_Del_Res(rennotia.GS2C_Notify_Del_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Notify_Del_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Notify_Del_Res), value.GetType());
    }

    private static rennotia.GS2C_Notify_Del_Res ReadGS2C_Notify_Del_Res(rennotia.GS2C_Notify_Del_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            // Because everything is skipped, the content of the body never changes the object that
            // is returned.
            source.SkipField();
        }
        return Noted(value, source);
    }

    private static void WriteGS2C_Notify_Del_Role_Res(rennotia.GS2C_Notify_Del_Role_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Notify_Del_Role_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Notify_Del_Role_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
    }

    private static rennotia.GS2C_Notify_Del_Role_Res ReadGS2C_Notify_Del_Role_Res(rennotia.GS2C_Notify_Del_Role_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    private static void WriteGS2C_Notify_Get_Cache_Res(rennotia.GS2C_Notify_Get_Cache_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Notify_Get_Cache_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Notify_Get_Cache_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        // Two independent lists sit on fields 2 and 3. The writer emits all details before all
        // players, but the reader accepts the two interleaved in any order.
        if (value.chatDetail != null) foreach (var e in value.chatDetail) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(e, dest); WriteBI_Chat_Detail(e, dest); ProtoWriter.EndSubItem(tk, dest); }
        if (value.chatPlayer != null) foreach (var e in value.chatPlayer) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(e, dest); WriteBI_Chat_Player(e, dest); ProtoWriter.EndSubItem(tk, dest); }
        if (value.chatType != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.chatType, dest); }
    }

    private static rennotia.GS2C_Notify_Get_Cache_Res ReadGS2C_Notify_Get_Cache_Res(rennotia.GS2C_Notify_Get_Cache_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                // Each occurrence of field 2 or 3 adds one fresh element to the matching list.
                // Lists from the stream are therefore appended to whatever the object already
                // holds.
                case 2: { SubItemToken tk = ProtoReader.StartSubItem(source); value.chatDetail.Add(ReadBI_Chat_Detail(null, source)); ProtoReader.EndSubItem(tk, source); } break;
                case 3: { SubItemToken tk = ProtoReader.StartSubItem(source); value.chatPlayer.Add(ReadBI_Chat_Player(null, source)); ProtoReader.EndSubItem(tk, source); } break;
                case 4: value.chatType = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    private static void WriteGS2C_Notify_Get_Cache_Target_Res(rennotia.GS2C_Notify_Get_Cache_Target_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Notify_Get_Cache_Target_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Notify_Get_Cache_Target_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
    }

    private static rennotia.GS2C_Notify_Get_Cache_Target_Res ReadGS2C_Notify_Get_Cache_Target_Res(rennotia.GS2C_Notify_Get_Cache_Target_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    private static void WriteGS2C_Notify_Read_Res(rennotia.GS2C_Notify_Read_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Notify_Read_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Notify_Read_Res), value.GetType());
    }

    private static rennotia.GS2C_Notify_Read_Res ReadGS2C_Notify_Read_Res(rennotia.GS2C_Notify_Read_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            source.SkipField();
        }
        return Noted(value, source);
    }

    private static void WriteGS2C_Notify_Send_Res(rennotia.GS2C_Notify_Send_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Notify_Send_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Notify_Send_Res), value.GetType());
        // This message has no errorCode, and field 1 is itself a nested record. Null records are
        // skipped, so an instance with both records null and chatType zero encodes as nothing.
        if (value.chatDetail != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(value.chatDetail, dest); WriteBI_Chat_Detail(value.chatDetail, dest); ProtoWriter.EndSubItem(tk, dest); }
        if (value.chatPlayer != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(value.chatPlayer, dest); WriteBI_Chat_Player(value.chatPlayer, dest); ProtoWriter.EndSubItem(tk, dest); }
        if (value.chatType != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.chatType, dest); }
    }

    private static rennotia.GS2C_Notify_Send_Res ReadGS2C_Notify_Send_Res(rennotia.GS2C_Notify_Send_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                // Both nested fields merge into the existing objects, as chatDetail does in the
                // add reply, so repeated occurrences combine rather than replace.
                case 1: { SubItemToken tk = ProtoReader.StartSubItem(source); value.chatDetail = ReadBI_Chat_Detail(value.chatDetail, source); ProtoReader.EndSubItem(tk, source); } break;
                case 2: { SubItemToken tk = ProtoReader.StartSubItem(source); value.chatPlayer = ReadBI_Chat_Player(value.chatPlayer, source); ProtoReader.EndSubItem(tk, source); } break;
                case 3: value.chatType = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    private static void WriteGS2C_Notify_System_Send_Res(rennotia.GS2C_Notify_System_Send_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Notify_System_Send_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Notify_System_Send_Res), value.GetType());
        // message alone forms the body. A null message gives an empty encoding, which reads back
        // with message unset.
        if (value.message != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(value.message, dest); }
    }

    private static rennotia.GS2C_Notify_System_Send_Res ReadGS2C_Notify_System_Send_Res(rennotia.GS2C_Notify_System_Send_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.message = source.ReadString(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    private static void WriteGS2C_Package_Login_Check_Res(rennotia.GS2C_Package_Login_Check_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Package_Login_Check_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Package_Login_Check_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        // Nine optional fields follow the mandatory errorCode. For example, errorCode 0 with only
        // chargePackageCanRecive true and loginPackageReciveDay 3 encodes as 08 00 28 01 48 03.
        // Tag 28 is field 5 and tag 48 is field 9, each with wire type 0.
        if (value.ingotPackageReceiveNum != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.ingotPackageReceiveNum, dest); }
        // The 0L literal matches the 64-bit write, and the remaining time is read back with
        // ReadInt64 below.
        if (value.ingotPackageRemainTime != 0L) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt64(value.ingotPackageRemainTime, dest); }
        if (value.ingotPackageIsRecive) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.ingotPackageIsRecive, dest); }
        if (value.chargePackageCanRecive) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.chargePackageCanRecive, dest); }
        if (value.chargePackageIsRecive) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.chargePackageIsRecive, dest); }
        if (value.rankPackageCanRecive) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.rankPackageCanRecive, dest); }
        if (value.rankPackageIsRecive) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.rankPackageIsRecive, dest); }
        if (value.loginPackageReciveDay != 0) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest); ProtoWriter.WriteInt32(value.loginPackageReciveDay, dest); }
        if (value.loginPackageIsRecive) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.loginPackageIsRecive, dest); }
    }

    private static rennotia.GS2C_Package_Login_Check_Res ReadGS2C_Package_Login_Check_Res(rennotia.GS2C_Package_Login_Check_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.ingotPackageReceiveNum = source.ReadInt32(); break;
                case 3: value.ingotPackageRemainTime = source.ReadInt64(); break;
                case 4: value.ingotPackageIsRecive = source.ReadBoolean(); break;
                case 5: value.chargePackageCanRecive = source.ReadBoolean(); break;
                case 6: value.chargePackageIsRecive = source.ReadBoolean(); break;
                case 7: value.rankPackageCanRecive = source.ReadBoolean(); break;
                case 8: value.rankPackageIsRecive = source.ReadBoolean(); break;
                case 9: value.loginPackageReciveDay = source.ReadInt32(); break;
                // Field 10 has tag 50 in hexadecimal. It still fits in a single byte, since tags
                // for fields up to 15 need only one.
                case 10: value.loginPackageIsRecive = source.ReadBoolean(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    private static void WriteGS2C_Particular_Concern_Box_Res(rennotia.GS2C_Particular_Concern_Box_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Particular_Concern_Box_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Particular_Concern_Box_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        if (value.boxId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.boxId, dest); }
        if (value.type != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.type, dest); }
        if (value.id != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.id, dest); }
        if (value.count != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.count, dest); }
        if (value.currentloveValue != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(value.currentloveValue, dest); }
        // Each id is written as its own field-7 varint rather than packed. Ids 1 and 2 become 38
        // 01 38 02, where tag 38 is field 7 with wire type 0. An empty or null list writes
        // nothing.
        if (value.boxIds != null) foreach (var e in value.boxIds) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(e, dest); }
    }

    private static rennotia.GS2C_Particular_Concern_Box_Res ReadGS2C_Particular_Concern_Box_Res(rennotia.GS2C_Particular_Concern_Box_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.boxId = source.ReadInt32(); break;
                case 3: value.type = source.ReadInt32(); break;
                case 4: value.id = source.ReadInt32(); break;
                case 5: value.count = source.ReadInt32(); break;
                case 6: value.currentloveValue = source.ReadInt32(); break;
                // Both layouts are accepted. With wire type String the ids arrive packed in one
                // length-delimited block: 3A 02 01 02 gives 1 and 2, and HasSubValue keeps reading
                // varints until the block ends. Otherwise the header carried a single unpacked id.
                // Either way the ids are appended to boxIds.
                case 7: if (source.WireType == WireType.String) { SubItemToken tk = ProtoReader.StartSubItem(source); while (ProtoReader.HasSubValue(WireType.Variant, source)) value.boxIds.Add(source.ReadInt32()); ProtoReader.EndSubItem(tk, source); } else value.boxIds.Add(source.ReadInt32()); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    private static void WriteFollowInfo(rennotia.GS2C_Particular_Concern_Info_Res.FollowInfo value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Particular_Concern_Info_Res.FollowInfo)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Particular_Concern_Info_Res.FollowInfo), value.GetType());
        if (value.roleId != 0L) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(value.roleId, dest); }
        // Unlike the other string fields here, name is omitted when it is empty as well as when it
        // is null. A receiver therefore sees an empty name and an absent one the same way.
        if (value.name != null && value.name != "") { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(value.name, dest); }
    }

    /// <summary>
    /// Each Job_Exp entry carries four optional int32 values, type, exp, maxExp and lv, on fields 1
    /// to 4. Any other field number is skipped.
    /// </summary>
    private static rennotia.GS2C_Player_Job_Exp_Res.Job_Exp ReadJob_Exp(rennotia.GS2C_Player_Job_Exp_Res.Job_Exp value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.type = source.ReadInt32(); break;
                case 2: value.exp = source.ReadInt32(); break;
                case 3: value.maxExp = source.ReadInt32(); break;
                case 4: value.lv = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    private static void WriteGS2C_Player_Job_Exp_Res(rennotia.GS2C_Player_Job_Exp_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Player_Job_Exp_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Player_Job_Exp_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        // Each job_exp entry goes through WriteJob_Exp under field 2 and is length-prefixed, like
        // the other lists.
        if (value.job_exp != null) foreach (var e in value.job_exp) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken tk = ProtoWriter.StartSubItem(e, dest); WriteJob_Exp(e, dest); ProtoWriter.EndSubItem(tk, dest); }
    }

    private static rennotia.GS2C_Player_Job_Exp_Res ReadGS2C_Player_Job_Exp_Res(rennotia.GS2C_Player_Job_Exp_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                // Entries are read with null, so each becomes a new Job_Exp appended to job_exp in
                // stream order.
                case 2: { SubItemToken tk = ProtoReader.StartSubItem(source); value.job_exp.Add(ReadJob_Exp(null, source)); ProtoReader.EndSubItem(tk, source); } break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    private static void WriteRecord(rennotia.GS2C_Player_Reminder_List_Res.Record value, ProtoWriter dest)
    {
        // Record has no encoded fields. Its writer emits nothing after the type check and its
        // reader skips every field, so any Record reads back as a fresh instance.
        if (value.GetType() != typeof(rennotia.GS2C_Player_Reminder_List_Res.Record)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Player_Reminder_List_Res.Record), value.GetType());
    }

    private static rennotia.GS2C_Player_Reminder_List_Res.Record ReadRecord(rennotia.GS2C_Player_Reminder_List_Res.Record value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            source.SkipField();
        }
        return Noted(value, source);
    }

    private static void WriteGS2C_Player_Reminder_List_Res(rennotia.GS2C_Player_Reminder_List_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Player_Reminder_List_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Player_Reminder_List_Res), value.GetType());
        // Only errorCode is written for this reply, so its encoding matches that of the other
        // errorCode-only replies: tag 08 followed by the code.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
    }

    private static rennotia.GS2C_Player_Reminder_List_Res ReadGS2C_Player_Reminder_List_Res(rennotia.GS2C_Player_Reminder_List_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }

    private static void WriteGS2C_Potting_Push_Res(rennotia.GS2C_Potting_Push_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Potting_Push_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Potting_Push_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.errorCode, dest);
        if (value.flowerStatus != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.flowerStatus, dest); }
        // remainingTime is written with WriteInt64 and read with ReadInt64, so both sides use the
        // 64-bit varint form for it.
        if (value.remainingTime != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt64(value.remainingTime, dest); }
    }

    private static rennotia.GS2C_Potting_Push_Res ReadGS2C_Potting_Push_Res(rennotia.GS2C_Potting_Push_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            value = Noted(value, source);
            switch (num)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.flowerStatus = source.ReadInt32(); break;
                case 3: value.remainingTime = source.ReadInt64(); break;
                default: source.SkipField(); break;
            }
        }
        return Noted(value, source);
    }
}
