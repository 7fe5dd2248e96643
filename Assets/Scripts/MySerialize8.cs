/*
 * Serializes a set of friend, chat and company-application messages in protocol buffer wire
 * format, with a pair of static Write and Read methods for each message type inside the TypeModel
 * subclass MySerialize8. Each writer first checks the exact runtime type and then emits fields in
 * ascending field-number order. List members are written as length-delimited nested items: the
 * element writer runs between ProtoWriter.StartSubItem and EndSubItem. Each reader loops over
 * field headers until the reader returns zero, creates the target object on the first header it
 * sees (or at the end if none came), and skips unknown field numbers. List readers call the
 * element reader with null, so every element is decoded into a fresh instance.
 */
using System;
using System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

public sealed partial class MySerialize8: TypeModel
{
    /// <summary>
    /// Writes only the body of a Friend_Res, with no length prefix of its own;
    /// WriteGS2C_Friend_List_Res supplies that by wrapping each call in a sub-item. roleId is
    /// always written and the int fields are omitted when 0. Admiral_Name is written whenever it is
    /// non-null, so an empty name still costs a header and a zero-length value. Admiral_Avatar and
    /// location are also dropped when they are empty.
    /// </summary>
    private static void WriteFriend_Res(global::rennotia.Friend_Res a, ProtoWriter b)
    {
        // The exact-type comparison rejects derived types, because this method only knows the base
        // type's fields. A null argument never gets this far, since calling GetType on null throws
        // NullReferenceException.
        if (((object) a).GetType() != typeof (global::rennotia.Friend_Res))
            ThrowUnexpectedSubtype(typeof (global::rennotia.Friend_Res), ((object) a).GetType());
        long num1 = a.roleId;
        // The header for field 1 with varint encoding is the single tag byte 8, from (1 << 3) | 0.
        // This field is written even when roleId is 0, unlike the later optional fields.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(num1, b);
        string admiralName = a.Admiral_Name;
        // Only null is filtered here, not the empty string, unlike the checks for Admiral_Avatar
        // and location below.
        if (admiralName != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(admiralName, b);
        }
        string admiralAvatar = a.Admiral_Avatar;
        if (admiralAvatar != null && admiralAvatar != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            ProtoWriter.WriteString(admiralAvatar, b);
        }
        int num2 = a.level;
        // A level of 0 produces no bytes at all, so the reader never assigns level for that value.
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(num2, b);
        }
        int num3 = a.offlineTime;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(num3, b);
        }
        int num4 = a.sendType;
        if (num4 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt32(num4, b);
        }
        string str = a.location;
        // location is the last field, so returning early simply ends the message. No field 7 is
        // ever written.
        if (str == null || (str == ""))
            return;
        ProtoWriter.WriteFieldHeader(8, WireType.String, b);
        ProtoWriter.WriteString(str, b);
    }

    /// <summary>
    /// Decodes fields into a, or into a new instance when a is null, until ReadFieldHeader returns
    /// 0 at the end of the message or the enclosing sub-item. Fields may arrive in any order, and a
    /// scalar field that appears twice keeps the last value read.
    /// </summary>
    private static global::rennotia.Friend_Res ReadFriend_Res(global::rennotia.Friend_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created lazily on the first header. NoteObject registers it
                    // with the reader before any of its fields are assigned.
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.Friend_Res()), b);
                    a.roleId = b.ReadInt64();
                    continue;
                case 2:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.Friend_Res()), b);
                    string str1 = b.ReadString();
                    // A null string leaves Admiral_Name at its previous value instead of
                    // overwriting it.
                    if (str1 == null)
                        continue;
                    a.Admiral_Name = str1;
                    continue;
                case 3:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.Friend_Res()), b);
                    string str2 = b.ReadString();
                    if (str2 == null)
                        continue;
                    a.Admiral_Avatar = str2;
                    continue;
                case 4:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.Friend_Res()), b);
                    a.level = b.ReadInt32();
                    continue;
                case 5:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.Friend_Res()), b);
                    a.offlineTime = b.ReadInt32();
                    continue;
                case 6:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.Friend_Res()), b);
                    a.sendType = b.ReadInt32();
                    continue;
                // Field numbers jump from 6 to 8, so a field 7 in the stream reaches the default
                // branch.
                case 8:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.Friend_Res()), b);
                    string str3 = b.ReadString();
                    if (str3 == null)
                        continue;
                    a.location = str3;
                    continue;
                // An unknown field still forces the object into existence. SkipField then consumes
                // the value according to its wire type, so the next ReadFieldHeader starts at a
                // real header.
                default:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.Friend_Res()), b);
                    b.SkipField();
                    continue;
            }
        }
        // When the stream holds no fields and a was null, the result is a fresh default instance
        // rather than null.
        if (a == null)
            ProtoReader.NoteObject((object) (a = new global::rennotia.Friend_Res()), b);
        return a;
    }

    /// <summary>
    /// errorCode is always written and maxFriendCount only when nonzero. The list then follows as
    /// one field-3 entry per element. A null list and an empty list both produce no field-3 bytes,
    /// so a reader cannot tell them apart.
    /// </summary>
    private static void WriteGS2C_Friend_List_Res(global::rennotia.GS2C_Friend_List_Res a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof (global::rennotia.GS2C_Friend_List_Res))
            ThrowUnexpectedSubtype(typeof (global::rennotia.GS2C_Friend_List_Res), ((object) a).GetType());
        int num1 = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(num1, b);
        int num2 = a.maxFriendCount;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(num2, b);
        }
        List<global::rennotia.Friend_Res> friendRes = a.friendRes;
        if (friendRes == null)
            return;
        // The loop uses the list's struct enumerator and disposes it in finally. If the list
        // changes during the loop, MoveNext throws InvalidOperationException.
        List<global::rennotia.Friend_Res>.Enumerator enumerator = friendRes.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                global::rennotia.Friend_Res current = enumerator.Current;
                // Each element gets its own header. For field 3 with length-delimited encoding the
                // tag byte is 26, from (3 << 3) | 2.
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                // StartSubItem reserves the length prefix and EndSubItem with the same token fills
                // it in. WriteFriend_Res must therefore run between the two calls, and every token
                // must be closed in order.
                SubItemToken token = ProtoWriter.StartSubItem(current, b);
                global::MySerialize8.WriteFriend_Res(current, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        finally
        {
            enumerator.Dispose();
        }
    }

    /// <summary>
    /// The loop handles errorCode, maxFriendCount and the repeated field 3. Each field-3 entry is a
    /// length-delimited Friend_Res decoded by ReadFriend_Res.
    /// </summary>
    private static global::rennotia.GS2C_Friend_List_Res ReadGS2C_Friend_List_Res(global::rennotia.GS2C_Friend_List_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Friend_List_Res()), b);
                    a.errorCode = b.ReadInt32();
                    continue;
                case 2:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Friend_List_Res()), b);
                    a.maxFriendCount = b.ReadInt32();
                    continue;
                case 3:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Friend_List_Res()), b);
                    // Elements are appended to the list read from friendRes. When that field is
                    // null, a new local list receives them instead.
                    List<global::rennotia.Friend_Res> friendRes = a.friendRes;
                    if (friendRes == null)
                        friendRes = new List<global::rennotia.Friend_Res>();
                    // The current field number (3) is kept so that TryReadFieldHeader continues
                    // only while the next header is also 3. For headers 3, 3, 2, 3, the first two
                    // are read in one do-while loop, 2 goes to case 2, and the last 3 re-enters
                    // this case.
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        // StartSubItem reads the length prefix and limits the reader to that
                        // nested item, so the loop in ReadFriend_Res stops at its end. EndSubItem
                        // then returns the reader to the outer message.
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        // Passing null makes ReadFriend_Res build a separate instance for every
                        // element.
                        global::rennotia.Friend_Res item = global::MySerialize8.ReadFriend_Res((global::rennotia.Friend_Res) null, b);
                        ProtoReader.EndSubItem(token, b);
                        friendRes.Add(item);
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                    continue;
                default:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Friend_List_Res()), b);
                    b.SkipField();
                    continue;
            }
        }
        if (a == null)
            ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Friend_List_Res()), b);
        return a;
    }

    /// <summary>
    /// errorCode is always written. targetRoleId is encoded as a 64-bit varint, and operateType and
    /// resType as 32-bit varints; each of the three is omitted when it equals 0.
    /// </summary>
    private static void WriteGS2C_Friend_Message_Operate_Res(global::rennotia.GS2C_Friend_Message_Operate_Res a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof (global::rennotia.GS2C_Friend_Message_Operate_Res))
            ThrowUnexpectedSubtype(typeof (global::rennotia.GS2C_Friend_Message_Operate_Res), ((object) a).GetType());
        int num1 = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(num1, b);
        long num2 = a.targetRoleId;
        if (num2 != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt64(num2, b);
        }
        int num3 = a.operateType;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(num3, b);
        }
        int num4 = a.resType;
        // resType is the last field, so a 0 value ends the message here without writing anything.
        if (num4 == 0)
            return;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteInt32(num4, b);
    }

    /// <summary>
    /// The field numbers match the writer: 1 errorCode, 2 targetRoleId read as Int64, 3 operateType
    /// and 4 resType. Any other number is skipped.
    /// </summary>
    private static global::rennotia.GS2C_Friend_Message_Operate_Res ReadGS2C_Friend_Message_Operate_Res(global::rennotia.GS2C_Friend_Message_Operate_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Friend_Message_Operate_Res()), b);
                    a.errorCode = b.ReadInt32();
                    continue;
                case 2:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Friend_Message_Operate_Res()), b);
                    a.targetRoleId = b.ReadInt64();
                    continue;
                case 3:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Friend_Message_Operate_Res()), b);
                    a.operateType = b.ReadInt32();
                    continue;
                case 4:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Friend_Message_Operate_Res()), b);
                    a.resType = b.ReadInt32();
                    continue;
                default:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Friend_Message_Operate_Res()), b);
                    b.SkipField();
                    continue;
            }
        }
        if (a == null)
            ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Friend_Message_Operate_Res()), b);
        return a;
    }

    /// <summary>
    /// errorCode is always written. Each companyList element becomes one length-delimited field-2
    /// entry, and a null list writes nothing after errorCode.
    /// </summary>
    private static void WriteGS2C_Get_Apply_Company_List_Res(global::rennotia.GS2C_Get_Apply_Company_List_Res a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof (global::rennotia.GS2C_Get_Apply_Company_List_Res))
            ThrowUnexpectedSubtype(typeof (global::rennotia.GS2C_Get_Apply_Company_List_Res), ((object) a).GetType());
        int num = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(num, b);
        List<global::rennotia.Company_Info> companyList = a.companyList;
        if (companyList == null)
            return;
        List<global::rennotia.Company_Info>.Enumerator enumerator = companyList.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                global::rennotia.Company_Info current = enumerator.Current;
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(current, b);
                // Company_Info bodies are written by WriteCompany_Info between the sub-item start
                // and end, in the same pattern as the other list writers.
                global::MySerialize8.WriteCompany_Info(current, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        finally
        {
            enumerator.Dispose();
        }
    }

    /// <summary>
    /// Mirrors WriteGS2C_Get_Apply_Company_List_Res. Consecutive field-2 entries are each decoded
    /// by ReadCompany_Info into a fresh instance.
    /// </summary>
    private static global::rennotia.GS2C_Get_Apply_Company_List_Res ReadGS2C_Get_Apply_Company_List_Res(global::rennotia.GS2C_Get_Apply_Company_List_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Get_Apply_Company_List_Res()), b);
                    a.errorCode = b.ReadInt32();
                    continue;
                case 2:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Get_Apply_Company_List_Res()), b);
                    // Decoded elements go into the list read from companyList, or into a new local
                    // list when that field is null.
                    List<global::rennotia.Company_Info> companyList = a.companyList;
                    if (companyList == null)
                        companyList = new List<global::rennotia.Company_Info>();
                    // As in the friend list reader, adjacent field-2 entries are consumed in one
                    // loop. A field-2 entry that comes after another field re-enters this case.
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        global::rennotia.Company_Info item = global::MySerialize8.ReadCompany_Info((global::rennotia.Company_Info) null, b);
                        ProtoReader.EndSubItem(token, b);
                        companyList.Add(item);
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                    continue;
                default:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Get_Apply_Company_List_Res()), b);
                    b.SkipField();
                    continue;
            }
        }
        if (a == null)
            ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Get_Apply_Company_List_Res()), b);
        return a;
    }

    /// <summary>
    /// None of these fields is always written: both strings are written when non-null, including
    /// the empty string, and deviceModel is written only when nonzero. A detail whose strings are
    /// null and whose deviceModel is 0 therefore has a zero-length body.
    /// </summary>
    private static void WriteGet_Chat_Detail(global::rennotia.Get_Chat_Detail a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof (global::rennotia.Get_Chat_Detail))
            ThrowUnexpectedSubtype(typeof (global::rennotia.Get_Chat_Detail), ((object) a).GetType());
        string roleName = a.roleName;
        if (roleName != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            ProtoWriter.WriteString(roleName, b);
        }
        string s = a.message;
        if (s != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(s, b);
        }
        int num = a.deviceModel;
        // deviceModel is the last field, so a 0 value returns without writing anything more.
        if (num == 0)
            return;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(num, b);
    }

    /// <summary>
    /// Reads roleName (1), message (2) and deviceModel (3). A null string from the reader leaves
    /// the existing value in place.
    /// </summary>
    private static global::rennotia.Get_Chat_Detail ReadGet_Chat_Detail(global::rennotia.Get_Chat_Detail a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.Get_Chat_Detail()), b);
                    string str1 = b.ReadString();
                    if (str1 == null)
                        continue;
                    a.roleName = str1;
                    continue;
                case 2:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.Get_Chat_Detail()), b);
                    string str2 = b.ReadString();
                    if (str2 == null)
                        continue;
                    a.message = str2;
                    continue;
                case 3:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.Get_Chat_Detail()), b);
                    a.deviceModel = b.ReadInt32();
                    continue;
                default:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.Get_Chat_Detail()), b);
                    b.SkipField();
                    continue;
            }
        }
        if (a == null)
            ProtoReader.NoteObject((object) (a = new global::rennotia.Get_Chat_Detail()), b);
        return a;
    }

    /// <summary>
    /// errorCode is always written first. Each chatDetail entry is then written as a
    /// length-delimited field-2 item produced by WriteGet_Chat_Detail.
    /// </summary>
    private static void WriteGS2C_Get_Chat_List_Res(global::rennotia.GS2C_Get_Chat_List_Res a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof (global::rennotia.GS2C_Get_Chat_List_Res))
            ThrowUnexpectedSubtype(typeof (global::rennotia.GS2C_Get_Chat_List_Res), ((object) a).GetType());
        int num = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(num, b);
        List<global::rennotia.Get_Chat_Detail> chatDetail = a.chatDetail;
        if (chatDetail == null)
            return;
        List<global::rennotia.Get_Chat_Detail>.Enumerator enumerator = chatDetail.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                global::rennotia.Get_Chat_Detail current = enumerator.Current;
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(current, b);
                // An element with null strings and a 0 deviceModel still gets a header and a
                // length prefix of 0, so it survives the round trip as an element.
                global::MySerialize8.WriteGet_Chat_Detail(current, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        finally
        {
            enumerator.Dispose();
        }
    }

    /// <summary>
    /// Field 2 entries are decoded one by one with ReadGet_Chat_Detail, each inside its own
    /// sub-item, so their field numbers do not clash with this message's fields.
    /// </summary>
    private static global::rennotia.GS2C_Get_Chat_List_Res ReadGS2C_Get_Chat_List_Res(global::rennotia.GS2C_Get_Chat_List_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Get_Chat_List_Res()), b);
                    a.errorCode = b.ReadInt32();
                    continue;
                case 2:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Get_Chat_List_Res()), b);
                    // Elements are appended to the list read from chatDetail, or to a new local
                    // list when that field is null.
                    List<global::rennotia.Get_Chat_Detail> chatDetail = a.chatDetail;
                    if (chatDetail == null)
                        chatDetail = new List<global::rennotia.Get_Chat_Detail>();
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        global::rennotia.Get_Chat_Detail item = global::MySerialize8.ReadGet_Chat_Detail((global::rennotia.Get_Chat_Detail) null, b);
                        ProtoReader.EndSubItem(token, b);
                        chatDetail.Add(item);
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                    continue;
                default:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Get_Chat_List_Res()), b);
                    b.SkipField();
                    continue;
            }
        }
        if (a == null)
            ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Get_Chat_List_Res()), b);
        return a;
    }

    /// <summary>
    /// playerId (field 1) and playerRank (field 3) are always written, even when they are 0.
    /// playerName and playerAvatar are written whenever they are non-null, including when empty.
    /// </summary>
    private static void WritePlayer_Apply_Info(global::rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof (global::rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info))
            ThrowUnexpectedSubtype(typeof (global::rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info), ((object) a).GetType());
        long num1 = a.playerId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(num1, b);
        string playerName = a.playerName;
        if (playerName != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(playerName, b);
        }
        int num2 = a.playerRank;
        // playerRank has no zero check, unlike most int fields in this class, so a rank of 0 still
        // costs a header and one value byte.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(num2, b);
        string playerAvatar = a.playerAvatar;
        // playerAvatar is the last field, so a null value ends the body here.
        if (playerAvatar == null)
            return;
        ProtoWriter.WriteFieldHeader(4, WireType.String, b);
        ProtoWriter.WriteString(playerAvatar, b);
    }

    /// <summary>
    /// Reads playerId as Int64 and playerRank as Int32. The two strings are assigned only when the
    /// reader returns a non-null value.
    /// </summary>
    private static global::rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info ReadPlayer_Apply_Info(global::rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info()), b);
                    a.playerId = b.ReadInt64();
                    continue;
                case 2:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info()), b);
                    string str1 = b.ReadString();
                    if (str1 == null)
                        continue;
                    a.playerName = str1;
                    continue;
                case 3:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info()), b);
                    a.playerRank = b.ReadInt32();
                    continue;
                case 4:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info()), b);
                    string str2 = b.ReadString();
                    if (str2 == null)
                        continue;
                    a.playerAvatar = str2;
                    continue;
                default:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info()), b);
                    b.SkipField();
                    continue;
            }
        }
        if (a == null)
            ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info()), b);
        return a;
    }

    /// <summary>
    /// errorCode is always written. Each applyInfo element, of the nested type Player_Apply_Info,
    /// becomes a length-delimited field-2 entry.
    /// </summary>
    private static void WriteGS2C_Get_Company_Apply_Res(global::rennotia.GS2C_Get_Company_Apply_Res a, ProtoWriter b)
    {
        if (((object) a).GetType() != typeof (global::rennotia.GS2C_Get_Company_Apply_Res))
            ThrowUnexpectedSubtype(typeof (global::rennotia.GS2C_Get_Company_Apply_Res), ((object) a).GetType());
        int num = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(num, b);
        List<global::rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info> applyInfo = a.applyInfo;
        if (applyInfo == null)
            return;
        List<global::rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info>.Enumerator enumerator = applyInfo.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                global::rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info current = enumerator.Current;
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                // The token from StartSubItem must reach the matching EndSubItem, because that
                // call is what writes this element's length.
                SubItemToken token = ProtoWriter.StartSubItem(current, b);
                global::MySerialize8.WritePlayer_Apply_Info(current, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        finally
        {
            enumerator.Dispose();
        }
    }

    /// <summary>
    /// Reads errorCode and the repeated field 2, decoding each entry with ReadPlayer_Apply_Info
    /// from null into a new Player_Apply_Info.
    /// </summary>
    private static global::rennotia.GS2C_Get_Company_Apply_Res ReadGS2C_Get_Company_Apply_Res(global::rennotia.GS2C_Get_Company_Apply_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Get_Company_Apply_Res()), b);
                    a.errorCode = b.ReadInt32();
                    continue;
                case 2:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Get_Company_Apply_Res()), b);
                    // Elements are appended to the list read from applyInfo, or to a new local
                    // list when that field is null.
                    List<global::rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info> applyInfo = a.applyInfo;
                    if (applyInfo == null)
                        applyInfo = new List<global::rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info>();
                    // TryReadFieldHeader(2) keeps the do-while loop going only across adjacent
                    // field-2 headers. Any other header is left for the outer loop's switch.
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        global::rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info item = global::MySerialize8.ReadPlayer_Apply_Info((global::rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info) null, b);
                        ProtoReader.EndSubItem(token, b);
                        applyInfo.Add(item);
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                    continue;
                default:
                    if (a == null)
                        ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Get_Company_Apply_Res()), b);
                    b.SkipField();
                    continue;
            }
        }
        if (a == null)
            ProtoReader.NoteObject((object) (a = new global::rennotia.GS2C_Get_Company_Apply_Res()), b);
        return a;
    }
}
