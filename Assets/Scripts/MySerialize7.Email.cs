/*
 * Reads and writes several server response messages and their nested email, attachment and
 * role-life records in protobuf wire format, as methods of a TypeModel. Each Write method checks
 * the exact runtime type and then emits numbered fields. It writes errorCode and a few other
 * fields every time, and omits the rest when they are zero, false or null. Each Read method loops
 * over field headers until none remain, creating its target at the first header, dispatching on
 * field number and skipping unknown numbers. Nested lists are framed with StartSubItem/EndSubItem
 * pairs: the Email_Res methods call the Emails methods, and those call the Attachments methods.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
using rennotia;

public sealed partial class MySerialize7 : TypeModel {
    /// <summary>
    /// Fills fields 1 to 6 onto value, or onto a new instance created at the first header. When an
    /// existing object is passed in, any field absent from the stream keeps its prior value rather
    /// than being reset.
    /// </summary>
    private static GS2C_Dating_Invite_Success_Res ReadGS2C_Dating_Invite_Success_Res(GS2C_Dating_Invite_Success_Res value, ProtoReader reader) {
      int field;
      // ReadFieldHeader yields zero or less at the end of the current message or sub-item, which
      // is the only way this loop ends.
      while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
        case 1:
          // The instance is created on the first field that arrives and is registered with the
          // reader through NoteObject right after construction, before any field is assigned.
          if(value == null) {value = new GS2C_Dating_Invite_Success_Res(); ProtoReader.NoteObject(value, reader);}
          value.errorCode = reader.ReadInt32();
          break;
        case 2:
          if(value == null) {value = new GS2C_Dating_Invite_Success_Res(); ProtoReader.NoteObject(value, reader);}
          value.type = reader.ReadInt32();
          break;
        case 3:
          if(value == null) {value = new GS2C_Dating_Invite_Success_Res(); ProtoReader.NoteObject(value, reader);}
          // Only a non-null string from the reader overwrites date; a null result leaves the
          // previous value in place.
          var __value3 = value; var __value3fld = reader.ReadString(); if (__value3fld != null) __value3.date = __value3fld;
          break;
        case 4:
          if(value == null) {value = new GS2C_Dating_Invite_Success_Res(); ProtoReader.NoteObject(value, reader);}
          value.placeId = reader.ReadInt32();
          break;
        case 5:
          if(value == null) {value = new GS2C_Dating_Invite_Success_Res(); ProtoReader.NoteObject(value, reader);}
          var __value5 = value; var __value5fld = reader.ReadString(); if (__value5fld != null) __value5.placeName = __value5fld;
          break;
        case 6:
          if(value == null) {value = new GS2C_Dating_Invite_Success_Res(); ProtoReader.NoteObject(value, reader);}
          // girlId is read as a 64-bit varint, unlike the 32-bit ids above, so the sender must
          // encode it with a 64-bit writer for large values to survive.
          value.girlId = reader.ReadInt64();
          break;
        default:
          if(value == null) {value = new GS2C_Dating_Invite_Success_Res(); ProtoReader.NoteObject(value, reader);}
          // Unrecognised field numbers are skipped, so a message carrying extra fields still
          // parses with the known ones filled in.
          reader.SkipField();
          break;
      }
      // A message with no fields at all still produces a non-null instance when value was null on
      // entry.
      if(value == null) {value = new GS2C_Dating_Invite_Success_Res(); ProtoReader.NoteObject(value, reader);}
      return  value;
    }

    /// <summary>
    /// Field 1 is always emitted and fields 2 to 4 only when non-zero. For example, errorCode 0,
    /// magicId 5, magicLv 0 and magicRank 2 produce fields 1, 2 and 4 on the wire.
    /// </summary>
    private static void WriteGS2C_Decompose_Magic_Res(GS2C_Decompose_Magic_Res value, ProtoWriter writer)
    {
      // Only the exact type is accepted, because only this type's own fields would be written; a
      // subclass instance throws instead of silently losing its extra data.
      if (value.GetType() != typeof (GS2C_Decompose_Magic_Res))
        TypeModel.ThrowUnexpectedSubtype(typeof (GS2C_Decompose_Magic_Res), value.GetType());
      // errorCode is written even when it is 0, so a reader always sees field 1 for this message.
      int field1 = value.errorCode;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(field1, writer);
      int field2 = value.magicId;
      // A zero magicId is omitted. When reading into an existing object, the old magicId then
      // survives, because the reader only assigns fields that are present.
      if (field2 != 0)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(field2, writer);
      }
      int field3 = value.magicLv;
      if (field3 != 0)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(field3, writer);
      }
      int field4 = value.magicRank;
      // magicRank is the last field, so returning early on zero has the same effect as skipping
      // its write.
      if (field4 == 0)
        return;
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(field4, writer);
    }

    /// <summary>
    /// Mirrors WriteGS2C_Decompose_Magic_Res field for field. Each continue restarts the header
    /// loop, and the next header decides the next case.
    /// </summary>
    private static GS2C_Decompose_Magic_Res ReadGS2C_Decompose_Magic_Res(
      GS2C_Decompose_Magic_Res value,
      ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (value == null)
            {
              value = new GS2C_Decompose_Magic_Res();
              ProtoReader.NoteObject(value, reader);
            }
            value.errorCode = reader.ReadInt32();
            // continue here goes back to the while loop, not past the switch; it plays the role of
            // break.
            continue;
          case 2:
            if (value == null)
            {
              value = new GS2C_Decompose_Magic_Res();
              ProtoReader.NoteObject(value, reader);
            }
            value.magicId = reader.ReadInt32();
            continue;
          case 3:
            if (value == null)
            {
              value = new GS2C_Decompose_Magic_Res();
              ProtoReader.NoteObject(value, reader);
            }
            value.magicLv = reader.ReadInt32();
            continue;
          case 4:
            if (value == null)
            {
              value = new GS2C_Decompose_Magic_Res();
              ProtoReader.NoteObject(value, reader);
            }
            value.magicRank = reader.ReadInt32();
            continue;
          default:
            if (value == null)
            {
              value = new GS2C_Decompose_Magic_Res();
              ProtoReader.NoteObject(value, reader);
            }
            reader.SkipField();
            continue;
        }
      }
      if (value == null)
      {
        value = new GS2C_Decompose_Magic_Res();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a single field, errorCode, as field 1, even when it is 0.
    /// </summary>
    private static void WriteGS2C_Delete_Email_Res(GS2C_Delete_Email_Res value, ProtoWriter writer)
    {
      if (value.GetType() != typeof (GS2C_Delete_Email_Res))
        TypeModel.ThrowUnexpectedSubtype(typeof (GS2C_Delete_Email_Res), value.GetType());
      int field = value.errorCode;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(field, writer);
    }

    /// <summary>
    /// Accepts only field 1; any other field number falls to SkipField.
    /// </summary>
    private static GS2C_Delete_Email_Res ReadGS2C_Delete_Email_Res(
      GS2C_Delete_Email_Res value,
      ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        // An if/else stands in for a switch because field 1 is the only known number.
        if (num == 1)
        {
          if (value == null)
          {
            value = new GS2C_Delete_Email_Res();
            ProtoReader.NoteObject(value, reader);
          }
          value.errorCode = reader.ReadInt32();
        }
        else
        {
          if (value == null)
          {
            value = new GS2C_Delete_Email_Res();
            ProtoReader.NoteObject(value, reader);
          }
          reader.SkipField();
        }
      }
      if (value == null)
      {
        value = new GS2C_Delete_Email_Res();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }

    /// <summary>
    /// roleId is a 64-bit value written as field 2 only when it is not 0L, after the unconditional
    /// errorCode.
    /// </summary>
    private static void WriteGS2C_Delete_Friend_Res(GS2C_Delete_Friend_Res value, ProtoWriter writer)
    {
      if (value.GetType() != typeof (GS2C_Delete_Friend_Res))
        TypeModel.ThrowUnexpectedSubtype(typeof (GS2C_Delete_Friend_Res), value.GetType());
      int field1 = value.errorCode;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(field1, writer);
      long field2 = value.roleId;
      if (field2 == 0L)
        return;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt64(field2, writer);
    }

    /// <summary>
    /// Reads errorCode as 32-bit and roleId as 64-bit, matching the widths
    /// WriteGS2C_Delete_Friend_Res uses.
    /// </summary>
    private static GS2C_Delete_Friend_Res ReadGS2C_Delete_Friend_Res(
      GS2C_Delete_Friend_Res value,
      ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (value == null)
            {
              value = new GS2C_Delete_Friend_Res();
              ProtoReader.NoteObject(value, reader);
            }
            value.errorCode = reader.ReadInt32();
            continue;
          case 2:
            if (value == null)
            {
              value = new GS2C_Delete_Friend_Res();
              ProtoReader.NoteObject(value, reader);
            }
            value.roleId = reader.ReadInt64();
            continue;
          default:
            if (value == null)
            {
              value = new GS2C_Delete_Friend_Res();
              ProtoReader.NoteObject(value, reader);
            }
            reader.SkipField();
            continue;
        }
      }
      if (value == null)
      {
        value = new GS2C_Delete_Friend_Res();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes errorCode always, departmentId when non-zero, and newGarde as field 3 when non-zero.
    /// </summary>
    private static void WriteGS2C_Department_UpGrade_Res(GS2C_Department_UpGrade_Res value, ProtoWriter writer)
    {
      if (value.GetType() != typeof (GS2C_Department_UpGrade_Res))
        TypeModel.ThrowUnexpectedSubtype(typeof (GS2C_Department_UpGrade_Res), value.GetType());
      int field1 = value.errorCode;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(field1, writer);
      int field2 = value.departmentId;
      if (field2 != 0)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(field2, writer);
      }
      int field3 = value.newGarde;
      if (field3 == 0)
        return;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(field3, writer);
    }

    /// <summary>
    /// Reads back departmentId and newGarde from fields 2 and 3; a zero that was omitted on write
    /// leaves the target's existing value.
    /// </summary>
    private static GS2C_Department_UpGrade_Res ReadGS2C_Department_UpGrade_Res(
      GS2C_Department_UpGrade_Res value,
      ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (value == null)
            {
              value = new GS2C_Department_UpGrade_Res();
              ProtoReader.NoteObject(value, reader);
            }
            value.errorCode = reader.ReadInt32();
            continue;
          case 2:
            if (value == null)
            {
              value = new GS2C_Department_UpGrade_Res();
              ProtoReader.NoteObject(value, reader);
            }
            value.departmentId = reader.ReadInt32();
            continue;
          case 3:
            if (value == null)
            {
              value = new GS2C_Department_UpGrade_Res();
              ProtoReader.NoteObject(value, reader);
            }
            value.newGarde = reader.ReadInt32();
            continue;
          default:
            if (value == null)
            {
              value = new GS2C_Department_UpGrade_Res();
              ProtoReader.NoteObject(value, reader);
            }
            reader.SkipField();
            continue;
        }
      }
      if (value == null)
      {
        value = new GS2C_Department_UpGrade_Res();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }

    private static void WriteGS2C_Doctrine_Reinforce_Res(GS2C_Doctrine_Reinforce_Res value, ProtoWriter writer)
    {
      if (value.GetType() != typeof (GS2C_Doctrine_Reinforce_Res))
        TypeModel.ThrowUnexpectedSubtype(typeof (GS2C_Doctrine_Reinforce_Res), value.GetType());
      int field1 = value.errorCode;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(field1, writer);
      // isSuccessful is only written when true. A false value is absent on the wire, and the
      // reader then leaves the target's isSuccessful unchanged.
      bool field2 = value.isSuccessful;
      if (!field2)
        return;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(field2, writer);
    }

    /// <summary>
    /// Field 2 is decoded with ReadBoolean, matching the varint boolean written by
    /// WriteGS2C_Doctrine_Reinforce_Res.
    /// </summary>
    private static GS2C_Doctrine_Reinforce_Res ReadGS2C_Doctrine_Reinforce_Res(
      GS2C_Doctrine_Reinforce_Res value,
      ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (value == null)
            {
              value = new GS2C_Doctrine_Reinforce_Res();
              ProtoReader.NoteObject(value, reader);
            }
            value.errorCode = reader.ReadInt32();
            continue;
          case 2:
            if (value == null)
            {
              value = new GS2C_Doctrine_Reinforce_Res();
              ProtoReader.NoteObject(value, reader);
            }
            value.isSuccessful = reader.ReadBoolean();
            continue;
          default:
            if (value == null)
            {
              value = new GS2C_Doctrine_Reinforce_Res();
              ProtoReader.NoteObject(value, reader);
            }
            reader.SkipField();
            continue;
        }
      }
      if (value == null)
      {
        value = new GS2C_Doctrine_Reinforce_Res();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes errorCode, then maxPageNum when non-zero, then each Emails entry as its own repeated
    /// field 3. A null list and an empty list both produce no field 3 at all.
    /// </summary>
    private static void WriteGS2C_Email_Res(GS2C_Email_Res value, ProtoWriter writer)
    {
      if (value.GetType() != typeof (GS2C_Email_Res))
        TypeModel.ThrowUnexpectedSubtype(typeof (GS2C_Email_Res), value.GetType());
      int field1 = value.errorCode;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(field1, writer);
      int field2 = value.maxPageNum;
      if (field2 != 0)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(field2, writer);
      }
      List<Emails> emails = value.emails;
      if (emails == null)
        return;
      List<Emails>.Enumerator enumerator = emails.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          Emails current = enumerator.Current;
          // WireType.String marks a length-delimited entry. The token from StartSubItem must be
          // passed to EndSubItem after the nested write, so the writer can close that entry's
          // length.
          ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem(current, writer);
          WriteEmails(current, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally
      {
        // Disposing in finally releases the enumerator even if WriteEmails throws partway through
        // the list.
        enumerator.Dispose();
      }
    }

    /// <summary>
    /// Repeated field 3 entries are read through ReadEmails inside sub-item frames; fields 1 and 2
    /// are plain 32-bit values.
    /// </summary>
    private static GS2C_Email_Res ReadGS2C_Email_Res(GS2C_Email_Res value, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (value == null)
            {
              value = new GS2C_Email_Res();
              ProtoReader.NoteObject(value, reader);
            }
            value.errorCode = reader.ReadInt32();
            continue;
          case 2:
            if (value == null)
            {
              value = new GS2C_Email_Res();
              ProtoReader.NoteObject(value, reader);
            }
            value.maxPageNum = reader.ReadInt32();
            continue;
          case 3:
            if (value == null)
            {
              value = new GS2C_Email_Res();
              ProtoReader.NoteObject(value, reader);
            }
            List<Emails> list = value.emails;
            if (list == null)
              list = new List<Emails>();
            // The current field number is remembered so that TryReadFieldHeader continues the loop
            // only while the next header has the same number. A field 3 that appears again later,
            // after other fields, re-enters this case.
            int fieldNumber = reader.FieldNumber;
            do
            {
              // Each entry opens its own sub-item frame, so ReadEmails stops at that entry's end
              // instead of consuming the rest of the outer message.
              SubItemToken token = ProtoReader.StartSubItem(reader);
              // Passing null makes ReadEmails build a fresh Emails for each entry, so items never
              // share an instance.
              Emails item = ReadEmails(null, reader);
              ProtoReader.EndSubItem(token, reader);
              list.Add(item);
            }
            while (reader.TryReadFieldHeader(fieldNumber));
            continue;
          default:
            if (value == null)
            {
              value = new GS2C_Email_Res();
              ProtoReader.NoteObject(value, reader);
            }
            reader.SkipField();
            continue;
        }
      }
      if (value == null)
      {
        value = new GS2C_Email_Res();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }

    /// <summary>
    /// email_Id, time and haveRead are written even when zero or false, while title and contents
    /// are skipped when null. Attachments follow as repeated field 6 sub-items.
    /// </summary>
    private static void WriteEmails(Emails value, ProtoWriter writer)
    {
      // Rejects subclasses of Emails the same way the response writers do, throwing before any
      // field is emitted.
      if (value.GetType() != typeof (Emails))
        TypeModel.ThrowUnexpectedSubtype(typeof (Emails), value.GetType());
      long field1 = value.email_Id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt64(field1, writer);
      string title = value.title;
      if (title != null)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        ProtoWriter.WriteString(title, writer);
      }
      string contents = value.contents;
      if (contents != null)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        ProtoWriter.WriteString(contents, writer);
      }
      long time = value.time;
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt64(time, writer);
      bool haveRead = value.haveRead;
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(haveRead, writer);
      List<Attachments> attachments = value.attachments;
      // A null attachment list ends the write here, after fields 1 to 5 have already been emitted.
      if (attachments == null)
        return;
      List<Attachments>.Enumerator enumerator = attachments.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          Attachments current = enumerator.Current;
          ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem(current, writer);
          WriteAttachments(current, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }

    /// <summary>
    /// Fields 1 to 5 are scalar or string. Field 6 reads repeated Attachments through sub-item
    /// frames, in the same pattern ReadGS2C_Email_Res uses for emails.
    /// </summary>
    private static Emails ReadEmails(Emails value, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (value == null)
            {
              value = new Emails();
              ProtoReader.NoteObject(value, reader);
            }
            value.email_Id = reader.ReadInt64();
            continue;
          case 2:
            if (value == null)
            {
              value = new Emails();
              ProtoReader.NoteObject(value, reader);
            }
            string str1 = reader.ReadString();
            // A null string leaves title as it was; only a non-null string replaces it.
            if (str1 != null)
            {
              value.title = str1;
              continue;
            }
            continue;
          case 3:
            if (value == null)
            {
              value = new Emails();
              ProtoReader.NoteObject(value, reader);
            }
            string str2 = reader.ReadString();
            // Same rule as for title: contents is replaced only by a non-null string.
            if (str2 != null)
            {
              value.contents = str2;
              continue;
            }
            continue;
          case 4:
            if (value == null)
            {
              value = new Emails();
              ProtoReader.NoteObject(value, reader);
            }
            value.time = reader.ReadInt64();
            continue;
          case 5:
            if (value == null)
            {
              value = new Emails();
              ProtoReader.NoteObject(value, reader);
            }
            value.haveRead = reader.ReadBoolean();
            continue;
          case 6:
            if (value == null)
            {
              value = new Emails();
              ProtoReader.NoteObject(value, reader);
            }
            List<Attachments> list = value.attachments;
            if (list == null)
              list = new List<Attachments>();
            // As in ReadGS2C_Email_Res, consecutive field 6 headers are consumed in one pass, and
            // each attachment gets a fresh object from ReadAttachments(null, ...).
            int fieldNumber = reader.FieldNumber;
            do
            {
              SubItemToken token = ProtoReader.StartSubItem(reader);
              Attachments item = ReadAttachments(null, reader);
              ProtoReader.EndSubItem(token, reader);
              list.Add(item);
            }
            while (reader.TryReadFieldHeader(fieldNumber));
            continue;
          default:
            if (value == null)
            {
              value = new Emails();
              ProtoReader.NoteObject(value, reader);
            }
            reader.SkipField();
            continue;
        }
      }
      if (value == null)
      {
        value = new Emails();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }

    /// <summary>
    /// All three fields are omitted when zero. For example, goodsId 0, type 0 and param 0 give an
    /// empty sub-item. ReadAttachments then sees no header and still returns a new Attachments.
    /// </summary>
    private static void WriteAttachments(Attachments value, ProtoWriter writer)
    {
      if (value.GetType() != typeof (Attachments))
        TypeModel.ThrowUnexpectedSubtype(typeof (Attachments), value.GetType());
      long field1 = value.goodsId;
      // goodsId is 64-bit and compared with 0L; type and param below are 32-bit.
      if (field1 != 0L)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(field1, writer);
      }
      int field2 = value.type;
      if (field2 != 0)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(field2, writer);
      }
      int field3 = value.param;
      if (field3 == 0)
        return;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(field3, writer);
    }

    /// <summary>
    /// Counterpart of WriteAttachments. Field 1 is read as Int64 and fields 2 and 3 as Int32,
    /// matching the writer's widths.
    /// </summary>
    private static Attachments ReadAttachments(Attachments value, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (value == null)
            {
              value = new Attachments();
              ProtoReader.NoteObject(value, reader);
            }
            value.goodsId = reader.ReadInt64();
            continue;
          case 2:
            if (value == null)
            {
              value = new Attachments();
              ProtoReader.NoteObject(value, reader);
            }
            value.type = reader.ReadInt32();
            continue;
          case 3:
            if (value == null)
            {
              value = new Attachments();
              ProtoReader.NoteObject(value, reader);
            }
            value.param = reader.ReadInt32();
            continue;
          default:
            if (value == null)
            {
              value = new Attachments();
              ProtoReader.NoteObject(value, reader);
            }
            reader.SkipField();
            continue;
        }
      }
      if (value == null)
      {
        value = new Attachments();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes the nested GS2C_Enter_Copy_Res.RoleCurrentLife record. Both fields are emitted every
    /// time, so a life of 0 is still present on the wire.
    /// </summary>
    private static void WriteRoleCurrentLife(GS2C_Enter_Copy_Res.RoleCurrentLife value, ProtoWriter writer)
    {
      // The exact-type check uses the nested type, so a subclass of RoleCurrentLife throws here.
      if (value.GetType() != typeof (GS2C_Enter_Copy_Res.RoleCurrentLife))
        TypeModel.ThrowUnexpectedSubtype(typeof (GS2C_Enter_Copy_Res.RoleCurrentLife), value.GetType());
      long field1 = value.roleWarShipId;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt64(field1, writer);
      int field2 = value.roleCurrentLife;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(field2, writer);
    }

    /// <summary>
    /// Reads roleWarShipId as 64-bit from field 1 and roleCurrentLife as 32-bit from field 2,
    /// skipping any other field and returning a non-null instance even for an empty record.
    /// </summary>
    private static GS2C_Enter_Copy_Res.RoleCurrentLife ReadRoleCurrentLife(
      GS2C_Enter_Copy_Res.RoleCurrentLife value,
      ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (value == null)
            {
              value = new GS2C_Enter_Copy_Res.RoleCurrentLife();
              ProtoReader.NoteObject(value, reader);
            }
            value.roleWarShipId = reader.ReadInt64();
            continue;
          case 2:
            if (value == null)
            {
              value = new GS2C_Enter_Copy_Res.RoleCurrentLife();
              ProtoReader.NoteObject(value, reader);
            }
            value.roleCurrentLife = reader.ReadInt32();
            continue;
          default:
            if (value == null)
            {
              value = new GS2C_Enter_Copy_Res.RoleCurrentLife();
              ProtoReader.NoteObject(value, reader);
            }
            reader.SkipField();
            continue;
        }
      }
      if (value == null)
      {
        value = new GS2C_Enter_Copy_Res.RoleCurrentLife();
        ProtoReader.NoteObject(value, reader);
      }
      return value;
    }
}
