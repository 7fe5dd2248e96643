/*
 * Serializes and deserializes, in protobuf wire format, the task-completion response with its
 * nested ship stats, equipment and general records, and the daily-ranking response with its
 * per-player entries. Each Write method first rejects subclasses, then emits its fields in
 * ascending field-number order, and hands nested messages to the matching Write method between
 * StartSubItem and EndSubItem so they are length-prefixed. Each Read method loops over field
 * headers until the reader reports none left, creating its object lazily. Unknown field numbers
 * are skipped, and a Read always returns an object, even when no fields were present.
 */
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MySerialize8 : TypeModel
{
  /// <summary>
  /// Fills a WarShip_Basic_Info from the current message or sub-item: fields 1 to 11 each map to
  /// one int32 property, so a payload with header 0x28 followed by 0x64 sets life (field 5) to 100.
  /// When obj is passed in, values found in the stream overwrite its properties and any absent
  /// fields keep what obj already held.
  /// </summary>
  private static rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info ReadWarShip_Basic_Info(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info obj, ProtoReader protoReader)
  {
    int field;
    // ReadFieldHeader yields 0 once the enclosing sub-item or stream is used up, which ends the
    // loop; a field number that occurs twice simply overwrites the earlier value.
    while ((field = protoReader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          // The instance is only created when the first field arrives, so a caller that passes an
          // existing object gets that same object back, updated in place.
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info basicInfo = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info();
            // The new instance is registered with the reader right after construction, before any
            // of its fields are read.
            ProtoReader.NoteObject((object) basicInfo, protoReader);
            obj = basicInfo;
          }
          // Reads a varint as a 32-bit signed value; the writer side sends these with
          // WireType.Variant.
          obj.Sea_Attack = protoReader.ReadInt32();
          continue;
        case 2:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info basicInfo = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info();
            ProtoReader.NoteObject((object) basicInfo, protoReader);
            obj = basicInfo;
          }
          obj.Submarine_Attack = protoReader.ReadInt32();
          continue;
        case 3:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info basicInfo = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info();
            ProtoReader.NoteObject((object) basicInfo, protoReader);
            obj = basicInfo;
          }
          obj.Skill_Attack = protoReader.ReadInt32();
          continue;
        case 4:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info basicInfo = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info();
            ProtoReader.NoteObject((object) basicInfo, protoReader);
            obj = basicInfo;
          }
          obj.defense = protoReader.ReadInt32();
          continue;
        case 5:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info basicInfo = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info();
            ProtoReader.NoteObject((object) basicInfo, protoReader);
            obj = basicInfo;
          }
          obj.life = protoReader.ReadInt32();
          continue;
        case 6:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info basicInfo = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info();
            ProtoReader.NoteObject((object) basicInfo, protoReader);
            obj = basicInfo;
          }
          obj.hitRate = protoReader.ReadInt32();
          continue;
        case 7:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info basicInfo = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info();
            ProtoReader.NoteObject((object) basicInfo, protoReader);
            obj = basicInfo;
          }
          obj.critRate = protoReader.ReadInt32();
          continue;
        case 8:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info basicInfo = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info();
            ProtoReader.NoteObject((object) basicInfo, protoReader);
            obj = basicInfo;
          }
          obj.dodgeRate = protoReader.ReadInt32();
          continue;
        case 9:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info basicInfo = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info();
            ProtoReader.NoteObject((object) basicInfo, protoReader);
            obj = basicInfo;
          }
          obj.ton = protoReader.ReadInt32();
          continue;
        case 10:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info basicInfo = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info();
            ProtoReader.NoteObject((object) basicInfo, protoReader);
            obj = basicInfo;
          }
          obj.skillId = protoReader.ReadInt32();
          continue;
        case 11:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info basicInfo = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info();
            ProtoReader.NoteObject((object) basicInfo, protoReader);
            obj = basicInfo;
          }
          obj.maxLife = protoReader.ReadInt32();
          continue;
        // Field numbers this method does not know are consumed with SkipField so the reader stays
        // aligned on the next header instead of misreading the unknown payload.
        default:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info basicInfo = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info();
            ProtoReader.NoteObject((object) basicInfo, protoReader);
            obj = basicInfo;
          }
          protoReader.SkipField();
          continue;
      }
    }
    // Reached when the input held no fields at all and obj was null: an empty instance is still
    // created and registered, so callers never receive null from this method.
    if (obj == null)
    {
      rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info basicInfo = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info();
      ProtoReader.NoteObject((object) basicInfo, protoReader);
      obj = basicInfo;
    }
    return obj;
  }

  /// <summary>
  /// Writes a WarShip_Equipment as up to five varint fields; for example packType 0, serialNumber
  /// 0, itemId 7, strengthenLevel 0 and amount 0 produce only the two bytes 0x18 0x07 (field 3,
  /// wire type 0, value 7).
  /// </summary>
  private static void WriteWarShip_Equipment(
    rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment obj,
    ProtoWriter protoWriter)
  {
    // Only the exact class is handled here; a derived instance raises the library's
    // unexpected-subtype error rather than being written with its extra data silently dropped.
    if (obj.GetType() != typeof (rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment))
      TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment), obj.GetType());
    int packType = obj.packType;
    // Zero values are left out of the output entirely, so after a round trip through
    // ReadWarShip_Equipment a zero field is simply whatever the fresh object holds on
    // construction.
    if (packType != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
      ProtoWriter.WriteInt32(packType, protoWriter);
    }
    int serialNumber = obj.serialNumber;
    if (serialNumber != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
      ProtoWriter.WriteInt32(serialNumber, protoWriter);
    }
    int itemId = obj.itemId;
    if (itemId != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
      ProtoWriter.WriteInt32(itemId, protoWriter);
    }
    int strengthenLevel = obj.strengthenLevel;
    if (strengthenLevel != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
      ProtoWriter.WriteInt32(strengthenLevel, protoWriter);
    }
    int amount = obj.amount;
    // Field 5 is the last one, so the zero check can return early instead of wrapping the write in
    // a block.
    if (amount == 0)
      return;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(amount, protoWriter);
  }

  /// <summary>
  /// Reverse of WriteWarShip_Equipment: field numbers 1 to 5 map back onto packType, serialNumber,
  /// itemId, strengthenLevel and amount in the same order the writer uses.
  /// </summary>
  private static rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment ReadWarShip_Equipment(
    rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment obj,
    ProtoReader protoReader)
  {
    int field;
    while ((field = protoReader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment equipment = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment();
            ProtoReader.NoteObject((object) equipment, protoReader);
            obj = equipment;
          }
          obj.packType = protoReader.ReadInt32();
          continue;
        case 2:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment equipment = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment();
            ProtoReader.NoteObject((object) equipment, protoReader);
            obj = equipment;
          }
          obj.serialNumber = protoReader.ReadInt32();
          continue;
        case 3:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment equipment = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment();
            ProtoReader.NoteObject((object) equipment, protoReader);
            obj = equipment;
          }
          obj.itemId = protoReader.ReadInt32();
          continue;
        case 4:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment equipment = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment();
            ProtoReader.NoteObject((object) equipment, protoReader);
            obj = equipment;
          }
          obj.strengthenLevel = protoReader.ReadInt32();
          continue;
        case 5:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment equipment = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment();
            ProtoReader.NoteObject((object) equipment, protoReader);
            obj = equipment;
          }
          obj.amount = protoReader.ReadInt32();
          continue;
        // Any other field number is skipped, so a payload written with extra fields still reads
        // here without error.
        default:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment equipment = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment();
            ProtoReader.NoteObject((object) equipment, protoReader);
            obj = equipment;
          }
          protoReader.SkipField();
          continue;
      }
    }
    // An empty sub-item still yields a new registered instance rather than null.
    if (obj == null)
    {
      rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment equipment = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment();
      ProtoReader.NoteObject((object) equipment, protoReader);
      obj = equipment;
    }
    return obj;
  }

  /// <summary>
  /// Writes the single generalListId field; when it is 0 the message body is empty, giving a
  /// zero-length sub-item inside the parent.
  /// </summary>
  private static void WriteWarShip_General(
    rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General obj,
    ProtoWriter protoWriter)
  {
    if (obj.GetType() != typeof (rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General))
      TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General), obj.GetType());
    int generalListId = obj.generalListId;
    if (generalListId == 0)
      return;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(generalListId, protoWriter);
  }

  /// <summary>
  /// Reads field 1 into generalListId and skips everything else; an empty body produces a new
  /// instance with no property set by this method.
  /// </summary>
  private static rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General ReadWarShip_General(
    rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General obj,
    ProtoReader protoReader)
  {
    int field;
    while ((field = protoReader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General general = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General();
            ProtoReader.NoteObject((object) general, protoReader);
            obj = general;
          }
          obj.generalListId = protoReader.ReadInt32();
          continue;
        default:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General general = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General();
            ProtoReader.NoteObject((object) general, protoReader);
            obj = general;
          }
          protoReader.SkipField();
          continue;
      }
    }
    if (obj == null)
    {
      rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General general = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General();
      ProtoReader.NoteObject((object) general, protoReader);
      obj = general;
    }
    return obj;
  }

  /// <summary>
  /// Writes the task-completion response: fields 1 and 2 unconditionally, fields 3 to 7 only when
  /// non-zero, then each reward item as a repeated field 8 and the ship info as field 9 when
  /// present.
  /// </summary>
  private static void WriteGS2C_Manager_Task_Complete_Res(
    rennotia.GS2C_Manager_Task_Complete_Res obj,
    ProtoWriter protoWriter)
  {
    if (obj.GetType() != typeof (rennotia.GS2C_Manager_Task_Complete_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Manager_Task_Complete_Res), obj.GetType());
    // Unlike the reward fields, errorCode and taskId are emitted even when they are 0, so a reader
    // always sees both headers (0x08 and 0x10) in this writer's output.
    int errorCode = obj.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(errorCode, protoWriter);
    int taskId = obj.taskId;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(taskId, protoWriter);
    int rewardMoney = obj.rewardMoney;
    // Reward amounts of 0 are omitted to save bytes; the reader cannot tell an omitted reward from
    // one that was never set.
    if (rewardMoney != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
      ProtoWriter.WriteInt32(rewardMoney, protoWriter);
    }
    int rewardExp = obj.rewardExp;
    if (rewardExp != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
      ProtoWriter.WriteInt32(rewardExp, protoWriter);
    }
    int rewardFeat = obj.rewardFeat;
    if (rewardFeat != 0)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
      ProtoWriter.WriteInt32(rewardFeat, protoWriter);
    }
    int rewardTechnology = obj.rewardTechnology;
    if (rewardTechnology != 0)
    {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, protoWriter);
      ProtoWriter.WriteInt32(rewardTechnology, protoWriter);
    }
    int rewardContribution = obj.rewardContribution;
    if (rewardContribution != 0)
    {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, protoWriter);
      ProtoWriter.WriteInt32(rewardContribution, protoWriter);
    }
    // A null list writes nothing, and an empty list also writes nothing, so both read back the
    // same way.
    System.Collections.Generic.List<rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item> rewardItems = obj.rewardItems;
    if (rewardItems != null)
    {
      System.Collections.Generic.List<rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item>.Enumerator enumerator = rewardItems.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item current = enumerator.Current;
          // Each element gets its own header 0x42 (field 8, wire type 2), meaning the list is
          // encoded as repeated, non-packed entries, one length-delimited sub-message per item, in
          // list order.
          ProtoWriter.WriteFieldHeader(8, WireType.String, protoWriter);
          // StartSubItem reserves the length prefix for this element and the token returned must
          // be passed to the matching EndSubItem, which fills the length in once WriteReward_Item
          // has finished.
          SubItemToken token = ProtoWriter.StartSubItem((object) current, protoWriter);
          MySerialize8.WriteReward_Item(current, protoWriter);
          ProtoWriter.EndSubItem(token, protoWriter);
        }
      }
      finally
      {
        // The list enumerator is a struct and is disposed in finally, so an exception thrown by
        // WriteReward_Item still releases it before propagating.
        enumerator.Dispose();
      }
    }
    rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info warshipInfo = obj.warshipInfo;
    // Field 9 is the final field, so a null warshipInfo ends the method without writing anything
    // further.
    if (warshipInfo == null)
      return;
    ProtoWriter.WriteFieldHeader(9, WireType.String, protoWriter);
    SubItemToken infoToken = ProtoWriter.StartSubItem((object) warshipInfo, protoWriter);
    MySerialize8.WriteWarShip_Info(warshipInfo, protoWriter);
    ProtoWriter.EndSubItem(infoToken, protoWriter);
  }

  /// <summary>
  /// Reads the task-completion response, mapping fields 1 to 7 to scalar int32 properties, field 8
  /// to reward items and field 9 to the nested ship info; other fields are skipped.
  /// </summary>
  private static rennotia.GS2C_Manager_Task_Complete_Res ReadGS2C_Manager_Task_Complete_Res(
    rennotia.GS2C_Manager_Task_Complete_Res obj,
    ProtoReader protoReader)
  {
    int field;
    while ((field = protoReader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res managerTaskCompleteRes = new rennotia.GS2C_Manager_Task_Complete_Res();
            ProtoReader.NoteObject((object) managerTaskCompleteRes, protoReader);
            obj = managerTaskCompleteRes;
          }
          obj.errorCode = protoReader.ReadInt32();
          continue;
        case 2:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res managerTaskCompleteRes = new rennotia.GS2C_Manager_Task_Complete_Res();
            ProtoReader.NoteObject((object) managerTaskCompleteRes, protoReader);
            obj = managerTaskCompleteRes;
          }
          obj.taskId = protoReader.ReadInt32();
          continue;
        case 3:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res managerTaskCompleteRes = new rennotia.GS2C_Manager_Task_Complete_Res();
            ProtoReader.NoteObject((object) managerTaskCompleteRes, protoReader);
            obj = managerTaskCompleteRes;
          }
          obj.rewardMoney = protoReader.ReadInt32();
          continue;
        case 4:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res managerTaskCompleteRes = new rennotia.GS2C_Manager_Task_Complete_Res();
            ProtoReader.NoteObject((object) managerTaskCompleteRes, protoReader);
            obj = managerTaskCompleteRes;
          }
          obj.rewardExp = protoReader.ReadInt32();
          continue;
        case 5:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res managerTaskCompleteRes = new rennotia.GS2C_Manager_Task_Complete_Res();
            ProtoReader.NoteObject((object) managerTaskCompleteRes, protoReader);
            obj = managerTaskCompleteRes;
          }
          obj.rewardFeat = protoReader.ReadInt32();
          continue;
        case 6:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res managerTaskCompleteRes = new rennotia.GS2C_Manager_Task_Complete_Res();
            ProtoReader.NoteObject((object) managerTaskCompleteRes, protoReader);
            obj = managerTaskCompleteRes;
          }
          obj.rewardTechnology = protoReader.ReadInt32();
          continue;
        case 7:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res managerTaskCompleteRes = new rennotia.GS2C_Manager_Task_Complete_Res();
            ProtoReader.NoteObject((object) managerTaskCompleteRes, protoReader);
            obj = managerTaskCompleteRes;
          }
          obj.rewardContribution = protoReader.ReadInt32();
          continue;
        case 8:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res managerTaskCompleteRes = new rennotia.GS2C_Manager_Task_Complete_Res();
            ProtoReader.NoteObject((object) managerTaskCompleteRes, protoReader);
            obj = managerTaskCompleteRes;
          }
          // The list is taken from obj.rewardItems, and a new List is constructed when that
          // property is null.
          System.Collections.Generic.List<rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item> rewardItems = obj.rewardItems;
          if (rewardItems == null)
            rewardItems = new System.Collections.Generic.List<rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item>();
          // The current field number (8) is remembered so the do/while below keeps consuming
          // back-to-back entries with the same number without returning to the outer switch each
          // time.
          int fieldNumber = protoReader.FieldNumber;
          // Each pass opens a sub-item, which confines the nested reader to that element's
          // length-prefixed bytes, reads one Reward_Item and closes it; TryReadFieldHeader then
          // only advances when the next header is also field 8, otherwise it leaves that header
          // for the outer loop.
          do
          {
            System.Collections.Generic.List<rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item> list = rewardItems;
            SubItemToken token = ProtoReader.StartSubItem(protoReader);
            // Passing null makes ReadReward_Item build a new object for every element, so items
            // never share an instance even if two entries carry identical bytes.
            rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item rewardItem = MySerialize8.ReadReward_Item((rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item) null, protoReader);
            ProtoReader.EndSubItem(token, protoReader);
            list.Add(rewardItem);
          }
          while (protoReader.TryReadFieldHeader(fieldNumber));
          continue;
        case 9:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res managerTaskCompleteRes = new rennotia.GS2C_Manager_Task_Complete_Res();
            ProtoReader.NoteObject((object) managerTaskCompleteRes, protoReader);
            obj = managerTaskCompleteRes;
          }
          rennotia.GS2C_Manager_Task_Complete_Res target = obj;
          // The existing warshipInfo is handed to ReadWarShip_Info, so if field 9 appears more
          // than once in the stream the later occurrence is read into the same object instead of
          // replacing it.
          rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info existingInfo = obj.warshipInfo;
          SubItemToken infoToken = ProtoReader.StartSubItem(protoReader);
          rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info warshipInfo = MySerialize8.ReadWarShip_Info(existingInfo, protoReader);
          ProtoReader.EndSubItem(infoToken, protoReader);
          // The property is only assigned when a non-null result comes back, leaving any previous
          // value in place otherwise.
          if (warshipInfo != null)
          {
            target.warshipInfo = warshipInfo;
            continue;
          }
          continue;
        default:
          if (obj == null)
          {
            rennotia.GS2C_Manager_Task_Complete_Res managerTaskCompleteRes = new rennotia.GS2C_Manager_Task_Complete_Res();
            ProtoReader.NoteObject((object) managerTaskCompleteRes, protoReader);
            obj = managerTaskCompleteRes;
          }
          protoReader.SkipField();
          continue;
      }
    }
    if (obj == null)
    {
      rennotia.GS2C_Manager_Task_Complete_Res managerTaskCompleteRes = new rennotia.GS2C_Manager_Task_Complete_Res();
      ProtoReader.NoteObject((object) managerTaskCompleteRes, protoReader);
      obj = managerTaskCompleteRes;
    }
    return obj;
  }

  /// <summary>
  /// Writes one ranking entry: the three name strings as length-delimited fields 1 to 3, roleId as
  /// field 4 and totalScore as field 5.
  /// </summary>
  private static void WriteModelInfo(
    rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo obj,
    ProtoWriter protoWriter)
  {
    if (obj.GetType() != typeof (rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo))
      TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo), obj.GetType());
    string roleName = obj.roleName;
    // roleName and girlName are skipped only when null; an empty string is still written as header
    // 0x0A or 0x12 followed by a zero length byte.
    if (roleName != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
      ProtoWriter.WriteString(roleName, protoWriter);
    }
    string girlName = obj.girlName;
    if (girlName != null)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
      ProtoWriter.WriteString(girlName, protoWriter);
    }
    string companyName = obj.companyName;
    // companyName is held to a stricter test than the other two names: it is also left out when it
    // holds no characters, so readers get no field 3 header in that case.
    if (companyName != null && companyName != "")
    {
      ProtoWriter.WriteFieldHeader(3, WireType.String, protoWriter);
      ProtoWriter.WriteString(companyName, protoWriter);
    }
    // roleId is always written as a 64-bit varint, including when it is 0, so every entry in this
    // writer's output carries header 0x20.
    long roleId = obj.roleId;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt64(roleId, protoWriter);
    int totalScore = obj.totalScore;
    if (totalScore == 0)
      return;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(totalScore, protoWriter);
  }

  /// <summary>
  /// Reads one ranking entry; string fields are only assigned when the reader returns a non-null
  /// string, so a value already on obj stays put otherwise.
  /// </summary>
  private static rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo ReadModelInfo(
    rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo obj,
    ProtoReader protoReader)
  {
    int field;
    while ((field = protoReader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
          {
            rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo modelInfo = new rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo();
            ProtoReader.NoteObject((object) modelInfo, protoReader);
            obj = modelInfo;
          }
          rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo roleTarget = obj;
          // The target is captured before reading so the assignment below goes to the instance
          // that was current when this field started.
          string roleName = protoReader.ReadString();
          if (roleName != null)
          {
            roleTarget.roleName = roleName;
            continue;
          }
          continue;
        case 2:
          if (obj == null)
          {
            rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo modelInfo = new rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo();
            ProtoReader.NoteObject((object) modelInfo, protoReader);
            obj = modelInfo;
          }
          rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo girlTarget = obj;
          string girlName = protoReader.ReadString();
          if (girlName != null)
          {
            girlTarget.girlName = girlName;
            continue;
          }
          continue;
        case 3:
          if (obj == null)
          {
            rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo modelInfo = new rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo();
            ProtoReader.NoteObject((object) modelInfo, protoReader);
            obj = modelInfo;
          }
          rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo companyTarget = obj;
          string companyName = protoReader.ReadString();
          if (companyName != null)
          {
            companyTarget.companyName = companyName;
            continue;
          }
          continue;
        case 4:
          if (obj == null)
          {
            rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo modelInfo = new rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo();
            ProtoReader.NoteObject((object) modelInfo, protoReader);
            obj = modelInfo;
          }
          // Field 4 is read with ReadInt64 to match the 64-bit WriteInt64 on the writer side;
          // reading it as int32 would not match the writer.
          obj.roleId = protoReader.ReadInt64();
          continue;
        case 5:
          if (obj == null)
          {
            rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo modelInfo = new rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo();
            ProtoReader.NoteObject((object) modelInfo, protoReader);
            obj = modelInfo;
          }
          obj.totalScore = protoReader.ReadInt32();
          continue;
        default:
          if (obj == null)
          {
            rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo modelInfo = new rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo();
            ProtoReader.NoteObject((object) modelInfo, protoReader);
            obj = modelInfo;
          }
          protoReader.SkipField();
          continue;
      }
    }
    if (obj == null)
    {
      rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo modelInfo = new rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo();
      ProtoReader.NoteObject((object) modelInfo, protoReader);
      obj = modelInfo;
    }
    return obj;
  }

  /// <summary>
  /// Writes the daily-ranking response: errorCode always, the caller's own Magazine_Info as field 2
  /// when present, then each ModelInfo as a repeated field 3.
  /// </summary>
  private static void WriteGS2C_Model_Daily_Ranking_Res(
    rennotia.GS2C_Model_Daily_Ranking_Res obj,
    ProtoWriter protoWriter)
  {
    if (obj.GetType() != typeof (rennotia.GS2C_Model_Daily_Ranking_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Model_Daily_Ranking_Res), obj.GetType());
    int errorCode = obj.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(errorCode, protoWriter);
    // myInfo is written as a nested length-delimited message through WriteMagazine_Info, between a
    // StartSubItem/EndSubItem pair like the list elements below.
    rennotia.Magazine_Info myInfo = obj.myInfo;
    if (myInfo != null)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
      SubItemToken token = ProtoWriter.StartSubItem((object) myInfo, protoWriter);
      MySerialize8.WriteMagazine_Info(myInfo, protoWriter);
      ProtoWriter.EndSubItem(token, protoWriter);
    }
    System.Collections.Generic.List<rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo> info = obj.info;
    // Returning here when info is null is safe only because field 3 is the last field this method
    // writes.
    if (info == null)
      return;
    System.Collections.Generic.List<rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo>.Enumerator enumerator = info.GetEnumerator();
    try
    {
      while (enumerator.MoveNext())
      {
        rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo current = enumerator.Current;
        ProtoWriter.WriteFieldHeader(3, WireType.String, protoWriter);
        SubItemToken token = ProtoWriter.StartSubItem((object) current, protoWriter);
        MySerialize8.WriteModelInfo(current, protoWriter);
        ProtoWriter.EndSubItem(token, protoWriter);
      }
    }
    finally
    {
      enumerator.Dispose();
    }
  }

  /// <summary>
  /// Reads the daily-ranking response, dispatching field 1 to errorCode, field 2 to a nested
  /// Magazine_Info and field 3 to repeated ModelInfo entries.
  /// </summary>
  private static rennotia.GS2C_Model_Daily_Ranking_Res ReadGS2C_Model_Daily_Ranking_Res(
    rennotia.GS2C_Model_Daily_Ranking_Res obj,
    ProtoReader protoReader)
  {
    int field;
    while ((field = protoReader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
          {
            rennotia.GS2C_Model_Daily_Ranking_Res modelDailyRankingRes = new rennotia.GS2C_Model_Daily_Ranking_Res();
            ProtoReader.NoteObject((object) modelDailyRankingRes, protoReader);
            obj = modelDailyRankingRes;
          }
          obj.errorCode = protoReader.ReadInt32();
          continue;
        case 2:
          if (obj == null)
          {
            rennotia.GS2C_Model_Daily_Ranking_Res modelDailyRankingRes = new rennotia.GS2C_Model_Daily_Ranking_Res();
            ProtoReader.NoteObject((object) modelDailyRankingRes, protoReader);
            obj = modelDailyRankingRes;
          }
          rennotia.GS2C_Model_Daily_Ranking_Res target = obj;
          // The existing myInfo is passed down so repeated occurrences of field 2 are read into
          // one object rather than each replacing the last.
          rennotia.Magazine_Info existingInfo = obj.myInfo;
          SubItemToken infoToken = ProtoReader.StartSubItem(protoReader);
          rennotia.Magazine_Info magazineInfo = MySerialize8.ReadMagazine_Info(existingInfo, protoReader);
          ProtoReader.EndSubItem(infoToken, protoReader);
          if (magazineInfo != null)
          {
            target.myInfo = magazineInfo;
            continue;
          }
          continue;
        case 3:
          if (obj == null)
          {
            rennotia.GS2C_Model_Daily_Ranking_Res modelDailyRankingRes = new rennotia.GS2C_Model_Daily_Ranking_Res();
            ProtoReader.NoteObject((object) modelDailyRankingRes, protoReader);
            obj = modelDailyRankingRes;
          }
          // Follows the same repeated-field pattern as reward items: the list comes from obj.info,
          // with a new List made when that is null, and consecutive field-3 entries are drained in
          // one do/while.
          System.Collections.Generic.List<rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo> info = obj.info;
          if (info == null)
            info = new System.Collections.Generic.List<rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo>();
          int fieldNumber = protoReader.FieldNumber;
          do
          {
            System.Collections.Generic.List<rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo> list = info;
            SubItemToken token = ProtoReader.StartSubItem(protoReader);
            // Each ModelInfo is read from null, giving one new object per entry, and the objects
            // are added in stream order, so the ranking order of the writer is preserved.
            rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo modelInfo = MySerialize8.ReadModelInfo((rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo) null, protoReader);
            ProtoReader.EndSubItem(token, protoReader);
            list.Add(modelInfo);
          }
          while (protoReader.TryReadFieldHeader(fieldNumber));
          continue;
        default:
          if (obj == null)
          {
            rennotia.GS2C_Model_Daily_Ranking_Res modelDailyRankingRes = new rennotia.GS2C_Model_Daily_Ranking_Res();
            ProtoReader.NoteObject((object) modelDailyRankingRes, protoReader);
            obj = modelDailyRankingRes;
          }
          protoReader.SkipField();
          continue;
      }
    }
    // With no fields at all, a fresh registered response is still returned so callers do not need
    // a null check.
    if (obj == null)
    {
      rennotia.GS2C_Model_Daily_Ranking_Res modelDailyRankingRes = new rennotia.GS2C_Model_Daily_Ranking_Res();
      ProtoReader.NoteObject((object) modelDailyRankingRes, protoReader);
      obj = modelDailyRankingRes;
    }
    return obj;
  }
}
