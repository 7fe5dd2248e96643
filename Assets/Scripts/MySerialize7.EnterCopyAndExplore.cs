
/*
 * Serializes and deserializes several protobuf-net message types by hand. Each Write method emits
 * a message's fields in field-number order onto a ProtoWriter, and the matching Read method
 * rebuilds the object from a ProtoReader. Parent writers call child writers between StartSubItem
 * and EndSubItem. Parent readers mirror this with the same pair around the child readers, so
 * nested data travels as length-delimited sub-messages. Every reader creates its object lazily on
 * the first field it meets, registers it with NoteObject, and still returns an object when the
 * input holds no fields. Field numbers a reader does not know are skipped.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    #region Designer generated code

    public sealed partial class MySerialize7 : ProtoBuf.Meta.TypeModel
    {
          /// <summary>
          /// Writes bare fields with no length prefix or end marker of its own. Field 1 is always
          /// present; fields 2 to 7 appear only when they hold data. Framing of nested messages is
          /// done by the caller, as the StartSubItem/EndSubItem pairs in this class show.
          /// </summary>
          private static void WriteGS2C_Enter_Copy_Res(rennotia.GS2C_Enter_Copy_Res obj, ProtoBuf.ProtoWriter dest)
          {
 // Only the exact type is accepted, so passing a derived instance makes ThrowUnexpectedSubtype
 // throw before any byte is written.
 if (!object.ReferenceEquals(obj.GetType(), typeof(rennotia.GS2C_Enter_Copy_Res)))
 ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Enter_Copy_Res), obj.GetType());
 // errorCode is written even when it is 0, so field 1 is always on the wire. For errorCode 0 the
 // bytes are 0x08 0x00: header (1<<3)|0, then varint 0.
 int key = obj.errorCode;
 ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(key, dest);
 // The remaining ints are written only when non-zero. A zero copyId costs no bytes, and the reader
 // then never touches that field on the target object.
 if ((key = obj.copyId) != 0)
 {
 ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(key, dest);
 }
 if ((key = obj.roleOil) != 0)
 {
 ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(key, dest);
 }
 if ((key = obj.roleMoney) != 0)
 {
 ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(key, dest);
 }
 if ((key = obj.roleIngot) != 0)
 {
 ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(key, dest);
 }
 // Each chest id gets its own field-6 header, which is the unpacked form. For example, [3, 5]
 // becomes 0x30 0x03 0x30 0x05. A null list and an empty list both write nothing.
 System.Collections.Generic.List<int> chestIdList = obj.chestIdList;
 if (chestIdList != null) { System.Collections.Generic.List<int>.Enumerator en = chestIdList.GetEnumerator(); while (en.MoveNext()) { int value = en.Current; ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(value, dest); } }
 // Each entry becomes a field-7 length-delimited sub-message. StartSubItem opens it,
 // WriteRoleCurrentLife fills it, and EndSubItem closes it with the returned token, so the three
 // calls must stay paired and in this order.
 System.Collections.Generic.List<rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife> roleCurrentLife = obj.roleCurrentLife;
 if (roleCurrentLife != null) { System.Collections.Generic.List<rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife>.Enumerator en = roleCurrentLife.GetEnumerator(); while (en.MoveNext()) { rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife value = en.Current; ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest); WriteRoleCurrentLife(value, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); } }
          }
          /// <summary>
          /// Reads fields until ReadFieldHeader returns 0, which marks the end of the current
          /// message or sub-item. When obj is passed in, fields are merged into it; otherwise a new
          /// object is created on first use.
          /// </summary>
          private static rennotia.GS2C_Enter_Copy_Res ReadGS2C_Enter_Copy_Res(rennotia.GS2C_Enter_Copy_Res obj, ProtoBuf.ProtoReader source)
          {
 int num;
 while ((num = source.ReadFieldHeader()) > 0)
 switch (num)
 {
 case 1:
 // Every case repeats this create-and-NoteObject guard because any field may arrive first. The
 // instance is recorded with the reader as soon as it exists, before its value is read.
 if(obj == null) { var tmp = new rennotia.GS2C_Enter_Copy_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 // If a scalar field appears more than once, each read overwrites the previous one, so the last
 // occurrence wins.
 obj.errorCode = source.ReadInt32();
 break;
 case 2:
 if(obj == null) { var tmp = new rennotia.GS2C_Enter_Copy_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 obj.copyId = source.ReadInt32();
 break;
 case 3:
 if(obj == null) { var tmp = new rennotia.GS2C_Enter_Copy_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 obj.roleOil = source.ReadInt32();
 break;
 case 4:
 if(obj == null) { var tmp = new rennotia.GS2C_Enter_Copy_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 obj.roleMoney = source.ReadInt32();
 break;
 case 5:
 if(obj == null) { var tmp = new rennotia.GS2C_Enter_Copy_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 obj.roleIngot = source.ReadInt32();
 break;
 case 6:
 if(obj == null) { var tmp = new rennotia.GS2C_Enter_Copy_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 // When obj already has a list, new ids are appended after its existing entries.
 System.Collections.Generic.List<int> chestIdList = obj.chestIdList;
 if(chestIdList == null) chestIdList = new System.Collections.Generic.List<int>();
 // Both encodings are accepted. Wire type String means a packed block (header 0x32, a byte length,
 // then varints), read until HasSubValue reports the block exhausted. Any other wire type is the
 // unpacked form the writer above produces.
 if(source.WireType == ProtoBuf.WireType.String)
 {
 ProtoBuf.SubItemToken expected = ProtoBuf.ProtoReader.StartSubItem(source);
 while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) chestIdList.Add(source.ReadInt32());
 ProtoBuf.ProtoReader.EndSubItem(expected, source);
 }
 else {
 // Unpacked ids are read in a run. After each value, TryReadFieldHeader consumes the next header
 // only if it is again field 6, so 0x30 0x03 0x30 0x05 yields 3 and 5 in one pass. A different
 // field number is left for the outer loop.
 int tmp1 = source.FieldNumber;
 do chestIdList.Add(source.ReadInt32());
 while (source.TryReadFieldHeader(tmp1));
 }
 break;
 case 7:
 if(obj == null) { var tmp = new rennotia.GS2C_Enter_Copy_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 System.Collections.Generic.List<rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife> roleCurrentLife = obj.roleCurrentLife;
 if(roleCurrentLife == null) roleCurrentLife = new System.Collections.Generic.List<rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife>();
 // Same run-reading for field 7, but each element is a sub-message. ReadRoleCurrentLife receives
 // null, so every entry is a new object. The StartSubItem/EndSubItem pair confines that read to
 // the element's own length.
 int tmp2 = source.FieldNumber;
 do { var tmp0 = roleCurrentLife; ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); var item = ReadRoleCurrentLife(null, source); ProtoBuf.ProtoReader.EndSubItem(token, source); tmp0.Add(item); }
 while (source.TryReadFieldHeader(tmp2));
 break;
 // Unknown field numbers are skipped according to their wire type, so input carrying extra fields
 // still decodes.
 default:
 if(obj == null) { var tmp = new rennotia.GS2C_Enter_Copy_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 source.SkipField();
 break;
 }
 // Input with no fields never enters the switch. This line makes sure the caller still gets an
 // object registered with NoteObject, rather than null.
 if(obj == null) { var tmp = new rennotia.GS2C_Enter_Copy_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 return obj;
          }
          /// <summary>
          /// Holds only errorCode, always written as field 1. Code 0 produces two bytes, 0x08 0x00.
          /// A negative code is sign-extended by WriteInt32 into a ten-byte varint.
          /// </summary>
          private static void WriteGS2C_Error_Repeat_Request_Res(rennotia.GS2C_Error_Repeat_Request_Res obj, ProtoBuf.ProtoWriter dest)
          {
 if (!object.ReferenceEquals(obj.GetType(), typeof(rennotia.GS2C_Error_Repeat_Request_Res)))
 ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Error_Repeat_Request_Res), obj.GetType());
 int key = obj.errorCode;
 ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(key, dest);
          }
          /// <summary>
          /// Same lazy-create loop as the other readers, with only field 1 recognised; every other
          /// field is skipped.
          /// </summary>
          private static rennotia.GS2C_Error_Repeat_Request_Res ReadGS2C_Error_Repeat_Request_Res(rennotia.GS2C_Error_Repeat_Request_Res obj, ProtoBuf.ProtoReader source)
          {
 int num;
 while ((num = source.ReadFieldHeader()) > 0)
 switch (num)
 {
 case 1:
 if(obj == null) { var tmp = new rennotia.GS2C_Error_Repeat_Request_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 obj.errorCode = source.ReadInt32();
 break;
 default:
 if(obj == null) { var tmp = new rennotia.GS2C_Error_Repeat_Request_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 source.SkipField();
 break;
 }
 if(obj == null) { var tmp = new rennotia.GS2C_Error_Repeat_Request_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 return obj;
          }
          /// <summary>
          /// errorCode always goes out as field 1, and totalCommand goes out as field 2 only when
          /// non-zero. A zero total therefore looks identical on the wire to an absent one.
          /// </summary>
          private static void WriteGS2C_Explore_Buy_Command_Res(rennotia.GS2C_Explore_Buy_Command_Res obj, ProtoBuf.ProtoWriter dest)
          {
 if (!object.ReferenceEquals(obj.GetType(), typeof(rennotia.GS2C_Explore_Buy_Command_Res)))
 ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Explore_Buy_Command_Res), obj.GetType());
 int key = obj.errorCode;
 ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(key, dest);
 if ((key = obj.totalCommand) != 0)
 {
 ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(key, dest);
 }
          }
          /// <summary>
          /// Sets errorCode from field 1 and totalCommand from field 2. A missing field 2 leaves
          /// totalCommand as it was on the object.
          /// </summary>
          private static rennotia.GS2C_Explore_Buy_Command_Res ReadGS2C_Explore_Buy_Command_Res(rennotia.GS2C_Explore_Buy_Command_Res obj, ProtoBuf.ProtoReader source)
          {
 int num;
 while ((num = source.ReadFieldHeader()) > 0)
 switch (num)
 {
 case 1:
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Buy_Command_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 obj.errorCode = source.ReadInt32();
 break;
 case 2:
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Buy_Command_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 obj.totalCommand = source.ReadInt32();
 break;
 default:
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Buy_Command_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 source.SkipField();
 break;
 }
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Buy_Command_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 return obj;
          }
          /// <summary>
          /// Same shape as the command writer: field 1 unconditionally, then totalInspire as field
          /// 2 only when it is non-zero.
          /// </summary>
          private static void WriteGS2C_Explore_Buy_Inspire_Res(rennotia.GS2C_Explore_Buy_Inspire_Res obj, ProtoBuf.ProtoWriter dest)
          {
 if (!object.ReferenceEquals(obj.GetType(), typeof(rennotia.GS2C_Explore_Buy_Inspire_Res)))
 ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Explore_Buy_Inspire_Res), obj.GetType());
 int key = obj.errorCode;
 ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(key, dest);
 if ((key = obj.totalInspire) != 0)
 {
 ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(key, dest);
 }
          }
          /// <summary>
          /// Mirror of the writer above. Fields 1 and 2 map to errorCode and totalInspire, and
          /// other numbers are skipped.
          /// </summary>
          private static rennotia.GS2C_Explore_Buy_Inspire_Res ReadGS2C_Explore_Buy_Inspire_Res(rennotia.GS2C_Explore_Buy_Inspire_Res obj, ProtoBuf.ProtoReader source)
          {
 int num;
 while ((num = source.ReadFieldHeader()) > 0)
 switch (num)
 {
 case 1:
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Buy_Inspire_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 obj.errorCode = source.ReadInt32();
 break;
 case 2:
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Buy_Inspire_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 obj.totalInspire = source.ReadInt32();
 break;
 default:
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Buy_Inspire_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 source.SkipField();
 break;
 }
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Buy_Inspire_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 return obj;
          }
          /// <summary>
          /// Mixes ints and strings. The two names are written as length-delimited fields 2 and 3
          /// with wire type String, while the counts and ids are varints.
          /// </summary>
          private static void WriteGS2C_Explore_Get_Task_Res(rennotia.GS2C_Explore_Get_Task_Res obj, ProtoBuf.ProtoWriter dest)
          {
 if (!object.ReferenceEquals(obj.GetType(), typeof(rennotia.GS2C_Explore_Get_Task_Res)))
 ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Explore_Get_Task_Res), obj.GetType());
 int key = obj.errorCode;
 ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(key, dest);
 string str = obj.buildingName;
 // Both null and the empty string are treated as absent, so neither produces a field-2 header.
 if (str != null && str != "")
 {
 ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
 ProtoBuf.ProtoWriter.WriteString(str, dest);
 }
 str = obj.placeName;
 if (str != null && str != "")
 {
 ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
 ProtoBuf.ProtoWriter.WriteString(str, dest);
 }
 // placeId, placeNowCount, placeTotalCount and taskId each follow the omit-when-zero rule. For
 // example, placeNowCount 0 with placeTotalCount 4 writes only field 6 (0x30 0x04).
 if ((key = obj.placeId) != 0)
 {
 ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(key, dest);
 }
 if ((key = obj.placeNowCount) != 0)
 {
 ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(key, dest);
 }
 if ((key = obj.placeTotalCount) != 0)
 {
 ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(key, dest);
 }
 if ((key = obj.taskId) != 0)
 {
 ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(key, dest);
 }
          }
          /// <summary>
          /// Fields 1 and 4 to 7 are plain ints. Fields 2 and 3 are strings guarded against a null
          /// read.
          /// </summary>
          private static rennotia.GS2C_Explore_Get_Task_Res ReadGS2C_Explore_Get_Task_Res(rennotia.GS2C_Explore_Get_Task_Res obj, ProtoBuf.ProtoReader source)
          {
 int num;
 while ((num = source.ReadFieldHeader()) > 0)
 switch (num)
 {
 case 1:
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Get_Task_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 obj.errorCode = source.ReadInt32();
 break;
 case 2:
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Get_Task_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 var xtmp0 = obj;
 // The read string is assigned only when non-null. A null from the reader therefore leaves any
 // name already on a merged-into obj unchanged.
 var xtmp = source.ReadString();
 if(xtmp != null) xtmp0.buildingName = xtmp;
 break;
 case 3:
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Get_Task_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 var xtmp1 = obj;
 // Same guarded assignment for placeName from field 3.
 var xtmp2 = source.ReadString();
 if(xtmp2 != null) xtmp1.placeName = xtmp2;
 break;
 case 4:
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Get_Task_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 obj.placeId = source.ReadInt32();
 break;
 case 5:
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Get_Task_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 obj.placeNowCount = source.ReadInt32();
 break;
 case 6:
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Get_Task_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 obj.placeTotalCount = source.ReadInt32();
 break;
 case 7:
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Get_Task_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 obj.taskId = source.ReadInt32();
 break;
 default:
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Get_Task_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 source.SkipField();
 break;
 }
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Get_Task_Res(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 return obj;
          }

          /// <summary>
          /// Unlike the response writers, no field here is mandatory; money is also written only
          /// when non-zero. A reward with all zeros and no items therefore serializes to an empty
          /// body inside its sub-item.
          /// </summary>
          private static void WriteExplore_RewardExtra(rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra obj, ProtoBuf.ProtoWriter dest)
          {
 if (!object.ReferenceEquals(obj.GetType(), typeof(rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra)))
 ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra), obj.GetType());
 int key = obj.money;
 if (key != 0)
 {
 ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(key, dest);
 }
 if ((key = obj.exp) != 0)
 {
 ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(key, dest);
 }
 if ((key = obj.intimacyId) != 0)
 {
 ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(key, dest);
 }
 if ((key = obj.intimacyNum) != 0)
 {
 ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(key, dest);
 }
 // Reward items are nested sub-messages of field 5, with header byte (5<<3)|2 = 0x2A. Each is
 // framed by StartSubItem/EndSubItem around WriteReward_Item.
 System.Collections.Generic.List<rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item> rewardItems = obj.rewardItems;
 if (rewardItems != null) { System.Collections.Generic.List<rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item>.Enumerator en = rewardItems.GetEnumerator(); while (en.MoveNext()) { rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item value = en.Current; ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest); WriteReward_Item(value, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); } }
          }
          /// <summary>
          /// Reads money, exp, intimacyId and intimacyNum as ints from fields 1 to 4, and collects
          /// field-5 sub-messages into rewardItems.
          /// </summary>
          private static rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra ReadExplore_RewardExtra(rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra obj, ProtoBuf.ProtoReader source)
          {
 int num;
 while ((num = source.ReadFieldHeader()) > 0)
 switch (num)
 {
 case 1:
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 obj.money = source.ReadInt32();
 break;
 case 2:
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 obj.exp = source.ReadInt32();
 break;
 case 3:
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 obj.intimacyId = source.ReadInt32();
 break;
 case 4:
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 obj.intimacyNum = source.ReadInt32();
 break;
 case 5:
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 System.Collections.Generic.List<rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item> rewardItems = obj.rewardItems;
 if(rewardItems == null) rewardItems = new System.Collections.Generic.List<rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item>();
 // Reads a run of consecutive field-5 items, each into a new Reward_Item because ReadReward_Item
 // gets null. The run continues only while TryReadFieldHeader finds field 5 again.
 int tmp3 = source.FieldNumber;
 do { var tmp0 = rewardItems; ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); var item = ReadReward_Item(null, source); ProtoBuf.ProtoReader.EndSubItem(token, source); tmp0.Add(item); }
 while (source.TryReadFieldHeader(tmp3));
 break;
 default:
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 source.SkipField();
 break;
 }
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 return obj;
          }
          /// <summary>
          /// The smallest message here: itemId and itemNum as fields 1 and 2, each omitted when 0.
          /// For example, itemId 7 with itemNum 0 yields only 0x08 0x07.
          /// </summary>
          private static void WriteReward_Item(rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item obj, ProtoBuf.ProtoWriter dest)
          {
 if (!object.ReferenceEquals(obj.GetType(), typeof(rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item)))
 ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item), obj.GetType());
 int key = obj.itemId;
 if (key != 0)
 {
 ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(key, dest);
 }
 if ((key = obj.itemNum) != 0)
 {
 ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(key, dest);
 }
          }
          /// <summary>
          /// Called with obj null inside a sub-item, so ReadFieldHeader returns 0 at the end of
          /// that sub-item rather than at the end of the whole input.
          /// </summary>
          private static rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item ReadReward_Item(rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item obj, ProtoBuf.ProtoReader source)
          {
 int num;
 while ((num = source.ReadFieldHeader()) > 0)
 switch (num)
 {
 case 1:
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 obj.itemId = source.ReadInt32();
 break;
 case 2:
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 obj.itemNum = source.ReadInt32();
 break;
 // Fields other than 1 and 2 are skipped, so an item written with extra fields still yields its id
 // and count.
 default:
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 source.SkipField();
 break;
 }
 // A zero-length sub-item still yields an object. That is exactly what WriteReward_Item produces
 // when itemId and itemNum are both 0.
 if(obj == null) { var tmp = new rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
 return obj;
          }

    }
    #endregion
#pragma warning restore CS1591, CS0612, CS3021, IDE1006

