/*
 * Encodes and decodes a set of game message types to and from the protobuf wire format, with one
 * hand-written write method and one read method per type. Every writer first rejects subclasses
 * with ThrowUnexpectedSubtype, then writes each field as a header and a value; some fields are
 * always written and others only when they differ from zero, null, empty or -1. Every reader loops
 * over field headers until ReadFieldHeader returns 0, creates the instance on the first field
 * through CreateNoted, and skips field numbers it does not know. Nested messages are framed with
 * StartSubItem and EndSubItem, so a parent's reader or writer calls the child's method between
 * those two calls.
 */
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class MySerialize1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>Returns a, or a new instance noted with the reader when a is null.</summary>
    private static T CreateNoted<T>(T a, ProtoReader b) where T : class, new()
    {
        // The instance is created only when the first field arrives or the loop ends, so a caller
        // that passes an existing object has it filled in place. NoteObject is called only for a
        // new object, right after it is made, so the reader has it recorded before any of its
        // fields are read.
        if (a == null) { a = new T(); ProtoReader.NoteObject(a, b); }
        return a;
    }

    /// <summary>
    /// The message has no fields, so only the type check runs and the encoded body is empty (zero
    /// bytes).
    /// </summary>
    private static void WriteAdvertising_Awards_Req(rennotia.Advertising_Awards_Req a, ProtoWriter b)
    {
        // The check compares exact types, not assignability, so a subclass instance throws instead
        // of being written with only the base fields. The same guard opens every writer below.
        if (a.GetType() != typeof(rennotia.Advertising_Awards_Req)) ThrowUnexpectedSubtype(typeof(rennotia.Advertising_Awards_Req), a.GetType());
    }
    /// <summary>
    /// Returns an instance with no fields set. Any field found in the input is read past without
    /// being stored.
    /// </summary>
    private static rennotia.Advertising_Awards_Req ReadAdvertising_Awards_Req(rennotia.Advertising_Awards_Req a, ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the stream or at the end of the current
        // sub-item's length, which ends the loop. Only positive field numbers reach the body.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            // Called on every pass, but it creates an object only on the first pass when a is
            // null, and after that it returns the same object.
            a = CreateNoted(a, b);
            // SkipField consumes the value that matches the header's wire type, so the reader
            // stays aligned for the next header even when the field is not stored.
            b.SkipField();
        }
        // Covers empty input. If no header was read, a is still null here, so a new empty instance
        // is returned instead of null.
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Works the same way as the request writer above. The encoded body is always empty.
    /// </summary>
    private static void WriteAdvertising_Awards_Res(rennotia.Advertising_Awards_Res a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Advertising_Awards_Res)) ThrowUnexpectedSubtype(typeof(rennotia.Advertising_Awards_Res), a.GetType());
    }
    /// <summary>
    /// Mirrors ReadAdvertising_Awards_Req. It returns a fresh or passed-in instance and drops every
    /// field it finds.
    /// </summary>
    private static rennotia.Advertising_Awards_Res ReadAdvertising_Awards_Res(rennotia.Advertising_Awards_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            b.SkipField();
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Writes girlId as field 1 and each taskGirl entry as its own field 2. For girlId = 7 and
    /// taskGirl = [1, 2], the bytes are 08 07 10 01 10 02: tag 8 is (1&lt;&lt;3)|0 and tag 16 is
    /// (2&lt;&lt;3)|0.
    /// </summary>
    private static void WriteReceivePowerLove(rennotia.AllReceive_Power_Love_Res.ReceivePowerLove a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.AllReceive_Power_Love_Res.ReceivePowerLove)) ThrowUnexpectedSubtype(typeof(rennotia.AllReceive_Power_Love_Res.ReceivePowerLove), a.GetType());
        // A girlId of 0 writes nothing, so the reader sees no field 1 and keeps whatever value the
        // instance already had.
        if (a.girlId != 0L) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt64(a.girlId, b); }
        // The list is written unpacked, with one header per element. A null list and an empty list
        // both write nothing.
        if (a.taskGirl != null) foreach (int x in a.taskGirl) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(x, b); }
    }
    /// <summary>
    /// Reads field 1 into girlId and appends field 2 values to taskGirl. The list is appended to,
    /// never cleared, so reading into an existing instance adds to what it already holds.
    /// </summary>
    private static rennotia.AllReceive_Power_Love_Res.ReceivePowerLove ReadReceivePowerLove(rennotia.AllReceive_Power_Love_Res.ReceivePowerLove a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            // A field that repeats in the input is assigned again, so for scalar fields the last
            // occurrence wins.
            switch (num)
            {
                case 1: a.girlId = b.ReadInt64(); break;
                // Accepts both encodings of a repeated int. A packed field comes with wire type
                // String, for example 12 02 01 02, which holds a length of 2 and then the values 1
                // and 2, read until HasSubValue finds the end of the block. Anything else is taken
                // as a single unpacked value. Add is called on taskGirl directly, so the instance
                // must already hold a list after construction.
                case 2: if (b.WireType == WireType.String) { SubItemToken t = ProtoReader.StartSubItem(b); while (ProtoReader.HasSubValue(WireType.Variant, b)) a.taskGirl.Add(b.ReadInt32()); ProtoReader.EndSubItem(t, b); } else a.taskGirl.Add(b.ReadInt32()); break;
                // Unknown field numbers are skipped, so the reader tolerates data that carries
                // extra fields.
                default: b.SkipField(); break;
            }
        }
        // Returns a new empty instance if the message had no fields at all.
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Writes errorCode and then each ReceivePowerLove element as a length-delimited sub-message.
    /// WriteReceivePowerLove is called between StartSubItem and EndSubItem, so the element's bytes
    /// are framed with their length.
    /// </summary>
    private static void WriteAllReceive_Power_Love_Res(rennotia.AllReceive_Power_Love_Res a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.AllReceive_Power_Love_Res)) ThrowUnexpectedSubtype(typeof(rennotia.AllReceive_Power_Love_Res), a.GetType());
        // errorCode is written even when it is 0. A decoded message therefore carries field 1
        // explicitly rather than relying on the reader's prior value.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.errorCode, b);
        // Each element gets its own field 2 header with wire type String. The token from
        // StartSubItem must be passed to the matching EndSubItem before the next element starts,
        // or the framing of the outer message breaks.
        if (a.allReceive != null) foreach (rennotia.AllReceive_Power_Love_Res.ReceivePowerLove x in a.allReceive) { ProtoWriter.WriteFieldHeader(2, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(x, b); WriteReceivePowerLove(x, b); ProtoWriter.EndSubItem(t, b); }
    }
    /// <summary>
    /// Reads errorCode and appends one ReceivePowerLove per field 2 occurrence. Nested reading goes
    /// through ReadReceivePowerLove.
    /// </summary>
    private static rennotia.AllReceive_Power_Love_Res ReadAllReceive_Power_Love_Res(rennotia.AllReceive_Power_Love_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.errorCode = b.ReadInt32(); break;
                // StartSubItem limits the reader to the element's length, so the nested
                // ReadFieldHeader returns 0 at the element's end. Passing null makes every element
                // a separate new object instead of merging all of them into one.
                case 2: { SubItemToken t = ProtoReader.StartSubItem(b); a.allReceive.Add(ReadReceivePowerLove(null, b)); ProtoReader.EndSubItem(t, b); } break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Writes a contestant entry. roleId, girlId and score are always written, even when 0. rank is
    /// written only when nonzero, and the two names and companyName only when present. itemList is
    /// written unpacked.
    /// </summary>
    private static void WriteBeauty_Contestant(rennotia.Beauty_Contestant a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Beauty_Contestant)) ThrowUnexpectedSubtype(typeof(rennotia.Beauty_Contestant), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt64(a.roleId, b);
        // This check is for null only, so an empty roleName is still written as field 2 with
        // length 0. companyName below also skips an empty string.
        if (a.roleName != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, b); ProtoWriter.WriteString(a.roleName, b); }
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.girlId, b);
        if (a.girlName != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, b); ProtoWriter.WriteString(a.girlName, b); }
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteInt32(a.score, b);
        // A rank of 0 is left out, so a decoded instance keeps its previous rank in that case.
        if (a.rank != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, b); ProtoWriter.WriteInt32(a.rank, b); }
        // A null or empty list writes nothing. Otherwise each id becomes a separate field 7 entry.
        if (a.itemList != null) foreach (int x in a.itemList) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, b); ProtoWriter.WriteInt32(x, b); }
        // Both null and the empty string are left out. After a round trip, an empty companyName
        // therefore comes back as whatever the reading instance held.
        if (a.companyName != null && a.companyName != "") { ProtoWriter.WriteFieldHeader(8, WireType.String, b); ProtoWriter.WriteString(a.companyName, b); }
    }
    /// <summary>
    /// Reads the contestant fields by number. itemList takes either packed or unpacked input and is
    /// appended to.
    /// </summary>
    private static rennotia.Beauty_Contestant ReadBeauty_Contestant(rennotia.Beauty_Contestant a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.roleId = b.ReadInt64(); break;
                case 2: a.roleName = b.ReadString(); break;
                case 3: a.girlId = b.ReadInt32(); break;
                case 4: a.girlName = b.ReadString(); break;
                case 5: a.score = b.ReadInt32(); break;
                case 6: a.rank = b.ReadInt32(); break;
                // Same dual handling as taskGirl: wire type String means a packed block, and any
                // other wire type means a single value.
                case 7: if (b.WireType == WireType.String) { SubItemToken t = ProtoReader.StartSubItem(b); while (ProtoReader.HasSubValue(WireType.Variant, b)) a.itemList.Add(b.ReadInt32()); ProtoReader.EndSubItem(t, b); } else a.itemList.Add(b.ReadInt32()); break;
                case 8: a.companyName = b.ReadString(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Fields 1 to 8 are always written, including zeros. girlId and sysTime use 64-bit varints and
    /// the rest use 32-bit ones. cloth and buyTCountIngot are left out when empty or zero.
    /// </summary>
    private static void WriteBeauty_First_JoinInfo(rennotia.Beauty_First_JoinInfo a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Beauty_First_JoinInfo)) ThrowUnexpectedSubtype(typeof(rennotia.Beauty_First_JoinInfo), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.round, b);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.themeId, b);
        if (a.themeName != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, b); ProtoWriter.WriteString(a.themeName, b); }
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(a.needScore, b);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteInt64(a.girlId, b);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, b); ProtoWriter.WriteInt32(a.getScore, b);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, b); ProtoWriter.WriteInt32(a.freeTCount, b);
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, b); ProtoWriter.WriteInt64(a.sysTime, b);
        // A null or empty cloth string is not written.
        if (a.cloth != null && a.cloth != "") { ProtoWriter.WriteFieldHeader(9, WireType.String, b); ProtoWriter.WriteString(a.cloth, b); }
        // A cost of 0 is left out, so only a nonzero buyTCountIngot appears on the wire.
        if (a.buyTCountIngot != 0) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, b); ProtoWriter.WriteInt32(a.buyTCountIngot, b); }
    }
    /// <summary>
    /// Reads the ten fields by number. field 5 and field 8 go through ReadInt64 to match the
    /// writer's 64-bit encoding.
    /// </summary>
    private static rennotia.Beauty_First_JoinInfo ReadBeauty_First_JoinInfo(rennotia.Beauty_First_JoinInfo a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.round = b.ReadInt32(); break;
                case 2: a.themeId = b.ReadInt32(); break;
                case 3: a.themeName = b.ReadString(); break;
                case 4: a.needScore = b.ReadInt32(); break;
                case 5: a.girlId = b.ReadInt64(); break;
                case 6: a.getScore = b.ReadInt32(); break;
                case 7: a.freeTCount = b.ReadInt32(); break;
                case 8: a.sysTime = b.ReadInt64(); break;
                case 9: a.cloth = b.ReadString(); break;
                case 10: a.buyTCountIngot = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Both fields are written unconditionally, so even a zeroed object encodes as 08 00 10 00.
    /// </summary>
    private static void WriteBeauty_First_JudgerInfo(rennotia.Beauty_First_JudgerInfo a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Beauty_First_JudgerInfo)) ThrowUnexpectedSubtype(typeof(rennotia.Beauty_First_JudgerInfo), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.score, b);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.useAddType, b);
    }
    /// <summary>
    /// Reads score and useAddType. Other field numbers are skipped.
    /// </summary>
    private static rennotia.Beauty_First_JudgerInfo ReadBeauty_First_JudgerInfo(rennotia.Beauty_First_JudgerInfo a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.score = b.ReadInt32(); break;
                case 2: a.useAddType = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Every field is optional. A message with empty text and all-zero ids encodes to zero bytes,
    /// and the reader then returns a fresh instance.
    /// </summary>
    private static void WriteBI_Chat_Message(rennotia.BI_Chat_Detail.BI_Chat_Message a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.BI_Chat_Detail.BI_Chat_Message)) ThrowUnexpectedSubtype(typeof(rennotia.BI_Chat_Detail.BI_Chat_Message), a.GetType());
        // Null and empty message text are both left out.
        if (a.message != null && a.message != "") { ProtoWriter.WriteFieldHeader(1, WireType.String, b); ProtoWriter.WriteString(a.message, b); }
        if (a.sendTime != 0L) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt64(a.sendTime, b); }
        if (a.flashId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.flashId, b); }
        if (a.talkId != 0L) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt64(a.talkId, b); }
        if (a.chatId != 0L) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteInt64(a.chatId, b); }
    }
    /// <summary>
    /// Reads the five chat message fields. sendTime, talkId and chatId are 64-bit.
    /// </summary>
    private static rennotia.BI_Chat_Detail.BI_Chat_Message ReadBI_Chat_Message(rennotia.BI_Chat_Detail.BI_Chat_Message a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.message = b.ReadString(); break;
                case 2: a.sendTime = b.ReadInt64(); break;
                case 3: a.flashId = b.ReadInt32(); break;
                case 4: a.talkId = b.ReadInt64(); break;
                case 5: a.chatId = b.ReadInt64(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Writes the count and role id when nonzero, then each message as a framed sub-message under
    /// field 3. WriteBI_Chat_Message is called inside the frame.
    /// </summary>
    private static void WriteBI_Chat_Detail(rennotia.BI_Chat_Detail a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.BI_Chat_Detail)) ThrowUnexpectedSubtype(typeof(rennotia.BI_Chat_Detail), a.GetType());
        if (a.chatNum != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.chatNum, b); }
        if (a.chatRoleId != 0L) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt64(a.chatRoleId, b); }
        // A null messages list writes nothing. Each element is framed on its own by the
        // StartSubItem and EndSubItem pair.
        if (a.messages != null) foreach (rennotia.BI_Chat_Detail.BI_Chat_Message x in a.messages) { ProtoWriter.WriteFieldHeader(3, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(x, b); WriteBI_Chat_Message(x, b); ProtoWriter.EndSubItem(t, b); }
    }
    /// <summary>
    /// Reads chatNum and chatRoleId, and builds one BI_Chat_Message per field 3 occurrence.
    /// </summary>
    private static rennotia.BI_Chat_Detail ReadBI_Chat_Detail(rennotia.BI_Chat_Detail a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.chatNum = b.ReadInt32(); break;
                case 2: a.chatRoleId = b.ReadInt64(); break;
                // Passing null gives each message its own object. The sub-item bounds end the
                // nested read at the message's length.
                case 3: { SubItemToken t = ProtoReader.StartSubItem(b); a.messages.Add(ReadBI_Chat_Message(null, b)); ProtoReader.EndSubItem(t, b); } break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Every field is left out at its default (null, empty or 0), so a default player writes
    /// nothing.
    /// </summary>
    private static void WriteBI_Chat_Player(rennotia.BI_Chat_Player a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.BI_Chat_Player)) ThrowUnexpectedSubtype(typeof(rennotia.BI_Chat_Player), a.GetType());
        if (a.admiralAvatar != null && a.admiralAvatar != "") { ProtoWriter.WriteFieldHeader(1, WireType.String, b); ProtoWriter.WriteString(a.admiralAvatar, b); }
        if (a.roleId != 0L) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt64(a.roleId, b); }
        if (a.roleLocation != null && a.roleLocation != "") { ProtoWriter.WriteFieldHeader(3, WireType.String, b); ProtoWriter.WriteString(a.roleLocation, b); }
        if (a.roleName != null && a.roleName != "") { ProtoWriter.WriteFieldHeader(4, WireType.String, b); ProtoWriter.WriteString(a.roleName, b); }
    }
    /// <summary>
    /// Reads avatar, role id, location and name by field number.
    /// </summary>
    private static rennotia.BI_Chat_Player ReadBI_Chat_Player(rennotia.BI_Chat_Player a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.admiralAvatar = b.ReadString(); break;
                case 2: a.roleId = b.ReadInt64(); break;
                case 3: a.roleLocation = b.ReadString(); break;
                case 4: a.roleName = b.ReadString(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Writes a company record. The numeric fields 1 and 3 to 7 are always written. The strings are
    /// written when non-null, even if empty. Departments are framed sub-messages. isAllowJoin and
    /// ranking appear only when set.
    /// </summary>
    private static void WriteCompany_Info(rennotia.Company_Info a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Company_Info)) ThrowUnexpectedSubtype(typeof(rennotia.Company_Info), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt64(a.companyId, b);
        if (a.companyName != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, b); ProtoWriter.WriteString(a.companyName, b); }
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.companyRank, b);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(a.companyExp, b);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteInt32(a.staffNum, b);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, b); ProtoWriter.WriteInt32(a.capitalNum, b);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, b); ProtoWriter.WriteInt64(a.chairmanId, b);
        if (a.chairmanName != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, b); ProtoWriter.WriteString(a.chairmanName, b); }
        if (a.notice != null) { ProtoWriter.WriteFieldHeader(9, WireType.String, b); ProtoWriter.WriteString(a.notice, b); }
        // Each Department_Info is written under field 10 through WriteDepartment_Info inside its
        // own length frame.
        if (a.departmentInfo != null) foreach (rennotia.Department_Info x in a.departmentInfo) { ProtoWriter.WriteFieldHeader(10, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(x, b); WriteDepartment_Info(x, b); ProtoWriter.EndSubItem(t, b); }
        // A boolean is written only when true. A false value is absent and leaves the reader's
        // field as it was.
        if (a.isAllowJoin) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, b); ProtoWriter.WriteBoolean(a.isAllowJoin, b); }
        if (a.ranking != 0) { ProtoWriter.WriteFieldHeader(12, WireType.Variant, b); ProtoWriter.WriteInt32(a.ranking, b); }
    }
    /// <summary>
    /// Reads the company fields and builds the department list through ReadDepartment_Info.
    /// </summary>
    private static rennotia.Company_Info ReadCompany_Info(rennotia.Company_Info a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.companyId = b.ReadInt64(); break;
                case 2: a.companyName = b.ReadString(); break;
                case 3: a.companyRank = b.ReadInt32(); break;
                case 4: a.companyExp = b.ReadInt32(); break;
                case 5: a.staffNum = b.ReadInt32(); break;
                case 6: a.capitalNum = b.ReadInt32(); break;
                case 7: a.chairmanId = b.ReadInt64(); break;
                case 8: a.chairmanName = b.ReadString(); break;
                case 9: a.notice = b.ReadString(); break;
                // Each field 10 occurrence appends a fresh Department_Info, because null is passed
                // as the starting instance.
                case 10: { SubItemToken t = ProtoReader.StartSubItem(b); a.departmentInfo.Add(ReadDepartment_Info(null, b)); ProtoReader.EndSubItem(t, b); } break;
                // ReadBoolean reads the varint written by WriteBoolean for field 11.
                case 11: a.isAllowJoin = b.ReadBoolean(); break;
                case 12: a.ranking = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Both fields are always written, so a department encodes as 08 id 10 grade. For id 3 and
    /// grade 2, that is 08 03 10 02.
    /// </summary>
    private static void WriteDepartment_Info(rennotia.Department_Info a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Department_Info)) ThrowUnexpectedSubtype(typeof(rennotia.Department_Info), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.departmentId, b);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.departmentGrade, b);
    }
    /// <summary>
    /// Reads departmentId and departmentGrade. Used by ReadCompany_Info for each department entry.
    /// </summary>
    private static rennotia.Department_Info ReadDepartment_Info(rennotia.Department_Info a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.departmentId = b.ReadInt32(); break;
                case 2: a.departmentGrade = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Both fields are always written, including 0.
    /// </summary>
    private static void WriteDream_Info(rennotia.Dream_Info a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Dream_Info)) ThrowUnexpectedSubtype(typeof(rennotia.Dream_Info), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.ItemId, b);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.ItemNum, b);
    }
    /// <summary>
    /// Reads ItemId and ItemNum from fields 1 and 2.
    /// </summary>
    private static rennotia.Dream_Info ReadDream_Info(rennotia.Dream_Info a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.ItemId = b.ReadInt32(); break;
                case 2: a.ItemNum = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Writes the item entry that Explore_Fall nests under field 7. Both fields are always written.
    /// </summary>
    private static void WriteItemList(rennotia.Explore_Fall.ItemList a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Explore_Fall.ItemList)) ThrowUnexpectedSubtype(typeof(rennotia.Explore_Fall.ItemList), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.itemId, b);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.itemNum, b);
    }
    /// <summary>
    /// Reads one item entry. ReadExplore_Fall calls it with null, so each entry is a new object.
    /// </summary>
    private static rennotia.Explore_Fall.ItemList ReadItemList(rennotia.Explore_Fall.ItemList a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.itemId = b.ReadInt32(); break;
                case 2: a.itemNum = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Each scalar is written only when nonzero. The item entries go between field 6 and field 8,
    /// so the output stays in ascending field-number order.
    /// </summary>
    private static void WriteExplore_Fall(rennotia.Explore_Fall a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Explore_Fall)) ThrowUnexpectedSubtype(typeof(rennotia.Explore_Fall), a.GetType());
        if (a.money != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.money, b); }
        if (a.ingot != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.ingot, b); }
        if (a.oil != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.oil, b); }
        if (a.technology != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(a.technology, b); }
        if (a.exp != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteInt32(a.exp, b); }
        if (a.honour != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, b); ProtoWriter.WriteInt32(a.honour, b); }
        // Each ItemList is framed under field 7 through WriteItemList.
        if (a.itemList != null) foreach (rennotia.Explore_Fall.ItemList x in a.itemList) { ProtoWriter.WriteFieldHeader(7, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(x, b); WriteItemList(x, b); ProtoWriter.EndSubItem(t, b); }
        if (a.totalMoney != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, b); ProtoWriter.WriteInt32(a.totalMoney, b); }
        if (a.totalIngot != 0) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, b); ProtoWriter.WriteInt32(a.totalIngot, b); }
        if (a.totalOil != 0) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, b); ProtoWriter.WriteInt32(a.totalOil, b); }
        if (a.totalTechnology != 0) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, b); ProtoWriter.WriteInt32(a.totalTechnology, b); }
        if (a.totalExp != 0) { ProtoWriter.WriteFieldHeader(12, WireType.Variant, b); ProtoWriter.WriteInt32(a.totalExp, b); }
        if (a.totalHonour != 0) { ProtoWriter.WriteFieldHeader(13, WireType.Variant, b); ProtoWriter.WriteInt32(a.totalHonour, b); }
        if (a.totalDropItemNum != 0) { ProtoWriter.WriteFieldHeader(14, WireType.Variant, b); ProtoWriter.WriteInt32(a.totalDropItemNum, b); }
        if (a.dropItemNum != 0) { ProtoWriter.WriteFieldHeader(15, WireType.Variant, b); ProtoWriter.WriteInt32(a.dropItemNum, b); }
    }
    /// <summary>
    /// Reads the drop amounts, the totals and the item entries. Field order in the input does not
    /// matter, because each header is dispatched by its number.
    /// </summary>
    private static rennotia.Explore_Fall ReadExplore_Fall(rennotia.Explore_Fall a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.money = b.ReadInt32(); break;
                case 2: a.ingot = b.ReadInt32(); break;
                case 3: a.oil = b.ReadInt32(); break;
                case 4: a.technology = b.ReadInt32(); break;
                case 5: a.exp = b.ReadInt32(); break;
                case 6: a.honour = b.ReadInt32(); break;
                // The sub-item frame bounds ReadItemList to one entry, and the result is appended
                // to itemList.
                case 7: { SubItemToken t = ProtoReader.StartSubItem(b); a.itemList.Add(ReadItemList(null, b)); ProtoReader.EndSubItem(t, b); } break;
                case 8: a.totalMoney = b.ReadInt32(); break;
                case 9: a.totalIngot = b.ReadInt32(); break;
                case 10: a.totalOil = b.ReadInt32(); break;
                case 11: a.totalTechnology = b.ReadInt32(); break;
                case 12: a.totalExp = b.ReadInt32(); break;
                case 13: a.totalHonour = b.ReadInt32(); break;
                case 14: a.totalDropItemNum = b.ReadInt32(); break;
                case 15: a.dropItemNum = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Both fields are left out when 0.
    /// </summary>
    private static void WriteFlower_Shop_Info(rennotia.Flower_Shop_Info a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Flower_Shop_Info)) ThrowUnexpectedSubtype(typeof(rennotia.Flower_Shop_Info), a.GetType());
        if (a.orderId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.orderId, b); }
        if (a.invitationGirl != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.invitationGirl, b); }
    }
    /// <summary>
    /// Reads orderId and invitationGirl.
    /// </summary>
    private static rennotia.Flower_Shop_Info ReadFlower_Shop_Info(rennotia.Flower_Shop_Info a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.orderId = b.ReadInt32(); break;
                case 2: a.invitationGirl = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// packType and serialNumber are always written. playerItem goes under field 3 as a framed
    /// sub-message only when it is not null.
    /// </summary>
    private static void WriteItem_Pack(rennotia.Item_Pack a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Item_Pack)) ThrowUnexpectedSubtype(typeof(rennotia.Item_Pack), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.packType, b);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.serialNumber, b);
        // WritePlayer_Item writes the item's body between the StartSubItem and EndSubItem calls
        // for field 3.
        if (a.playerItem != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(a.playerItem, b); WritePlayer_Item(a.playerItem, b); ProtoWriter.EndSubItem(t, b); }
    }
    /// <summary>
    /// Reads the pack header fields and the nested Player_Item.
    /// </summary>
    private static rennotia.Item_Pack ReadItem_Pack(rennotia.Item_Pack a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.packType = b.ReadInt32(); break;
                case 2: a.serialNumber = b.ReadInt32(); break;
                // The existing playerItem is passed in rather than null. If field 3 appears twice,
                // the second occurrence merges into the same object and does not replace it.
                case 3: { SubItemToken t = ProtoReader.StartSubItem(b); a.playerItem = ReadPlayer_Item(a.playerItem, b); ProtoReader.EndSubItem(t, b); } break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Like the advertising messages, this type has no fields, so only the type check runs.
    /// </summary>
    private static void WriteJob_Industrys(rennotia.Job_Industrys a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Job_Industrys)) ThrowUnexpectedSubtype(typeof(rennotia.Job_Industrys), a.GetType());
    }
    /// <summary>
    /// Every field in the input is skipped. The result is always a fresh or passed-in instance with
    /// nothing changed.
    /// </summary>
    private static rennotia.Job_Industrys ReadJob_Industrys(rennotia.Job_Industrys a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            b.SkipField();
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Field numbers go 1, 3, 4 and so on. No field 2 is written. job_id, job_type and endTime are
    /// always written, and the rest only when nonzero or true.
    /// </summary>
    private static void WriteJob_Items(rennotia.Job_Items a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Job_Items)) ThrowUnexpectedSubtype(typeof(rennotia.Job_Items), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.job_id, b);
        // job_type is written under number 3. The reader maps that number back to the same member.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.job_type, b);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(a.endTime, b);
        // isOpen is written only when true.
        if (a.isOpen) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteBoolean(a.isOpen, b); }
        if (a.index != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, b); ProtoWriter.WriteInt32(a.index, b); }
        if (a.needMoney != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, b); ProtoWriter.WriteInt32(a.needMoney, b); }
        if (a.haveDoCount != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, b); ProtoWriter.WriteInt32(a.haveDoCount, b); }
    }
    /// <summary>
    /// Reads the job item fields by number.
    /// </summary>
    private static rennotia.Job_Items ReadJob_Items(rennotia.Job_Items a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.job_id = b.ReadInt32(); break;
                // Field 2 has no case, so a field 2 in the input falls to the default branch and
                // is skipped.
                case 3: a.job_type = b.ReadInt32(); break;
                case 4: a.endTime = b.ReadInt32(); break;
                case 5: a.isOpen = b.ReadBoolean(); break;
                case 6: a.index = b.ReadInt32(); break;
                case 7: a.needMoney = b.ReadInt32(); break;
                case 8: a.haveDoCount = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// guideId and the state values are left out when 0. completeLevels is written unpacked under
    /// field 2.
    /// </summary>
    private static void WriteLoveGuide_State(rennotia.LoveGuide_State a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.LoveGuide_State)) ThrowUnexpectedSubtype(typeof(rennotia.LoveGuide_State), a.GetType());
        if (a.guideId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.guideId, b); }
        // A null or empty list writes nothing. Otherwise there is one field 2 header per level.
        if (a.completeLevels != null) foreach (int x in a.completeLevels) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(x, b); }
        if (a.currentLevel != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.currentLevel, b); }
        if (a.currentCellId != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(a.currentCellId, b); }
        if (a.chanllengeState != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteInt32(a.chanllengeState, b); }
        if (a.guideState != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, b); ProtoWriter.WriteInt32(a.guideState, b); }
    }
    /// <summary>
    /// Reads the guide state and appends each completed level.
    /// </summary>
    private static rennotia.LoveGuide_State ReadLoveGuide_State(rennotia.LoveGuide_State a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.guideId = b.ReadInt32(); break;
                // A packed block (wire type String) adds every value inside its length. Any other
                // wire type adds one value. For example, 12 03 01 02 03 adds 1, 2 and 3.
                case 2: if (b.WireType == WireType.String) { SubItemToken t = ProtoReader.StartSubItem(b); while (ProtoReader.HasSubValue(WireType.Variant, b)) a.completeLevels.Add(b.ReadInt32()); ProtoReader.EndSubItem(t, b); } else a.completeLevels.Add(b.ReadInt32()); break;
                case 3: a.currentLevel = b.ReadInt32(); break;
                case 4: a.currentCellId = b.ReadInt32(); break;
                case 5: a.chanllengeState = b.ReadInt32(); break;
                case 6: a.guideState = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// All fourteen stats are written only when nonzero. A zeroed object encodes to zero bytes.
    /// Field numbers 1 to 14 each fit in a one-byte tag.
    /// </summary>
    private static void WriteMagic_Attritube(rennotia.Magic_Attritube a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Magic_Attritube)) ThrowUnexpectedSubtype(typeof(rennotia.Magic_Attritube), a.GetType());
        if (a.att != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.att, b); }
        if (a.def != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.def, b); }
        if (a.spe != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.spe, b); }
        if (a.crit != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(a.crit, b); }
        if (a.critP != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteInt32(a.critP, b); }
        if (a.dodge != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, b); ProtoWriter.WriteInt32(a.dodge, b); }
        if (a.hp != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, b); ProtoWriter.WriteInt32(a.hp, b); }
        if (a.mp != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, b); ProtoWriter.WriteInt32(a.mp, b); }
        if (a.lightR != 0) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, b); ProtoWriter.WriteInt32(a.lightR, b); }
        if (a.darkR != 0) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, b); ProtoWriter.WriteInt32(a.darkR, b); }
        if (a.fireR != 0) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, b); ProtoWriter.WriteInt32(a.fireR, b); }
        if (a.windR != 0) { ProtoWriter.WriteFieldHeader(12, WireType.Variant, b); ProtoWriter.WriteInt32(a.windR, b); }
        if (a.waterR != 0) { ProtoWriter.WriteFieldHeader(13, WireType.Variant, b); ProtoWriter.WriteInt32(a.waterR, b); }
        if (a.landR != 0) { ProtoWriter.WriteFieldHeader(14, WireType.Variant, b); ProtoWriter.WriteInt32(a.landR, b); }
    }
    /// <summary>
    /// Reads the fourteen stat fields. Fields that are absent keep the instance's prior values.
    /// </summary>
    private static rennotia.Magic_Attritube ReadMagic_Attritube(rennotia.Magic_Attritube a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.att = b.ReadInt32(); break;
                case 2: a.def = b.ReadInt32(); break;
                case 3: a.spe = b.ReadInt32(); break;
                case 4: a.crit = b.ReadInt32(); break;
                case 5: a.critP = b.ReadInt32(); break;
                case 6: a.dodge = b.ReadInt32(); break;
                case 7: a.hp = b.ReadInt32(); break;
                case 8: a.mp = b.ReadInt32(); break;
                case 9: a.lightR = b.ReadInt32(); break;
                case 10: a.darkR = b.ReadInt32(); break;
                case 11: a.fireR = b.ReadInt32(); break;
                case 12: a.windR = b.ReadInt32(); break;
                case 13: a.waterR = b.ReadInt32(); break;
                case 14: a.landR = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// slotId and magicId are always written.
    /// </summary>
    private static void WriteMagic_Slot(rennotia.Magic_Slot a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Magic_Slot)) ThrowUnexpectedSubtype(typeof(rennotia.Magic_Slot), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.slotId, b);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.magicId, b);
    }
    /// <summary>
    /// Reads slotId and magicId.
    /// </summary>
    private static rennotia.Magic_Slot ReadMagic_Slot(rennotia.Magic_Slot a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.slotId = b.ReadInt32(); break;
                case 2: a.magicId = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Both fields are left out when 0.
    /// </summary>
    private static void WriteBI_Pay_HandselResources_Mes(rennotia.BI_Pay_HandselResources_Mes a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.BI_Pay_HandselResources_Mes)) ThrowUnexpectedSubtype(typeof(rennotia.BI_Pay_HandselResources_Mes), a.GetType());
        if (a.handselType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.handselType, b); }
        if (a.handselValue != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.handselValue, b); }
    }
    /// <summary>
    /// Reads handselType and handselValue.
    /// </summary>
    private static rennotia.BI_Pay_HandselResources_Mes ReadBI_Pay_HandselResources_Mes(rennotia.BI_Pay_HandselResources_Mes a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.handselType = b.ReadInt32(); break;
                case 2: a.handselValue = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// contribution, Liveness and myRank are always written. The two int lists are written unpacked
    /// under fields 3 and 5. identity and buyMagazineNum appear only when nonzero.
    /// </summary>
    private static void WritePlayer_Company_Info(rennotia.Player_Company_Info a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Player_Company_Info)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Company_Info), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.contribution, b);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.Liveness, b);
        // rewardLiveness is written between fields 2 and 4, so the field-number order is kept.
        if (a.rewardLiveness != null) foreach (int x in a.rewardLiveness) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(x, b); }
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(a.myRank, b);
        // signType entries each get their own field 5 header.
        if (a.signType != null) foreach (int x in a.signType) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteInt32(x, b); }
        if (a.identity != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, b); ProtoWriter.WriteInt32(a.identity, b); }
        if (a.buyMagazineNum != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, b); ProtoWriter.WriteInt32(a.buyMagazineNum, b); }
    }
    /// <summary>
    /// Reads the company membership fields. The two repeated fields take packed or unpacked input.
    /// </summary>
    private static rennotia.Player_Company_Info ReadPlayer_Company_Info(rennotia.Player_Company_Info a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.contribution = b.ReadInt32(); break;
                case 2: a.Liveness = b.ReadInt32(); break;
                // Packed input (wire type String) is read value by value up to the end of its
                // length. Other wire types add a single value to rewardLiveness.
                case 3: if (b.WireType == WireType.String) { SubItemToken t = ProtoReader.StartSubItem(b); while (ProtoReader.HasSubValue(WireType.Variant, b)) a.rewardLiveness.Add(b.ReadInt32()); ProtoReader.EndSubItem(t, b); } else a.rewardLiveness.Add(b.ReadInt32()); break;
                case 4: a.myRank = b.ReadInt32(); break;
                // Same handling for signType. Both lists are appended to, not replaced.
                case 5: if (b.WireType == WireType.String) { SubItemToken t = ProtoReader.StartSubItem(b); while (ProtoReader.HasSubValue(WireType.Variant, b)) a.signType.Add(b.ReadInt32()); ProtoReader.EndSubItem(t, b); } else a.signType.Add(b.ReadInt32()); break;
                case 6: a.identity = b.ReadInt32(); break;
                case 7: a.buyMagazineNum = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// All three fields are always written. This is the body that WritePlayer_Item nests under
    /// field 2.
    /// </summary>
    private static void WritePlayer_Item_Base(rennotia.Player_Item.Player_Item_Base a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Player_Item.Player_Item_Base)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Item.Player_Item_Base), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.itemId, b);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.amount, b);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.strengthenLevel, b);
    }
    /// <summary>
    /// Reads itemId, amount and strengthenLevel.
    /// </summary>
    private static rennotia.Player_Item.Player_Item_Base ReadPlayer_Item_Base(rennotia.Player_Item.Player_Item_Base a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.itemId = b.ReadInt32(); break;
                case 2: a.amount = b.ReadInt32(); break;
                case 3: a.strengthenLevel = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// -1 is the omitted value here, not 0. A field equal to -1 is not written, while 0 is written.
    /// This also avoids the ten-byte varint that protobuf uses for any negative int32.
    /// </summary>
    private static void WritePlayer_Item_Property(rennotia.Player_Item.Player_Item_Property a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Player_Item.Player_Item_Property)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Item.Player_Item_Property), a.GetType());
        // For example, maxSeaAttack = 0 writes 08 00, and maxSeaAttack = -1 writes nothing.
        if (a.maxSeaAttack != -1) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.maxSeaAttack, b); }
        if (a.minSeaAttack != -1) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.minSeaAttack, b); }
        if (a.maxSubmarineAttack != -1) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.maxSubmarineAttack, b); }
        if (a.minSubmarineAttack != -1) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(a.minSubmarineAttack, b); }
        if (a.warShipDefense != -1) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteInt32(a.warShipDefense, b); }
        if (a.skillAddition != -1) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, b); ProtoWriter.WriteInt32(a.skillAddition, b); }
        if (a.maxLife != -1) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, b); ProtoWriter.WriteInt32(a.maxLife, b); }
        if (a.range != -1) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, b); ProtoWriter.WriteInt32(a.range, b); }
        if (a.fillSpeed != -1) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, b); ProtoWriter.WriteInt32(a.fillSpeed, b); }
        // The numbering jumps from 9 to 21. Field 21's tag is (21<<3)|0 = 168, which takes two
        // varint bytes (A8 01), while fields 1 to 15 need one byte.
        if (a.generalChivalrous != -1) { ProtoWriter.WriteFieldHeader(21, WireType.Variant, b); ProtoWriter.WriteInt32(a.generalChivalrous, b); }
        if (a.generalCommand != -1) { ProtoWriter.WriteFieldHeader(22, WireType.Variant, b); ProtoWriter.WriteInt32(a.generalCommand, b); }
        if (a.generalIntelligence != -1) { ProtoWriter.WriteFieldHeader(23, WireType.Variant, b); ProtoWriter.WriteInt32(a.generalIntelligence, b); }
        if (a.powerInitial != -1) { ProtoWriter.WriteFieldHeader(24, WireType.Variant, b); ProtoWriter.WriteInt32(a.powerInitial, b); }
        if (a.powerTimeUp != -1) { ProtoWriter.WriteFieldHeader(25, WireType.Variant, b); ProtoWriter.WriteInt32(a.powerTimeUp, b); }
        if (a.powerAttackedUp != -1) { ProtoWriter.WriteFieldHeader(26, WireType.Variant, b); ProtoWriter.WriteInt32(a.powerAttackedUp, b); }
        if (a.powerAttackUp != -1) { ProtoWriter.WriteFieldHeader(27, WireType.Variant, b); ProtoWriter.WriteInt32(a.powerAttackUp, b); }
        if (a.hitRate != -1) { ProtoWriter.WriteFieldHeader(41, WireType.Variant, b); ProtoWriter.WriteInt32(a.hitRate, b); }
        if (a.critRate != -1) { ProtoWriter.WriteFieldHeader(42, WireType.Variant, b); ProtoWriter.WriteInt32(a.critRate, b); }
        if (a.dodgeRate != -1) { ProtoWriter.WriteFieldHeader(43, WireType.Variant, b); ProtoWriter.WriteInt32(a.dodgeRate, b); }
        // Field 51's tag is 408, which is also two bytes (98 03).
        if (a.additionalExp != -1) { ProtoWriter.WriteFieldHeader(51, WireType.Variant, b); ProtoWriter.WriteInt32(a.additionalExp, b); }
    }
    /// <summary>
    /// Reads the property fields by their spread-out numbers. A field the writer left out because
    /// it was -1 is absent, so the member keeps the value the instance already had.
    /// </summary>
    private static rennotia.Player_Item.Player_Item_Property ReadPlayer_Item_Property(rennotia.Player_Item.Player_Item_Property a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.maxSeaAttack = b.ReadInt32(); break;
                case 2: a.minSeaAttack = b.ReadInt32(); break;
                case 3: a.maxSubmarineAttack = b.ReadInt32(); break;
                case 4: a.minSubmarineAttack = b.ReadInt32(); break;
                case 5: a.warShipDefense = b.ReadInt32(); break;
                case 6: a.skillAddition = b.ReadInt32(); break;
                case 7: a.maxLife = b.ReadInt32(); break;
                case 8: a.range = b.ReadInt32(); break;
                case 9: a.fillSpeed = b.ReadInt32(); break;
                // Numbers 10 to 20, 28 to 40 and 44 to 50 have no case and are skipped.
                case 21: a.generalChivalrous = b.ReadInt32(); break;
                case 22: a.generalCommand = b.ReadInt32(); break;
                case 23: a.generalIntelligence = b.ReadInt32(); break;
                case 24: a.powerInitial = b.ReadInt32(); break;
                case 25: a.powerTimeUp = b.ReadInt32(); break;
                case 26: a.powerAttackedUp = b.ReadInt32(); break;
                case 27: a.powerAttackUp = b.ReadInt32(); break;
                case 41: a.hitRate = b.ReadInt32(); break;
                case 42: a.critRate = b.ReadInt32(); break;
                case 43: a.dodgeRate = b.ReadInt32(); break;
                case 51: a.additionalExp = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// upgradeItemId and doctrineSuccinctNum are always written. The three slot and value pairs use
    /// -1 as their omitted value, like Player_Item_Property.
    /// </summary>
    private static void WritePlayer_Item_Doctrine(rennotia.Player_Item.Player_Item_Doctrine a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Player_Item.Player_Item_Doctrine)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Item.Player_Item_Doctrine), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.upgradeItemId, b);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.doctrineSuccinctNum, b);
        // A slot of -1 is not written, so an unfilled slot does not appear on the wire.
        if (a.attibuteSlot1 != -1) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.attibuteSlot1, b); }
        if (a.slotValue1 != -1) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(a.slotValue1, b); }
        if (a.attibuteSlot2 != -1) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteInt32(a.attibuteSlot2, b); }
        if (a.slotValue2 != -1) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, b); ProtoWriter.WriteInt32(a.slotValue2, b); }
        if (a.attibuteSlot3 != -1) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, b); ProtoWriter.WriteInt32(a.attibuteSlot3, b); }
        if (a.slotValue3 != -1) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, b); ProtoWriter.WriteInt32(a.slotValue3, b); }
    }
    /// <summary>
    /// Reads the doctrine fields. Absent slots keep their prior values.
    /// </summary>
    private static rennotia.Player_Item.Player_Item_Doctrine ReadPlayer_Item_Doctrine(rennotia.Player_Item.Player_Item_Doctrine a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.upgradeItemId = b.ReadInt32(); break;
                case 2: a.doctrineSuccinctNum = b.ReadInt32(); break;
                case 3: a.attibuteSlot1 = b.ReadInt32(); break;
                case 4: a.slotValue1 = b.ReadInt32(); break;
                case 5: a.attibuteSlot2 = b.ReadInt32(); break;
                case 6: a.slotValue2 = b.ReadInt32(); break;
                case 7: a.attibuteSlot3 = b.ReadInt32(); break;
                case 8: a.slotValue3 = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// All four fields are always written, including 0.
    /// </summary>
    private static void WritePlayer_Item_Army_Soul(rennotia.Player_Item.Player_Item_Army_Soul a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Player_Item.Player_Item_Army_Soul)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Item.Player_Item_Army_Soul), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.armySoulDegree, b);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.armySoulExp, b);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.nextLevelExp, b);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(a.armySoulExpTotal, b);
    }
    /// <summary>
    /// Reads the four army soul values.
    /// </summary>
    private static rennotia.Player_Item.Player_Item_Army_Soul ReadPlayer_Item_Army_Soul(rennotia.Player_Item.Player_Item_Army_Soul a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.armySoulDegree = b.ReadInt32(); break;
                case 2: a.armySoulExp = b.ReadInt32(); break;
                case 3: a.nextLevelExp = b.ReadInt32(); break;
                case 4: a.armySoulExpTotal = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Writes the 64-bit item id, then the base data under field 2 as a framed sub-message when it
    /// is not null.
    /// </summary>
    private static void WritePlayer_Item(rennotia.Player_Item a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Player_Item)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Item), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt64(a.Player_Item_ID, b);
        // WritePlayer_Item_Base is called between StartSubItem and EndSubItem for this field.
        if (a.playerItemBase != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(a.playerItemBase, b); WritePlayer_Item_Base(a.playerItemBase, b); ProtoWriter.EndSubItem(t, b); }
    }
    /// <summary>
    /// Reads the item id and the nested base. Item_Pack uses this to fill its playerItem.
    /// </summary>
    private static rennotia.Player_Item ReadPlayer_Item(rennotia.Player_Item a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.Player_Item_ID = b.ReadInt64(); break;
                // The current playerItemBase is passed in, so a repeated field 2 merges into one
                // object. If the base was null, ReadPlayer_Item_Base creates it.
                case 2: { SubItemToken t = ProtoReader.StartSubItem(b); a.playerItemBase = ReadPlayer_Item_Base(a.playerItemBase, b); ProtoReader.EndSubItem(t, b); } break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Fields 1 to 15 are always written. School_Name under field 16 is left out when null or
    /// empty.
    /// </summary>
    private static void WritePlayer_Role_Girl(rennotia.Player_Role.Player_Role_Girl a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Player_Role.Player_Role_Girl)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Girl), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.Faculty_ID, b);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.Study_Literature, b);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.Study_Math, b);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(a.Study_Language, b);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteInt32(a.Study_Technology, b);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, b); ProtoWriter.WriteInt32(a.Study_Sports, b);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, b); ProtoWriter.WriteInt32(a.Study_Art, b);
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, b); ProtoWriter.WriteInt32(a.Girl_Charm, b);
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, b); ProtoWriter.WriteInt32(a.Girl_Connection, b);
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, b); ProtoWriter.WriteInt32(a.Girl_Min_Fortune, b);
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, b); ProtoWriter.WriteInt32(a.Girl_Now_Fortune, b);
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, b); ProtoWriter.WriteInt32(a.Girl_Dating, b);
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, b); ProtoWriter.WriteInt32(a.Girl_Consequence, b);
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, b); ProtoWriter.WriteInt32(a.Family, b);
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, b); ProtoWriter.WriteInt32(a.Term_ID, b);
        // Field 16's string tag is (16<<3)|2 = 130, which takes two varint bytes (82 01).
        if (a.School_Name != null && a.School_Name != "") { ProtoWriter.WriteFieldHeader(16, WireType.String, b); ProtoWriter.WriteString(a.School_Name, b); }
    }
    /// <summary>
    /// Reads the sixteen girl fields by number.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Girl ReadPlayer_Role_Girl(rennotia.Player_Role.Player_Role_Girl a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.Faculty_ID = b.ReadInt32(); break;
                case 2: a.Study_Literature = b.ReadInt32(); break;
                case 3: a.Study_Math = b.ReadInt32(); break;
                case 4: a.Study_Language = b.ReadInt32(); break;
                case 5: a.Study_Technology = b.ReadInt32(); break;
                case 6: a.Study_Sports = b.ReadInt32(); break;
                case 7: a.Study_Art = b.ReadInt32(); break;
                case 8: a.Girl_Charm = b.ReadInt32(); break;
                case 9: a.Girl_Connection = b.ReadInt32(); break;
                case 10: a.Girl_Min_Fortune = b.ReadInt32(); break;
                case 11: a.Girl_Now_Fortune = b.ReadInt32(); break;
                case 12: a.Girl_Dating = b.ReadInt32(); break;
                case 13: a.Girl_Consequence = b.ReadInt32(); break;
                case 14: a.Family = b.ReadInt32(); break;
                case 15: a.Term_ID = b.ReadInt32(); break;
                case 16: a.School_Name = b.ReadString(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// The ints are always written. admiralName, admiralAvatar and roleName are written when
    /// non-null, even if empty, while cyUserId is also left out when empty.
    /// </summary>
    private static void WritePlayer_Role_Base(rennotia.Player_Role.Player_Role_Base a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Player_Role.Player_Role_Base)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Base), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.campId, b);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.countryId, b);
        // A null check only, so an empty admiralName is still sent as a zero-length string.
        if (a.admiralName != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, b); ProtoWriter.WriteString(a.admiralName, b); }
        if (a.admiralAvatar != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, b); ProtoWriter.WriteString(a.admiralAvatar, b); }
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteInt32(a.admiralGender, b);
        if (a.roleName != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, b); ProtoWriter.WriteString(a.roleName, b); }
        // Null and empty cyUserId are both left out.
        if (a.cyUserId != null && a.cyUserId != "") { ProtoWriter.WriteFieldHeader(7, WireType.String, b); ProtoWriter.WriteString(a.cyUserId, b); }
    }
    /// <summary>
    /// Reads camp, country, names, avatar, gender and cyUserId.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Base ReadPlayer_Role_Base(rennotia.Player_Role.Player_Role_Base a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.campId = b.ReadInt32(); break;
                case 2: a.countryId = b.ReadInt32(); break;
                case 3: a.admiralName = b.ReadString(); break;
                case 4: a.admiralAvatar = b.ReadString(); break;
                case 5: a.admiralGender = b.ReadInt32(); break;
                case 6: a.roleName = b.ReadString(); break;
                case 7: a.cyUserId = b.ReadString(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// All twenty-five fields are always written, zeros included. Fields 16 to 25 have tags of 128
    /// and above, so each of those takes two bytes, for example 80 01 for field 16.
    /// </summary>
    private static void WritePlayer_Role_Wealth(rennotia.Player_Role.Player_Role_Wealth a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Player_Role.Player_Role_Wealth)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Wealth), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.roleIngot, b);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.roleMoney, b);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.roleEnergy, b);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(a.roleMostEnergy, b);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteInt32(a.roleTechnology, b);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, b); ProtoWriter.WriteInt32(a.changeValue, b);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, b); ProtoWriter.WriteInt32(a.honour, b);
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, b); ProtoWriter.WriteInt32(a.lovePoint, b);
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, b); ProtoWriter.WriteInt32(a.incEnergy, b);
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, b); ProtoWriter.WriteInt32(a.incLovepoint, b);
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, b); ProtoWriter.WriteInt32(a.roleMostLovePoint, b);
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, b); ProtoWriter.WriteInt32(a.rankScore, b);
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, b); ProtoWriter.WriteInt32(a.HP, b);
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, b); ProtoWriter.WriteInt32(a.MP, b);
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, b); ProtoWriter.WriteInt32(a.roomCount, b);
        ProtoWriter.WriteFieldHeader(16, WireType.Variant, b); ProtoWriter.WriteInt32(a.HPMax, b);
        ProtoWriter.WriteFieldHeader(17, WireType.Variant, b); ProtoWriter.WriteInt32(a.HPRecover, b);
        ProtoWriter.WriteFieldHeader(18, WireType.Variant, b); ProtoWriter.WriteInt32(a.MPMax, b);
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, b); ProtoWriter.WriteInt32(a.MPRecover, b);
        ProtoWriter.WriteFieldHeader(20, WireType.Variant, b); ProtoWriter.WriteInt32(a.roleCoupon, b);
        ProtoWriter.WriteFieldHeader(21, WireType.Variant, b); ProtoWriter.WriteInt32(a.roleBoutiqueCoupon, b);
        ProtoWriter.WriteFieldHeader(22, WireType.Variant, b); ProtoWriter.WriteInt32(a.SP, b);
        ProtoWriter.WriteFieldHeader(23, WireType.Variant, b); ProtoWriter.WriteInt32(a.towerScore, b);
        ProtoWriter.WriteFieldHeader(24, WireType.Variant, b); ProtoWriter.WriteInt32(a.roleEssence, b);
        ProtoWriter.WriteFieldHeader(25, WireType.Variant, b); ProtoWriter.WriteInt32(a.peachHeart, b);
    }
    /// <summary>
    /// Reads the twenty-five wealth fields. A field repeated in the input keeps its last value.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Wealth ReadPlayer_Role_Wealth(rennotia.Player_Role.Player_Role_Wealth a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.roleIngot = b.ReadInt32(); break;
                case 2: a.roleMoney = b.ReadInt32(); break;
                case 3: a.roleEnergy = b.ReadInt32(); break;
                case 4: a.roleMostEnergy = b.ReadInt32(); break;
                case 5: a.roleTechnology = b.ReadInt32(); break;
                case 6: a.changeValue = b.ReadInt32(); break;
                case 7: a.honour = b.ReadInt32(); break;
                case 8: a.lovePoint = b.ReadInt32(); break;
                case 9: a.incEnergy = b.ReadInt32(); break;
                case 10: a.incLovepoint = b.ReadInt32(); break;
                case 11: a.roleMostLovePoint = b.ReadInt32(); break;
                case 12: a.rankScore = b.ReadInt32(); break;
                case 13: a.HP = b.ReadInt32(); break;
                case 14: a.MP = b.ReadInt32(); break;
                case 15: a.roomCount = b.ReadInt32(); break;
                case 16: a.HPMax = b.ReadInt32(); break;
                case 17: a.HPRecover = b.ReadInt32(); break;
                case 18: a.MPMax = b.ReadInt32(); break;
                case 19: a.MPRecover = b.ReadInt32(); break;
                case 20: a.roleCoupon = b.ReadInt32(); break;
                case 21: a.roleBoutiqueCoupon = b.ReadInt32(); break;
                case 22: a.SP = b.ReadInt32(); break;
                case 23: a.towerScore = b.ReadInt32(); break;
                case 24: a.roleEssence = b.ReadInt32(); break;
                case 25: a.peachHeart = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// companyId is always written. companyName is written when non-null, and companyStaffRank only
    /// when nonzero.
    /// </summary>
    private static void WritePlayer_Role_Company(rennotia.Player_Role.Player_Role_Company a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Player_Role.Player_Role_Company)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Company), a.GetType());
        // Only null is left out. An empty name is still written.
        if (a.companyName != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, b); ProtoWriter.WriteString(a.companyName, b); }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt64(a.companyId, b);
        // A rank of 0 is left out, so the reader keeps its previous companyStaffRank.
        if (a.companyStaffRank != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.companyStaffRank, b); }
    }
    /// <summary>
    /// Reads the company name, 64-bit id and staff rank.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Company ReadPlayer_Role_Company(rennotia.Player_Role.Player_Role_Company a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.companyName = b.ReadString(); break;
                case 2: a.companyId = b.ReadInt64(); break;
                case 3: a.companyStaffRank = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }
}
