/*
 * Converts several server response messages and their nested records to and from protobuf binary
 * form, as hand-written partial members of a protobuf-net TypeModel. Each message type has a
 * writer that checks the exact runtime type and then emits numbered fields. Each also has a reader
 * that loops over field headers and fills an instance it creates on first need. Writers of
 * list-bearing messages wrap each element as a length-delimited sub-item and call the element's
 * writer. Readers do the reverse through StartSubItem, the element reader and EndSubItem, so each
 * sub-item reader sees only its own bytes.
 */
using rennotia;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
public sealed partial class MySerialize8 : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Builds a RedeemInfo from the current message or sub-item. If obj is non-null its fields are
  /// overwritten in place. Fields 1–10 map to the members below, and the result is never null.
  /// </summary>
  private static rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo ReadRedeemInfo(rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo obj, ProtoBuf.ProtoReader source)
  {
    int field;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    // loop; inside a sub-item that is the limit set by StartSubItem.
    while ((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
      case 1:
        // The instance is created only once a field actually arrives and is registered with
        // NoteObject right away, before any nested read, so the reader's object tracking sees it
        // in creation order.
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo()), source);
        rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo obj1 = obj;
        string str1;
        // A null string leaves the existing batchId untouched instead of clearing it; the other
        // string fields below follow the same rule.
        if ((str1 = source.ReadString()) != null)
        {
          obj1.batchId = str1;
          continue;
        }
        continue;
      case 2:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo()), source);
        rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo obj2 = obj;
        string str2;
        if ((str2 = source.ReadString()) != null)
        {
          obj2.batchDesc = str2;
          continue;
        }
        continue;
      case 3:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo()), source);
        // Read as a varint into a 32-bit int; a value too large for Int32 makes ReadInt32 fail
        // rather than wrap.
        obj.codeCount = source.ReadInt32();
        continue;
      case 4:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo()), source);
        // startTime and endTime are 64-bit, unlike the other numeric fields here.
        obj.startTime = source.ReadInt64();
        continue;
      case 5:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo()), source);
        obj.endTime = source.ReadInt64();
        continue;
      case 6:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo()), source);
        obj.canUseCount = source.ReadInt32();
        continue;
      case 7:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo()), source);
        obj.howManyPeopleCanUse = source.ReadInt32();
        continue;
      case 8:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo()), source);
        // Uses the list already on obj.packInfo when there is one, otherwise a new list for the
        // entries read in this pass.
        List<rennotia.GS2C_Get_RedeemLst_Res.PackInfo> packInfo = obj.packInfo;
        if (packInfo == null)
          packInfo = new List<rennotia.GS2C_Get_RedeemLst_Res.PackInfo>();
        // FieldNumber is remembered so the do/while below can keep consuming headers only while
        // they repeat this same field number (8).
        int fieldNumber2 = source.FieldNumber;
        // Reads one run of consecutive repeated entries. A later field-8 entry that comes after
        // some other field returns through the outer switch and starts a new run.
        do
        {
          List<rennotia.GS2C_Get_RedeemLst_Res.PackInfo> list = packInfo;
          // StartSubItem reads the length prefix and limits the reader to that many bytes;
          // EndSubItem must follow the nested read to restore the outer limit and move past the
          // entry.
          SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
          // Passing null makes ReadPackInfo create a fresh PackInfo for every entry, so entries
          // never share an instance.
          rennotia.GS2C_Get_RedeemLst_Res.PackInfo packInfoItem = MySerialize8.ReadPackInfo((rennotia.GS2C_Get_RedeemLst_Res.PackInfo) null, source);
          ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
          list.Add(packInfoItem);
        }
        while (source.TryReadFieldHeader(fieldNumber2));
        continue;
      case 9:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo()), source);
        rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo obj3 = obj;
        string str3;
        if ((str3 = source.ReadString()) != null)
        {
          obj3.packName = str3;
          continue;
        }
        continue;
      case 10:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo()), source);
        rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo obj4 = obj;
        string str4;
        if ((str4 = source.ReadString()) != null)
        {
          obj4.packIcon = str4;
          continue;
        }
        continue;
      // Unknown field numbers are skipped by wire type, so messages carrying newer fields still
      // parse.
      default:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo()), source);
        source.SkipField();
        continue;
      }
    }
    // Reached when the message had no fields at all; a default RedeemInfo is still created and
    // noted so callers get an object, not null.
    if (obj == null)
      ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo()), source);
    return obj;
  }

  /// <summary>
  /// Writes a PackInfo's three int fields as varints. A derived type is rejected by
  /// ThrowUnexpectedSubtype because this writer only knows these exact fields. Zero values are left
  /// out, so a PackInfo with type 0, itemId 5, num 0 produces only field 2: tag byte 0x10 then
  /// 0x05.
  /// </summary>
  private static void WritePackInfo(rennotia.GS2C_Get_RedeemLst_Res.PackInfo obj, ProtoBuf.ProtoWriter dest)
  {
    System.Type type = obj.GetType();
    if (type != typeof (rennotia.GS2C_Get_RedeemLst_Res.PackInfo))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Get_RedeemLst_Res.PackInfo), type);
    // The field header for field 1 varint is (1 << 3) | 0 = 0x08, written only when type is
    // non-zero; a reader then keeps its default of 0.
    int type1 = obj.type;
    if (type1 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(type1, dest);
    }
    int itemId = obj.itemId;
    if (itemId != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(itemId, dest);
    }
    int num = obj.num;
    if (num != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num, dest);
    }
  }

  /// <summary>
  /// Builds a PackInfo from fields 1–3, skipping anything else. It is called by ReadRedeemInfo
  /// inside a sub-item, so the loop ends at the entry's length limit.
  /// </summary>
  private static rennotia.GS2C_Get_RedeemLst_Res.PackInfo ReadPackInfo(rennotia.GS2C_Get_RedeemLst_Res.PackInfo obj, ProtoBuf.ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
      case 1:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_RedeemLst_Res.PackInfo()), source);
        obj.type = source.ReadInt32();
        continue;
      case 2:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_RedeemLst_Res.PackInfo()), source);
        obj.itemId = source.ReadInt32();
        continue;
      case 3:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_RedeemLst_Res.PackInfo()), source);
        obj.num = source.ReadInt32();
        continue;
      default:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_RedeemLst_Res.PackInfo()), source);
        source.SkipField();
        continue;
      }
    }
    // An empty entry, such as a zero-length sub-item for a PackInfo whose fields were all zero,
    // still yields an instance.
    if (obj == null)
      ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_RedeemLst_Res.PackInfo()), source);
    return obj;
  }

  /// <summary>
  /// Writes errorCode and then each redeemInfoLst element as a nested field 2 message. Element
  /// content comes from WriteRedeemInfo between StartSubItem and EndSubItem.
  /// </summary>
  private static void WriteGS2C_Get_RedeemLst_Res(rennotia.GS2C_Get_RedeemLst_Res obj, ProtoBuf.ProtoWriter dest)
  {
    System.Type type = obj.GetType();
    if (type != typeof (rennotia.GS2C_Get_RedeemLst_Res))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Get_RedeemLst_Res), type);
    int errorCode = obj.errorCode;
    // errorCode is written even when it is 0, unlike the zero-skipping fields in WritePackInfo, so
    // the output always carries at least the two bytes 0x08 0x00.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
    List<rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo> redeemInfoLst = obj.redeemInfoLst;
    // A null list writes nothing more. An empty list also writes nothing, because the loop has no
    // elements.
    if (redeemInfoLst == null)
      return;
    List<rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo> redeemInfoList = redeemInfoLst;
    using (List<rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo>.Enumerator enumerator = redeemInfoList.GetEnumerator())
    {
      while (enumerator.MoveNext())
      {
        rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo current = enumerator.Current;
        // Field 2 with wire type String (length-delimited) gives the tag byte (2 << 3) | 2 = 0x12
        // before each element.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        // StartSubItem reserves room for the length prefix, and EndSubItem fills it in once
        // WriteRedeemInfo has written the element's bytes.
        SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, dest);
        MySerialize8.WriteRedeemInfo(current, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    }
  }

  /// <summary>
  /// Builds a GS2C_Get_RedeemLst_Res from field 1 (errorCode) and repeated field 2 (RedeemInfo
  /// entries), skipping all other fields.
  /// </summary>
  private static rennotia.GS2C_Get_RedeemLst_Res ReadGS2C_Get_RedeemLst_Res(rennotia.GS2C_Get_RedeemLst_Res obj, ProtoBuf.ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
      case 1:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_RedeemLst_Res()), source);
        obj.errorCode = source.ReadInt32();
        continue;
      case 2:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_RedeemLst_Res()), source);
        // Uses the list already on obj.redeemInfoLst when there is one, otherwise a new list for
        // the entries read in this pass.
        List<rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo> redeemInfoLst = obj.redeemInfoLst;
        if (redeemInfoLst == null)
          redeemInfoLst = new List<rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo>();
        // Consecutive field-2 headers are consumed inside the do/while through TryReadFieldHeader;
        // it leaves a non-matching header for the outer loop to read.
        int fieldNumber2 = source.FieldNumber;
        do
        {
          List<rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo> list = redeemInfoLst;
          SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
          // Each entry is read with its own fresh RedeemInfo, bounded by the sub-item limit set
          // just above.
          rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo redeemInfo = MySerialize8.ReadRedeemInfo((rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo) null, source);
          ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
          list.Add(redeemInfo);
        }
        while (source.TryReadFieldHeader(fieldNumber2));
        continue;
      default:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_RedeemLst_Res()), source);
        source.SkipField();
        continue;
      }
    }
    if (obj == null)
      ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_RedeemLst_Res()), source);
    return obj;
  }

  /// <summary>
  /// Writes all four Get_Skill ints as varint fields 1–4 unconditionally, so a zero value is still
  /// sent, for example a Skill_Time of 0 becomes 0x20 0x00.
  /// </summary>
  private static void WriteGet_Skill(rennotia.GS2C_Get_Skill_Res.Get_Skill obj, ProtoBuf.ProtoWriter dest)
  {
    System.Type type = obj.GetType();
    if (type != typeof (rennotia.GS2C_Get_Skill_Res.Get_Skill))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Get_Skill_Res.Get_Skill), type);
    int skillId = obj.Skill_Id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(skillId, dest);
    int skillType = obj.Skill_Type;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(skillType, dest);
    int skillBegingTime = obj.Skill_Beging_Time;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(skillBegingTime, dest);
    int skillTime = obj.Skill_Time;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(skillTime, dest);
  }

  /// <summary>
  /// Builds a Get_Skill from fields 1–4, skipping unknown fields. If no field is present, it
  /// returns a new default instance.
  /// </summary>
  private static rennotia.GS2C_Get_Skill_Res.Get_Skill ReadGet_Skill(rennotia.GS2C_Get_Skill_Res.Get_Skill obj, ProtoBuf.ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
      case 1:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_Skill_Res.Get_Skill()), source);
        obj.Skill_Id = source.ReadInt32();
        continue;
      case 2:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_Skill_Res.Get_Skill()), source);
        obj.Skill_Type = source.ReadInt32();
        continue;
      case 3:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_Skill_Res.Get_Skill()), source);
        obj.Skill_Beging_Time = source.ReadInt32();
        continue;
      case 4:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_Skill_Res.Get_Skill()), source);
        obj.Skill_Time = source.ReadInt32();
        continue;
      default:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_Skill_Res.Get_Skill()), source);
        source.SkipField();
        continue;
      }
    }
    if (obj == null)
      ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_Skill_Res.Get_Skill()), source);
    return obj;
  }

  /// <summary>
  /// Writes errorCode as field 1, always, and then each get_Skill element as a length-delimited
  /// field 2 whose body comes from WriteGet_Skill; a null list ends the output after errorCode.
  /// </summary>
  private static void WriteGS2C_Get_Skill_Res(rennotia.GS2C_Get_Skill_Res obj, ProtoBuf.ProtoWriter dest)
  {
    System.Type type = obj.GetType();
    if (type != typeof (rennotia.GS2C_Get_Skill_Res))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Get_Skill_Res), type);
    int errorCode = obj.errorCode;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
    List<rennotia.GS2C_Get_Skill_Res.Get_Skill> getSkill = obj.get_Skill;
    if (getSkill == null)
      return;
    List<rennotia.GS2C_Get_Skill_Res.Get_Skill> getSkillList = getSkill;
    using (List<rennotia.GS2C_Get_Skill_Res.Get_Skill>.Enumerator enumerator = getSkillList.GetEnumerator())
    {
      while (enumerator.MoveNext())
      {
        rennotia.GS2C_Get_Skill_Res.Get_Skill current = enumerator.Current;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, dest);
        MySerialize8.WriteGet_Skill(current, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    }
  }

  /// <summary>
  /// Builds a GS2C_Get_Skill_Res from errorCode and runs of repeated field-2 Get_Skill entries. It
  /// follows the same run and sub-item pattern as ReadGS2C_Get_RedeemLst_Res.
  /// </summary>
  private static rennotia.GS2C_Get_Skill_Res ReadGS2C_Get_Skill_Res(rennotia.GS2C_Get_Skill_Res obj, ProtoBuf.ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
      case 1:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_Skill_Res()), source);
        obj.errorCode = source.ReadInt32();
        continue;
      case 2:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_Skill_Res()), source);
        List<rennotia.GS2C_Get_Skill_Res.Get_Skill> getSkill = obj.get_Skill;
        if (getSkill == null)
          getSkill = new List<rennotia.GS2C_Get_Skill_Res.Get_Skill>();
        // Stores the current field number so the do/while reads consecutive get_Skill entries
        // until some other header appears.
        int fieldNumber2 = source.FieldNumber;
        do
        {
          List<rennotia.GS2C_Get_Skill_Res.Get_Skill> list = getSkill;
          SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
          // Passing null gives each entry its own new Get_Skill instance.
          rennotia.GS2C_Get_Skill_Res.Get_Skill get_Skill = MySerialize8.ReadGet_Skill((rennotia.GS2C_Get_Skill_Res.Get_Skill) null, source);
          ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
          list.Add(get_Skill);
        }
        while (source.TryReadFieldHeader(fieldNumber2));
        continue;
      default:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_Skill_Res()), source);
        source.SkipField();
        continue;
      }
    }
    if (obj == null)
      ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Get_Skill_Res()), source);
    return obj;
  }

  /// <summary>
  /// A single-field message: addIngot is always written as varint field 1, even when 0.
  /// </summary>
  private static void WriteGS2C_Gift_First_Pay_Res(rennotia.GS2C_Gift_First_Pay_Res obj, ProtoBuf.ProtoWriter dest)
  {
    System.Type type = obj.GetType();
    if (type != typeof (rennotia.GS2C_Gift_First_Pay_Res))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Gift_First_Pay_Res), type);
    int addIngot = obj.addIngot;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(addIngot, dest);
  }

  /// <summary>
  /// Reads addIngot from field 1 and skips any other field. An empty message yields an instance
  /// with its default addIngot.
  /// </summary>
  private static rennotia.GS2C_Gift_First_Pay_Res ReadGS2C_Gift_First_Pay_Res(rennotia.GS2C_Gift_First_Pay_Res obj, ProtoBuf.ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
      case 1:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Gift_First_Pay_Res()), source);
        obj.addIngot = source.ReadInt32();
        continue;
      default:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Gift_First_Pay_Res()), source);
        source.SkipField();
        continue;
      }
    }
    if (obj == null)
      ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Gift_First_Pay_Res()), source);
    return obj;
  }

  /// <summary>
  /// Writes errorCode as field 1 unconditionally; the message has no other fields here.
  /// </summary>
  private static void WriteGS2C_GirlDating_Spend_Res(rennotia.GS2C_GirlDating_Spend_Res obj, ProtoBuf.ProtoWriter dest)
  {
    System.Type type = obj.GetType();
    if (type != typeof (rennotia.GS2C_GirlDating_Spend_Res))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_GirlDating_Spend_Res), type);
    int errorCode = obj.errorCode;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
  }

  /// <summary>
  /// Reads errorCode from field 1 and skips any other field. A message with no fields still returns
  /// a new instance.
  /// </summary>
  private static rennotia.GS2C_GirlDating_Spend_Res ReadGS2C_GirlDating_Spend_Res(rennotia.GS2C_GirlDating_Spend_Res obj, ProtoBuf.ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
      case 1:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_GirlDating_Spend_Res()), source);
        obj.errorCode = source.ReadInt32();
        continue;
      default:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_GirlDating_Spend_Res()), source);
        source.SkipField();
        continue;
      }
    }
    if (obj == null)
      ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_GirlDating_Spend_Res()), source);
    return obj;
  }

  /// <summary>
  /// errorCode is always written, while girlId is written only when non-zero.
  /// </summary>
  private static void WriteGS2C_Girl_Dating_Dial_Res(rennotia.GS2C_Girl_Dating_Dial_Res obj, ProtoBuf.ProtoWriter dest)
  {
    System.Type type = obj.GetType();
    if (type != typeof (rennotia.GS2C_Girl_Dating_Dial_Res))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Girl_Dating_Dial_Res), type);
    int errorCode = obj.errorCode;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
    int girlId = obj.girlId;
    // girlId is the last field, so a zero value ends the method early; a reader then keeps girlId
    // at its default of 0.
    if (girlId == 0)
      return;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(girlId, dest);
  }

  /// <summary>
  /// Reads errorCode (field 1) and girlId (field 2), skipping others. A missing girlId stays at
  /// whatever the instance already held, which is the default for a newly created object.
  /// </summary>
  private static rennotia.GS2C_Girl_Dating_Dial_Res ReadGS2C_Girl_Dating_Dial_Res(rennotia.GS2C_Girl_Dating_Dial_Res obj, ProtoBuf.ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
      case 1:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Girl_Dating_Dial_Res()), source);
        obj.errorCode = source.ReadInt32();
        continue;
      case 2:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Girl_Dating_Dial_Res()), source);
        obj.girlId = source.ReadInt32();
        continue;
      default:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Girl_Dating_Dial_Res()), source);
        source.SkipField();
        continue;
      }
    }
    if (obj == null)
      ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Girl_Dating_Dial_Res()), source);
    return obj;
  }

  /// <summary>
  /// Writes a Dating_Place. PlaceId and DatingCount are always written. The two flags are written
  /// only when true, and index only when non-zero.
  /// </summary>
  private static void WriteDating_Place(rennotia.GS2C_Girl_Dating_List_Res.Dating_Place obj, ProtoBuf.ProtoWriter dest)
  {
    System.Type type = obj.GetType();
    if (type != typeof (rennotia.GS2C_Girl_Dating_List_Res.Dating_Place))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Girl_Dating_List_Res.Dating_Place), type);
    int placeId = obj.PlaceId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(placeId, dest);
    int datingCount = obj.DatingCount;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(datingCount, dest);
    // Booleans go out as varints, so a true isExpLock becomes 0x18 0x01; false is omitted
    // entirely.
    bool isExpLock = obj.isExpLock;
    if (isExpLock)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(isExpLock, dest);
    }
    bool isOpen = obj.isOpen;
    if (isOpen)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(isOpen, dest);
    }
    // index is written last, so a zero value returns early and skips field 5.
    int index = obj.index;
    if (index == 0)
      return;
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(index, dest);
  }

  /// <summary>
  /// Builds a Dating_Place from fields 1–5, reading fields 3 and 4 as booleans and skipping unknown
  /// numbers.
  /// </summary>
  private static rennotia.GS2C_Girl_Dating_List_Res.Dating_Place ReadDating_Place(rennotia.GS2C_Girl_Dating_List_Res.Dating_Place obj, ProtoBuf.ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
      case 1:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Girl_Dating_List_Res.Dating_Place()), source);
        obj.PlaceId = source.ReadInt32();
        continue;
      case 2:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Girl_Dating_List_Res.Dating_Place()), source);
        obj.DatingCount = source.ReadInt32();
        continue;
      case 3:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Girl_Dating_List_Res.Dating_Place()), source);
        // An omitted flag field is never seen here, so the flag keeps its current value, which is
        // false on a new instance.
        obj.isExpLock = source.ReadBoolean();
        continue;
      case 4:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Girl_Dating_List_Res.Dating_Place()), source);
        obj.isOpen = source.ReadBoolean();
        continue;
      case 5:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Girl_Dating_List_Res.Dating_Place()), source);
        obj.index = source.ReadInt32();
        continue;
      default:
        if (obj == null)
          ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Girl_Dating_List_Res.Dating_Place()), source);
        source.SkipField();
        continue;
      }
    }
    // Reached when the place had no fields at all; a new instance is still created and noted, so
    // the caller never gets null.
    if (obj == null)
      ProtoBuf.ProtoReader.NoteObject((object)(obj = new rennotia.GS2C_Girl_Dating_List_Res.Dating_Place()), source);
    return obj;
  }
}
