/*
 * Encodes and decodes several job- and company-related message types, plus the Job_Invite and
 * Package_Items item types, in protocol buffers wire format inside this partial TypeModel. Each
 * writer first checks that the object has the exact expected type. It then emits fields in
 * ascending field-number order, writing errorCode even when it is zero and leaving out most other
 * fields when they hold their default value. Each reader loops over field headers until the
 * current message ends. It creates the target object the first time any field is seen and skips
 * unknown field numbers. Repeated nested items are wrapped in StartSubItem/EndSubItem pairs around
 * a per-item Read or Write helper, and each pair must be opened before the helper runs and closed
 * after it.
 */
using System;
using System.Collections.Generic;
using rennotia;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MySerialize8 : TypeModel
{
/// <summary>
/// Builds a Job_Invite from one sub-message. When called from ReadGS2C_Job_Invite_Res, the sub-item
/// is already open, so the loop ends at the element's boundary instead of the stream's end. Passing
/// null makes the method allocate the object itself. Fields may arrive in any order, and a field
/// number that appears twice overwrites the earlier value.
/// </summary>
private static GS2C_Job_Invite_Res.Job_Invite ReadJob_Invite(GS2C_Job_Invite_Res.Job_Invite instance, global::ProtoBuf.ProtoReader source)
    {
    int num;
    // ReadFieldHeader returns 0 at the end of the current message or open sub-item, which is the
    // only way out of this loop.
    while((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
        case 1:
            // The object is created on the first field seen, whatever its number, and NoteObject
            // registers it with the reader straight away. Every case repeats this guard because
            // any field can come first.
            if(instance == null){instance = new GS2C_Job_Invite_Res.Job_Invite(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            // Field 1 is a 64-bit varint read into a long, unlike the other numeric fields here,
            // which are 32-bit.
            instance.id = source.ReadInt64();
            break;
        case 2:
            if(instance == null){instance = new GS2C_Job_Invite_Res.Job_Invite(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            string name = source.ReadString();
            // A null from ReadString leaves the current name unchanged rather than overwriting it
            // with null.
            if(name != null)instance.name = name;
            break;
        case 3:
            if(instance == null){instance = new GS2C_Job_Invite_Res.Job_Invite(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            instance.type = source.ReadInt32();
            break;
        case 4:
            if(instance == null){instance = new GS2C_Job_Invite_Res.Job_Invite(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            instance.money = source.ReadInt32();
            break;
        case 5:
            if(instance == null){instance = new GS2C_Job_Invite_Res.Job_Invite(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            instance.exp = source.ReadInt32();
            break;
        case 6:
            if(instance == null){instance = new GS2C_Job_Invite_Res.Job_Invite(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            string familyId = source.ReadString();
            // Same rule as name: only a non-null string replaces familyId.
            if(familyId != null)instance.familyId = familyId;
            break;
        default:
            // An unknown field number still causes the object to be created. SkipField then steps
            // over the whole field using the wire type from its header, so input carrying extra
            // fields still decodes.
            if(instance == null){instance = new GS2C_Job_Invite_Res.Job_Invite(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            source.SkipField();
            break;
    }
    }
    // A sub-message with no fields never enters the loop. This guard makes the caller still get a
    // new Job_Invite rather than null.
    if(instance == null){instance = new GS2C_Job_Invite_Res.Job_Invite(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
    return instance;
    }
    /// <summary>
    /// Writes errorCode as field 1, then each invite in inviteMes as its own field 2 sub-message.
    /// </summary>
    private static void WriteGS2C_Job_Invite_Res(object GS2C_Job_Invite_Res, global::ProtoBuf.ProtoWriter dest)
    {
    // Only the exact type is written. A derived instance goes to ThrowUnexpectedSubtype, which
    // raises an error instead of writing anything. An unrelated type already fails at the cast.
    if(((object)((rennotia.GS2C_Job_Invite_Res) GS2C_Job_Invite_Res)).GetType() != typeof(rennotia.GS2C_Job_Invite_Res))
    ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Job_Invite_Res), ((object)((rennotia.GS2C_Job_Invite_Res) GS2C_Job_Invite_Res)).GetType());
    int num = ((rennotia.GS2C_Job_Invite_Res) GS2C_Job_Invite_Res).errorCode;
    // errorCode has no zero check, so it is always on the wire. A value of 0 gives the bytes 0x08
    // (field 1, varint) then 0x00. A negative value takes ten bytes, because int32 varints are
    // sign-extended to 64 bits.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
    // A null list and an empty list both write nothing for field 2, so a reader cannot tell the
    // two apart.
    if(((rennotia.GS2C_Job_Invite_Res) GS2C_Job_Invite_Res).inviteMes != null)
    {
        List<rennotia.GS2C_Job_Invite_Res.Job_Invite> list = ((rennotia.GS2C_Job_Invite_Res) GS2C_Job_Invite_Res).inviteMes;
        if(list != null)
        {
            using (List<rennotia.GS2C_Job_Invite_Res.Job_Invite>.Enumerator enumerator = list.GetEnumerator())
            {
            while(enumerator.MoveNext())
            {
            rennotia.GS2C_Job_Invite_Res.Job_Invite current = enumerator.Current;
            // Every element gets its own header, not one packed block. Field 2 with
            // length-delimited wire type is (2 << 3) | 2 = 18, or 0x12.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            // The token ties this StartSubItem to the EndSubItem after WriteJob_Invite. The pair
            // lets the writer place the element's byte length in front of its contents, so the
            // order start, write, end must be kept.
            SubItemToken _token = global::ProtoBuf.ProtoWriter.StartSubItem((object) current, dest);
            WriteJob_Invite(current, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(_token, dest);
            }}
        }
    }
    }
    /// <summary>
    /// Reader for GS2C_Job_Invite_Res. instance may be an existing object to fill, or null to have
    /// one created.
    /// </summary>
    private static rennotia.GS2C_Job_Invite_Res ReadGS2C_Job_Invite_Res(object instance, global::ProtoBuf.ProtoReader source)
    {
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
        case 1:
            if(instance == null){instance = new rennotia.GS2C_Job_Invite_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            ((rennotia.GS2C_Job_Invite_Res) instance).errorCode = source.ReadInt32();
            break;
        case 2:
            if(instance == null){instance = new rennotia.GS2C_Job_Invite_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            // Takes the instance's current inviteMes list, or a fresh list when that is null, as
            // the target for the decoded invites.
            List<rennotia.GS2C_Job_Invite_Res.Job_Invite> list = ((rennotia.GS2C_Job_Invite_Res) instance).inviteMes;
            if(list == null)
                list = new List<rennotia.GS2C_Job_Invite_Res.Job_Invite>();
            // The current field number is kept so the inner loop can take consecutive field 2
            // entries without going back through the switch. For headers 2, 2, 1, 2, the first two
            // elements are read in one pass, field 1 goes through case 1, and the last 2 enters
            // this case again.
            int fieldNumber = source.FieldNumber;
            do
            {
                // Opening the sub-item limits ReadJob_Invite to this element's bytes. EndSubItem
                // afterwards returns the reader to the enclosing message.
                SubItemToken _token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                // null is passed so each element is a new Job_Invite rather than a reuse of the
                // previous one.
                rennotia.GS2C_Job_Invite_Res.Job_Invite item = ReadJob_Invite(null, source);
                global::ProtoBuf.ProtoReader.EndSubItem(_token, source);
                list.Add(item);
            }while(source.TryReadFieldHeader(fieldNumber));
            break;
        default:
            if(instance == null){instance = new rennotia.GS2C_Job_Invite_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            source.SkipField();
            break;
    }
    }
    // Gives a default GS2C_Job_Invite_Res when the input held no fields at all and null was passed
    // in.
    if(instance == null){instance = new rennotia.GS2C_Job_Invite_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
    return (GS2C_Job_Invite_Res)instance;
    }
    /// <summary>
    /// Writes errorCode always, then refreshTime and refreshMoney when nonzero, then each element
    /// of choice as a field 4 sub-message.
    /// </summary>
    private static void WriteGS2C_Job_Refresh_Res(object GS2C_Job_Refresh_Res, global::ProtoBuf.ProtoWriter dest)
    {
    if(((object)((rennotia.GS2C_Job_Refresh_Res) GS2C_Job_Refresh_Res)).GetType() != typeof(rennotia.GS2C_Job_Refresh_Res))
    ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Job_Refresh_Res), ((object)((rennotia.GS2C_Job_Refresh_Res) GS2C_Job_Refresh_Res)).GetType());
    int num = ((rennotia.GS2C_Job_Refresh_Res) GS2C_Job_Refresh_Res).errorCode;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
    // refreshTime is a long and is written only when nonzero. When field 2 is absent, the reader
    // leaves whatever value the object already holds.
    if(((rennotia.GS2C_Job_Refresh_Res) GS2C_Job_Refresh_Res).refreshTime != 0L)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(((rennotia.GS2C_Job_Refresh_Res) GS2C_Job_Refresh_Res).refreshTime, dest);
    }
    if(((rennotia.GS2C_Job_Refresh_Res) GS2C_Job_Refresh_Res).refreshMoney != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(((rennotia.GS2C_Job_Refresh_Res) GS2C_Job_Refresh_Res).refreshMoney, dest);
    }
    // Each element of choice is encoded by WriteJob_Items inside its own sub-item, using the same
    // start, write, end order as the invite list.
    if(((rennotia.GS2C_Job_Refresh_Res) GS2C_Job_Refresh_Res).choice != null)
    {
        List<Job_Items> list = ((rennotia.GS2C_Job_Refresh_Res) GS2C_Job_Refresh_Res).choice;
        if(list != null)
        {
            using (List<Job_Items>.Enumerator enumerator = list.GetEnumerator())
            {
            while(enumerator.MoveNext())
            {
            Job_Items current = enumerator.Current;
            // Field 4, length-delimited: (4 << 3) | 2 = 34, or 0x22, repeated before every
            // element.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken _token = global::ProtoBuf.ProtoWriter.StartSubItem((object) current, dest);
            WriteJob_Items(current, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(_token, dest);
            }}
        }
    }
    }
    /// <summary>
    /// Reader for GS2C_Job_Refresh_Res. It mirrors the writer's field numbers, and fields may
    /// arrive in any order.
    /// </summary>
    private static rennotia.GS2C_Job_Refresh_Res ReadGS2C_Job_Refresh_Res(object instance, global::ProtoBuf.ProtoReader source)
    {
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
        case 1:
            if(instance == null){instance = new rennotia.GS2C_Job_Refresh_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            ((rennotia.GS2C_Job_Refresh_Res) instance).errorCode = source.ReadInt32();
            break;
        case 2:
            if(instance == null){instance = new rennotia.GS2C_Job_Refresh_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            ((rennotia.GS2C_Job_Refresh_Res) instance).refreshTime = source.ReadInt64();
            break;
        case 3:
            if(instance == null){instance = new rennotia.GS2C_Job_Refresh_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            ((rennotia.GS2C_Job_Refresh_Res) instance).refreshMoney = source.ReadInt32();
            break;
        case 4:
            if(instance == null){instance = new rennotia.GS2C_Job_Refresh_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            // Takes the current choice list, or a fresh list when it is null, as the target for
            // the decoded items.
            List<Job_Items> list = ((rennotia.GS2C_Job_Refresh_Res) instance).choice;
            if(list == null)
                list = new List<Job_Items>();
            // The field number is kept so consecutive field 4 entries are read in one pass, as in
            // the invite reader.
            int fieldNumber = source.FieldNumber;
            do
            {
                SubItemToken _token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                // Each element is decoded by ReadJob_Items from null, inside its own sub-item
                // bounds.
                Job_Items item = ReadJob_Items(null, source);
                global::ProtoBuf.ProtoReader.EndSubItem(_token, source);
                list.Add(item);
            }while(source.TryReadFieldHeader(fieldNumber));
            break;
        default:
            if(instance == null){instance = new rennotia.GS2C_Job_Refresh_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            source.SkipField();
            break;
    }
    }
    // A message with no fields still decodes to a new GS2C_Job_Refresh_Res.
    if(instance == null){instance = new rennotia.GS2C_Job_Refresh_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
    return (GS2C_Job_Refresh_Res)instance;
    }
    /// <summary>
    /// Writes errorCode always, then job_Id, job_Time and needMoney as fields 2 to 4, each only
    /// when nonzero.
    /// </summary>
    private static void WriteGS2C_Job_Res(object GS2C_Job_Res, global::ProtoBuf.ProtoWriter dest)
    {
    if(((object)((rennotia.GS2C_Job_Res) GS2C_Job_Res)).GetType() != typeof(rennotia.GS2C_Job_Res))
    ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Job_Res), ((object)((rennotia.GS2C_Job_Res) GS2C_Job_Res)).GetType());
    int num = ((rennotia.GS2C_Job_Res) GS2C_Job_Res).errorCode;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
    // A zero job_Id is left off the wire entirely, so a message with every field at zero is just
    // the two bytes 0x08 0x00.
    if(((rennotia.GS2C_Job_Res) GS2C_Job_Res).job_Id != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(((rennotia.GS2C_Job_Res) GS2C_Job_Res).job_Id, dest);
    }
    if(((rennotia.GS2C_Job_Res) GS2C_Job_Res).job_Time != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(((rennotia.GS2C_Job_Res) GS2C_Job_Res).job_Time, dest);
    }
    if(((rennotia.GS2C_Job_Res) GS2C_Job_Res).needMoney != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(((rennotia.GS2C_Job_Res) GS2C_Job_Res).needMoney, dest);
    }
    }
    /// <summary>
    /// Reader for GS2C_Job_Res. Each of the four known fields is a plain int32 assignment, and
    /// anything else is skipped.
    /// </summary>
    private static rennotia.GS2C_Job_Res ReadGS2C_Job_Res(object instance, global::ProtoBuf.ProtoReader source)
    {
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
        case 1:
            if(instance == null){instance = new rennotia.GS2C_Job_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            ((rennotia.GS2C_Job_Res) instance).errorCode = source.ReadInt32();
            break;
        case 2:
            if(instance == null){instance = new rennotia.GS2C_Job_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            ((rennotia.GS2C_Job_Res) instance).job_Id = source.ReadInt32();
            break;
        case 3:
            if(instance == null){instance = new rennotia.GS2C_Job_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            ((rennotia.GS2C_Job_Res) instance).job_Time = source.ReadInt32();
            break;
        case 4:
            if(instance == null){instance = new rennotia.GS2C_Job_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            ((rennotia.GS2C_Job_Res) instance).needMoney = source.ReadInt32();
            break;
        default:
            if(instance == null){instance = new rennotia.GS2C_Job_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            source.SkipField();
            break;
    }
    }
    // Gives a default object when the message was empty and no instance was passed in.
    if(instance == null){instance = new rennotia.GS2C_Job_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
    return (GS2C_Job_Res)instance;
    }
    /// <summary>
    /// Writes errorCode always, then seven int32 fields numbered 2 to 8, each only when nonzero, in
    /// ascending order.
    /// </summary>
    private static void WriteGS2C_Job_Salary_Res(object GS2C_Job_Salary_Res, global::ProtoBuf.ProtoWriter dest)
    {
    if(((object)((rennotia.GS2C_Job_Salary_Res) GS2C_Job_Salary_Res)).GetType() != typeof(rennotia.GS2C_Job_Salary_Res))
    ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Job_Salary_Res), ((object)((rennotia.GS2C_Job_Salary_Res) GS2C_Job_Salary_Res)).GetType());
    int num = ((rennotia.GS2C_Job_Salary_Res) GS2C_Job_Salary_Res).errorCode;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
    // For MyMoney = 150 the bytes are 0x10 (field 2, varint) then 0x96 0x01. For MyMoney = 0
    // nothing is written for field 2.
    if(((rennotia.GS2C_Job_Salary_Res) GS2C_Job_Salary_Res).MyMoney != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(((rennotia.GS2C_Job_Salary_Res) GS2C_Job_Salary_Res).MyMoney, dest);
    }
    if(((rennotia.GS2C_Job_Salary_Res) GS2C_Job_Salary_Res).MyExp != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(((rennotia.GS2C_Job_Salary_Res) GS2C_Job_Salary_Res).MyExp, dest);
    }
    if(((rennotia.GS2C_Job_Salary_Res) GS2C_Job_Salary_Res).CompanyExp != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(((rennotia.GS2C_Job_Salary_Res) GS2C_Job_Salary_Res).CompanyExp, dest);
    }
    if(((rennotia.GS2C_Job_Salary_Res) GS2C_Job_Salary_Res).CompanyMoney != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(((rennotia.GS2C_Job_Salary_Res) GS2C_Job_Salary_Res).CompanyMoney, dest);
    }
    if(((rennotia.GS2C_Job_Salary_Res) GS2C_Job_Salary_Res).MyCompanyExp != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(((rennotia.GS2C_Job_Salary_Res) GS2C_Job_Salary_Res).MyCompanyExp, dest);
    }
    if(((rennotia.GS2C_Job_Salary_Res) GS2C_Job_Salary_Res).MyCompanyLiveness != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(((rennotia.GS2C_Job_Salary_Res) GS2C_Job_Salary_Res).MyCompanyLiveness, dest);
    }
    if(((rennotia.GS2C_Job_Salary_Res) GS2C_Job_Salary_Res).JobId != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(((rennotia.GS2C_Job_Salary_Res) GS2C_Job_Salary_Res).JobId, dest);
    }
    }
    /// <summary>
    /// Reader for GS2C_Job_Salary_Res. Field numbers 1 to 8 map one-to-one onto the members the
    /// writer uses.
    /// </summary>
    private static rennotia.GS2C_Job_Salary_Res ReadGS2C_Job_Salary_Res(object instance, global::ProtoBuf.ProtoReader source)
    {
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
        case 1:
            if(instance == null){instance = new rennotia.GS2C_Job_Salary_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            ((rennotia.GS2C_Job_Salary_Res) instance).errorCode = source.ReadInt32();
            break;
        case 2:
            if(instance == null){instance = new rennotia.GS2C_Job_Salary_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            ((rennotia.GS2C_Job_Salary_Res) instance).MyMoney = source.ReadInt32();
            break;
        case 3:
            if(instance == null){instance = new rennotia.GS2C_Job_Salary_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            ((rennotia.GS2C_Job_Salary_Res) instance).MyExp = source.ReadInt32();
            break;
        case 4:
            if(instance == null){instance = new rennotia.GS2C_Job_Salary_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            ((rennotia.GS2C_Job_Salary_Res) instance).CompanyExp = source.ReadInt32();
            break;
        case 5:
            if(instance == null){instance = new rennotia.GS2C_Job_Salary_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            ((rennotia.GS2C_Job_Salary_Res) instance).CompanyMoney = source.ReadInt32();
            break;
        case 6:
            if(instance == null){instance = new rennotia.GS2C_Job_Salary_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            ((rennotia.GS2C_Job_Salary_Res) instance).MyCompanyExp = source.ReadInt32();
            break;
        case 7:
            if(instance == null){instance = new rennotia.GS2C_Job_Salary_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            ((rennotia.GS2C_Job_Salary_Res) instance).MyCompanyLiveness = source.ReadInt32();
            break;
        case 8:
            if(instance == null){instance = new rennotia.GS2C_Job_Salary_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            ((rennotia.GS2C_Job_Salary_Res) instance).JobId = source.ReadInt32();
            break;
        default:
            if(instance == null){instance = new rennotia.GS2C_Job_Salary_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            source.SkipField();
            break;
    }
    }
    // Gives a default object when the input held no fields and no instance was passed in.
    if(instance == null){instance = new rennotia.GS2C_Job_Salary_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
    return (GS2C_Job_Salary_Res)instance;
    }
/// <summary>
/// Writes errorCode always, then jobType, endTime and speedIngot as fields 2 to 4, each only when
/// nonzero.
/// </summary>
private static void WriteGS2C_Job_speed_Res(object GS2C_Job_speed_Res, global::ProtoBuf.ProtoWriter dest)
    {
    if(((object)((rennotia.GS2C_Job_speed_Res) GS2C_Job_speed_Res)).GetType() != typeof(rennotia.GS2C_Job_speed_Res))
    ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Job_speed_Res), ((object)((rennotia.GS2C_Job_speed_Res) GS2C_Job_speed_Res)).GetType());
    int num = ((rennotia.GS2C_Job_speed_Res) GS2C_Job_speed_Res).errorCode;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
    if(((rennotia.GS2C_Job_speed_Res) GS2C_Job_speed_Res).jobType != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(((rennotia.GS2C_Job_speed_Res) GS2C_Job_speed_Res).jobType, dest);
    }
    // endTime is an int32 here and shares the same nonzero rule as the other optional fields.
    if(((rennotia.GS2C_Job_speed_Res) GS2C_Job_speed_Res).endTime != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(((rennotia.GS2C_Job_speed_Res) GS2C_Job_speed_Res).endTime, dest);
    }
    if(((rennotia.GS2C_Job_speed_Res) GS2C_Job_speed_Res).speedIngot != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(((rennotia.GS2C_Job_speed_Res) GS2C_Job_speed_Res).speedIngot, dest);
    }
    }
    /// <summary>
    /// Reader for GS2C_Job_speed_Res, matching the writer's four field numbers.
    /// </summary>
    private static rennotia.GS2C_Job_speed_Res ReadGS2C_Job_speed_Res(object instance, global::ProtoBuf.ProtoReader source)
    {
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
        case 1:
            if(instance == null){instance = new rennotia.GS2C_Job_speed_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            ((rennotia.GS2C_Job_speed_Res) instance).errorCode = source.ReadInt32();
            break;
        case 2:
            if(instance == null){instance = new rennotia.GS2C_Job_speed_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            ((rennotia.GS2C_Job_speed_Res) instance).jobType = source.ReadInt32();
            break;
        case 3:
            if(instance == null){instance = new rennotia.GS2C_Job_speed_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            ((rennotia.GS2C_Job_speed_Res) instance).endTime = source.ReadInt32();
            break;
        case 4:
            if(instance == null){instance = new rennotia.GS2C_Job_speed_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            ((rennotia.GS2C_Job_speed_Res) instance).speedIngot = source.ReadInt32();
            break;
        default:
            if(instance == null){instance = new rennotia.GS2C_Job_speed_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            source.SkipField();
            break;
    }
    }
    // Gives a default object when the message carried no fields.
    if(instance == null){instance = new rennotia.GS2C_Job_speed_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
    return (GS2C_Job_speed_Res)instance;
    }
/// <summary>
/// Unlike the other writers, both fields go out unconditionally here.
/// </summary>
private static void WriteGS2C_Job_Stop_Res(object GS2C_Job_Stop_Res, global::ProtoBuf.ProtoWriter dest)
    {
    if(((object)((rennotia.GS2C_Job_Stop_Res) GS2C_Job_Stop_Res)).GetType() != typeof(rennotia.GS2C_Job_Stop_Res))
    ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Job_Stop_Res), ((object)((rennotia.GS2C_Job_Stop_Res) GS2C_Job_Stop_Res)).GetType());
    int num = ((rennotia.GS2C_Job_Stop_Res) GS2C_Job_Stop_Res).errorCode;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
    // jobId is written even when it is 0, so field 2 is always present: a default object encodes
    // as 0x08 0x00 0x10 0x00.
    int num1 = ((rennotia.GS2C_Job_Stop_Res) GS2C_Job_Stop_Res).jobId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
    }
    /// <summary>
    /// Reader for GS2C_Job_Stop_Res. Fields 1 and 2 are both int32, and other numbers are skipped.
    /// </summary>
    private static rennotia.GS2C_Job_Stop_Res ReadGS2C_Job_Stop_Res(object instance, global::ProtoBuf.ProtoReader source)
    {
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
        case 1:
            if(instance == null){instance = new rennotia.GS2C_Job_Stop_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            ((rennotia.GS2C_Job_Stop_Res) instance).errorCode = source.ReadInt32();
            break;
        case 2:
            if(instance == null){instance = new rennotia.GS2C_Job_Stop_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            ((rennotia.GS2C_Job_Stop_Res) instance).jobId = source.ReadInt32();
            break;
        default:
            if(instance == null){instance = new rennotia.GS2C_Job_Stop_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            source.SkipField();
            break;
    }
    }
    if(instance == null){instance = new rennotia.GS2C_Job_Stop_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
    return (GS2C_Job_Stop_Res)instance;
    }
/// <summary>
/// Writes errorCode always, companyName only when it is neither null nor empty, and isJoin only
/// when true.
/// </summary>
private static void WriteGS2C_Join_Company_Res(object GS2C_Join_Company_Res, global::ProtoBuf.ProtoWriter dest)
    {
    if(((object)((rennotia.GS2C_Join_Company_Res) GS2C_Join_Company_Res)).GetType() != typeof(rennotia.GS2C_Join_Company_Res))
    ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Join_Company_Res), ((object)((rennotia.GS2C_Join_Company_Res) GS2C_Join_Company_Res)).GetType());
    int num = ((rennotia.GS2C_Join_Company_Res) GS2C_Join_Company_Res).errorCode;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
    // A null and an empty companyName are both left off, so both look the same to a reader.
    if(((rennotia.GS2C_Join_Company_Res) GS2C_Join_Company_Res).companyName != null && !((rennotia.GS2C_Join_Company_Res) GS2C_Join_Company_Res).companyName.Equals(""))
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(((rennotia.GS2C_Join_Company_Res) GS2C_Join_Company_Res).companyName, dest);
    }
    // Only true is written, as header 0x18 then 0x01. false produces no bytes.
    if(((rennotia.GS2C_Join_Company_Res) GS2C_Join_Company_Res).isJoin != false)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(((rennotia.GS2C_Join_Company_Res) GS2C_Join_Company_Res).isJoin, dest);
    }
    }
    /// <summary>
    /// Reader for GS2C_Join_Company_Res, covering a string field and a boolean field besides
    /// errorCode.
    /// </summary>
    private static rennotia.GS2C_Join_Company_Res ReadGS2C_Join_Company_Res(object instance, global::ProtoBuf.ProtoReader source)
    {
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
        case 1:
            if(instance == null){instance = new rennotia.GS2C_Join_Company_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            ((rennotia.GS2C_Join_Company_Res) instance).errorCode = source.ReadInt32();
            break;
        case 2:
            if(instance == null){instance = new rennotia.GS2C_Join_Company_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            string companyName = source.ReadString();
            // Only a non-null string replaces companyName, so the current value survives a null
            // read.
            if(companyName != null)((rennotia.GS2C_Join_Company_Res) instance).companyName = companyName;
            break;
        case 3:
            if(instance == null){instance = new rennotia.GS2C_Join_Company_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            ((rennotia.GS2C_Join_Company_Res) instance).isJoin = source.ReadBoolean();
            break;
        default:
            if(instance == null){instance = new rennotia.GS2C_Join_Company_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            source.SkipField();
            break;
    }
    }
    if(instance == null){instance = new rennotia.GS2C_Join_Company_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
    return (GS2C_Join_Company_Res)instance;
    }
    /// <summary>
    /// Package_Items has no errorCode, and both of its fields are conditional. A default item
    /// therefore encodes to zero bytes.
    /// </summary>
    private static void WritePackage_Items(object Package_Items, global::ProtoBuf.ProtoWriter dest)
    {
    if(((object)((rennotia.Package_Items) Package_Items)).GetType() != typeof(rennotia.Package_Items))
    ThrowUnexpectedSubtype(typeof (rennotia.Package_Items), ((object)((rennotia.Package_Items) Package_Items)).GetType());
    if(((rennotia.Package_Items) Package_Items).rewardId != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(((rennotia.Package_Items) Package_Items).rewardId, dest);
    }
    // rewardInfo is skipped when it is null or empty, following the same rule as companyName.
    if(((rennotia.Package_Items) Package_Items).rewardInfo != null && !((rennotia.Package_Items) Package_Items).rewardInfo.Equals(""))
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(((rennotia.Package_Items) Package_Items).rewardInfo, dest);
    }
    }
    /// <summary>
    /// Reader for Package_Items. It is also usable for zero-length input, where the loop never
    /// runs.
    /// </summary>
    private static rennotia.Package_Items ReadPackage_Items(object instance, global::ProtoBuf.ProtoReader source)
    {
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
        case 1:
            if(instance == null){instance = new rennotia.Package_Items(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            ((rennotia.Package_Items) instance).rewardId = source.ReadInt32();
            break;
        case 2:
            if(instance == null){instance = new rennotia.Package_Items(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            string rewardInfo = source.ReadString();
            // Only a non-null string replaces rewardInfo.
            if(rewardInfo != null)((rennotia.Package_Items) instance).rewardInfo = rewardInfo;
            break;
        default:
            if(instance == null){instance = new rennotia.Package_Items(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
            source.SkipField();
            break;
    }
    }
    // A default Package_Items writes no bytes at all, and reading such input lands here, returning
    // a new object rather than null.
    if(instance == null){instance = new rennotia.Package_Items(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
    return (Package_Items)instance;
    }
}
