/*
 * Converts several payment-related response messages, and the reward and goods entries nested
 * inside them, to and from the protobuf wire format using protobuf-net's ProtoWriter and
 * ProtoReader. Each Write method first checks that the object is exactly the expected type, then
 * emits its fields in field-number order, wrapping each nested list item in a length-prefixed
 * sub-item. Each Read method loops over field headers until the current message ends. It creates
 * and registers its object on the first field it sees, and skips field numbers it does not know.
 * List readers call the item reader with a null instance so every entry becomes a new object,
 * while each writer and reader for a list hands the same ProtoWriter or ProtoReader down to the
 * item method between StartSubItem and EndSubItem.
 */
using rennotia;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize9 : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Fills the receipt-status response from the reader: field 1 is errorCode, 2 is orderId, 3 is
  /// payStatus and 4 is goodId. It returns the instance it was given, or a new one when given null.
  /// Fields may arrive in any order, and a repeated field number overwrites the earlier value.
  /// </summary>
  private static global::rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res ReadGS2C_Pay_Get_Appstore_Receipt_Status_Res(global::rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res instance, global::ProtoBuf.ProtoReader reader) {
    int num;
    // ReadFieldHeader returns 0 once the current message or sub-item is used up, which ends the
    // loop; any positive value is a field number to dispatch on.
    while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
      case 1:
        // The object is created lazily on the first field and passed to NoteObject straight away,
        // so the reader knows about it before any of its fields are set.
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.errorCode = reader.ReadInt32(); break;
      case 2:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        global::rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res orderIdOwner = instance;
        // The value is read into a local first so that the check below can decide whether to touch
        // the field at all.
        string orderIdValue = reader.ReadString();
        // A null read leaves whatever orderId the object already had. Any other string, including
        // an empty one, replaces it.
        switch (orderIdValue)
        {
          case null:
            break;
          default:
            orderIdOwner.orderId = orderIdValue;
            break;
        }
        break;
      case 3:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.payStatus = reader.ReadInt32(); break;
      case 4:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.goodId = reader.ReadInt32(); break;
      default:
        // Unknown field numbers still force the object into existence, and SkipField consumes the
        // value by its wire type so the next header lines up.
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.SkipField();
        break;
    }
    // An empty message never enters the switch, so this line still returns a fresh default object
    // rather than null.
    if(instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
    return instance;
  }

  /// <summary>
  /// Writes one reward entry as three varint fields: 1 itemType, 2 itemId and 3 itemNum. It is only
  /// called between a StartSubItem and EndSubItem pair, which supply the length prefix around these
  /// bytes.
  /// </summary>
  private static void WriteCard_Month_Reward_Info(global::rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info instance, global::ProtoBuf.ProtoWriter writer) {
    // Only the exact type passes; a subclass instance throws instead of being written without its
    // extra members. A null instance throws at GetType, so callers must not pass null.
    if (((object)(instance)).GetType() != typeof(global::rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info), ((object)(instance)).GetType());
    int itemType = instance.itemType;
    // All three ints are written even when zero. The tag for field 1 as a varint is (1 << 3) | 0 =
    // 8, so itemType 5 becomes the bytes 8, 5.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(itemType, writer);
    int itemId = instance.itemId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(itemId, writer);
    int itemNum = instance.itemNum;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(itemNum, writer);
  }

  /// <summary>
  /// Reads one reward entry; the list reader passes null, so a new object is created on the first
  /// field or at the end. It stops at the end of the sub-item set up by the caller's StartSubItem.
  /// </summary>
  private static global::rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info ReadCard_Month_Reward_Info(global::rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info instance, global::ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
      case 1:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.itemType = reader.ReadInt32(); break;
      case 2:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.itemId = reader.ReadInt32(); break;
      case 3:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.itemNum = reader.ReadInt32(); break;
      default:
        // Skipping unknown numbers lets a message that carries extra fields still decode the three
        // known ones.
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.SkipField();
        break;
    }
    if(instance == null) { instance = new global::rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
    return instance;
  }

  /// <summary>
  /// Writes the monthly card response: errorCode as field 1, type as field 2 and each reward entry
  /// as a repeated field 3.
  /// </summary>
  private static void WriteGS2C_Pay_Card_Month_Res(global::rennotia.GS2C_Pay_Card_Month_Res instance, global::ProtoBuf.ProtoWriter writer) {
    if (((object)(instance)).GetType() != typeof(global::rennotia.GS2C_Pay_Card_Month_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Pay_Card_Month_Res), ((object)(instance)).GetType());
    // errorCode is written even when 0. Under the protobuf varint rules a negative int32 is
    // sign-extended, so -1 takes ten bytes after its tag.
    int num = instance.errorCode;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
    int type = instance.type;
    // A zero type is left off the wire, so a reader gets whatever value a newly constructed object
    // starts with.
    if (type != default(int)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(type, writer);
    }
    global::System.Collections.Generic.List<global::rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info> list = instance.rewardInfo;
    // A null list and an empty list both write nothing for field 3, and a reader cannot tell them
    // apart.
    if (list != null) {
      global::System.Collections.Generic.List<global::rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info>.Enumerator enumerator = list.GetEnumerator();
      try {
        while (enumerator.MoveNext()) {
          global::rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info item = enumerator.Current;
          {
            // Each entry is its own field 3 record with tag (3 << 3) | 2 = 26, not one packed
            // block, which matches the do-while loop on the reading side.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            // StartSubItem returns a token that EndSubItem must receive for the same item; the
            // writer uses it to place the length prefix in front of the nested bytes.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            WriteCard_Month_Reward_Info(item, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
          }
        }
      }
      finally {
        // Disposing in finally runs even if an item write throws. Changing the list while it is
        // being enumerated makes MoveNext throw.
        enumerator.Dispose();
      }
    }
  }

  /// <summary>
  /// Reads the monthly card response, gathering consecutive field 3 records as reward entries
  /// through ReadCard_Month_Reward_Info.
  /// </summary>
  private static global::rennotia.GS2C_Pay_Card_Month_Res ReadGS2C_Pay_Card_Month_Res(global::rennotia.GS2C_Pay_Card_Month_Res instance, global::ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
      case 1:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Card_Month_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.errorCode = reader.ReadInt32(); break;
      case 2:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Card_Month_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.type = reader.ReadInt32(); break;
      case 3:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Card_Month_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        var list = instance.rewardInfo;
        // The existing list is reused when the object already has one; otherwise a new list is
        // made for this run of entries.
        if(list == null) list = new global::System.Collections.Generic.List<global::rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info>();
        // The field number is captured before the loop so TryReadFieldHeader can match only
        // headers for this same field.
        var fieldNumber = reader.FieldNumber;
        // The first header has already been consumed by ReadFieldHeader, so the body must run once
        // before any further header is tried.
        do
        {
          // StartSubItem reads the length prefix and limits the reader to that many bytes.
          // EndSubItem then checks that the item used them all and restores the outer limit.
          var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          // Passing null makes each entry a new object instead of writing over a previous one.
          var listItem = ReadCard_Month_Reward_Info(null, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          list.Add(listItem);
        } while(reader.TryReadFieldHeader(fieldNumber));
        break;
      default:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Card_Month_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.SkipField();
        break;
    }
    if(instance == null) { instance = new global::rennotia.GS2C_Pay_Card_Month_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
    return instance;
  }

  /// <summary>
  /// Writes the confirm notification: errorCode as field 1, always present, and orderId as field 2
  /// when it is not null.
  /// </summary>
  private static void WriteGS2C_Pay_Confirm_Notify_Res(global::rennotia.GS2C_Pay_Confirm_Notify_Res instance, global::ProtoBuf.ProtoWriter writer) {
    if (((object)(instance)).GetType() != typeof(global::rennotia.GS2C_Pay_Confirm_Notify_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Pay_Confirm_Notify_Res), ((object)(instance)).GetType());
    int num = instance.errorCode;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
    string text = instance.orderId;
    // A null orderId is omitted, but an empty string is still written, as tag 18 followed by
    // length 0.
    switch (text)
    {
      case null:
        break;
      default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        break;
    }
  }

  /// <summary>
  /// Reads the confirm notification; field 1 sets errorCode, field 2 sets orderId, and every other
  /// number is skipped.
  /// </summary>
  private static global::rennotia.GS2C_Pay_Confirm_Notify_Res ReadGS2C_Pay_Confirm_Notify_Res(global::rennotia.GS2C_Pay_Confirm_Notify_Res instance, global::ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
      case 1:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Confirm_Notify_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.errorCode = reader.ReadInt32(); break;
      case 2:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Confirm_Notify_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        global::rennotia.GS2C_Pay_Confirm_Notify_Res orderIdOwner = instance;
        string orderIdValue = reader.ReadString();
        // A null string leaves the previous orderId in place, so a repeated field 2 overwrites the
        // value only when the read returns a string.
        switch (orderIdValue)
        {
          case null:
            break;
          default:
            orderIdOwner.orderId = orderIdValue;
            break;
        }
        break;
      default:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Confirm_Notify_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.SkipField();
        break;
    }
    if(instance == null) { instance = new global::rennotia.GS2C_Pay_Confirm_Notify_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
    return instance;
  }

  /// <summary>
  /// Writes the status response: errorCode always, orderId only when not null, and payStatus only
  /// when not zero.
  /// </summary>
  private static void WriteGS2C_Pay_Get_Dordano_Status_Res(global::rennotia.GS2C_Pay_Get_Dordano_Status_Res instance, global::ProtoBuf.ProtoWriter writer) {
    if (((object)(instance)).GetType() != typeof(global::rennotia.GS2C_Pay_Get_Dordano_Status_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Pay_Get_Dordano_Status_Res), ((object)(instance)).GetType());
    int num = instance.errorCode;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
    string text = instance.orderId;
    switch (text)
    {
      case null:
        break;
      default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        break;
    }
    int payStatus = instance.payStatus;
    // A payStatus of 0 is not written, so on reading it stays at the new object's starting value.
    if (payStatus != default(int)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(payStatus, writer);
    }
  }

  /// <summary>
  /// Reads the status response with the same field numbers as the writer above. Unknown numbers are
  /// skipped, and an empty message still yields a new object.
  /// </summary>
  private static global::rennotia.GS2C_Pay_Get_Dordano_Status_Res ReadGS2C_Pay_Get_Dordano_Status_Res(global::rennotia.GS2C_Pay_Get_Dordano_Status_Res instance, global::ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
      case 1:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Dordano_Status_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.errorCode = reader.ReadInt32(); break;
      case 2:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Dordano_Status_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        global::rennotia.GS2C_Pay_Get_Dordano_Status_Res orderIdOwner = instance;
        string orderIdValue = reader.ReadString();
        switch (orderIdValue)
        {
          case null:
            break;
          default:
            orderIdOwner.orderId = orderIdValue;
            break;
        }
        break;
      case 3:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Dordano_Status_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        // payStatus is read as a plain int32 varint to match WriteInt32 on the writing side.
        instance.payStatus = reader.ReadInt32(); break;
      default:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Dordano_Status_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.SkipField();
        break;
    }
    if(instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Dordano_Status_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
    return instance;
  }

  /// <summary>
  /// Writes one goods entry as fields 1 to 14 in ascending order. It is called by
  /// WriteGS2C_Pay_Get_Goods_Res between StartSubItem and EndSubItem for each list item.
  /// </summary>
  private static void WritePayGoodInfo(global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo instance, global::ProtoBuf.ProtoWriter writer) {
    if (((object)(instance)).GetType() != typeof(global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo), ((object)(instance)).GetType());
    // id is a long written as an int64 varint and is always present, even when 0.
    long num = instance.id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt64(num, writer);
    string text = instance.name;
    switch (text)
    {
      case null:
        break;
      default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        break;
    }
    string summary = instance.summary;
    // summary is the only string here that is dropped when empty as well as when null. The other
    // strings are written whenever they are not null.
    switch (summary)
    {
      case null:
        break;
      default:
        // An empty summary writes no bytes at all, while an empty name writes tag 18 and length 0.
        if(summary != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(summary, writer);
        }
        break;
    }
    string currencyType = instance.currencyType;
    // currencyType and currencyNum are both carried as strings, so any numeric meaning is left to
    // the code that reads them.
    switch (currencyType)
    {
      case null:
        break;
      default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(currencyType, writer);
        break;
    }
    string currencyNum = instance.currencyNum;
    switch (currencyNum)
    {
      case null:
        break;
      default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(currencyNum, writer);
        break;
    }
    string goodsInfo = instance.goodsInfo;
    switch (goodsInfo)
    {
      case null:
        break;
      default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(goodsInfo, writer);
        break;
    }
    string virtualCurrency = instance.virtualCurrency;
    switch (virtualCurrency)
    {
      case null:
        break;
      default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(virtualCurrency, writer);
        break;
    }
    string virtualCurrencyReward = instance.virtualCurrencyReward;
    switch (virtualCurrencyReward)
    {
      case null:
        break;
      default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(virtualCurrencyReward, writer);
        break;
    }
    string commodityStr = instance.commodityStr;
    switch (commodityStr)
    {
      case null:
        break;
      default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(commodityStr, writer);
        break;
    }
    string icon = instance.icon;
    switch (icon)
    {
      case null:
        break;
      default:
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(icon, writer);
        break;
    }
    bool flag = instance.isFirstDouble;
    // isFirstDouble is written only when true, as tag (11 << 3) | 0 = 88 followed by the byte 1;
    // false leaves field 11 off the wire.
    if (flag != default(bool)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
    }
    int payPoint = instance.payPoint;
    // payPoint has no zero check, so field 12 is present in every entry.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(payPoint, writer);
    bool isTimeLimit = instance.isTimeLimit;
    // isTimeLimit is written only when true, as field 13.
    if (isTimeLimit != default(bool)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(isTimeLimit, writer);
    }
    // The TimeLimit member is a separate int from isTimeLimit. It is written as field 14 with tag
    // 112 only when it is not zero.
    int timeLimit = instance.TimeLimit;
    if (timeLimit != default(int)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(timeLimit, writer);
    }
  }

  /// <summary>
  /// Reads one goods entry; the goods list reader passes null, so a new object is created for each
  /// entry. Fields it does not find keep the values of a newly constructed object.
  /// </summary>
  private static global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo ReadPayGoodInfo(global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo instance, global::ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
      case 1:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        // ReadInt64 matches the WriteInt64 used for id on the writing side.
        instance.id = reader.ReadInt64(); break;
      case 2:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo nameOwner = instance;
        string nameValue = reader.ReadString();
        // Each string field follows the same pattern: a null read keeps the current value, and
        // anything else replaces it.
        switch (nameValue)
        {
          case null:
            break;
          default:
            nameOwner.name = nameValue;
            break;
        }
        break;
      case 3:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo summaryOwner = instance;
        string summaryValue = reader.ReadString();
        switch (summaryValue)
        {
          case null:
            break;
          default:
            summaryOwner.summary = summaryValue;
            break;
        }
        break;
      case 4:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo currencyTypeOwner = instance;
        string currencyTypeValue = reader.ReadString();
        switch (currencyTypeValue)
        {
          case null:
            break;
          default:
            currencyTypeOwner.currencyType = currencyTypeValue;
            break;
        }
        break;
      case 5:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo currencyNumOwner = instance;
        string currencyNumValue = reader.ReadString();
        switch (currencyNumValue)
        {
          case null:
            break;
          default:
            currencyNumOwner.currencyNum = currencyNumValue;
            break;
        }
        break;
      case 6:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo goodsInfoOwner = instance;
        string goodsInfoValue = reader.ReadString();
        switch (goodsInfoValue)
        {
          case null:
            break;
          default:
            goodsInfoOwner.goodsInfo = goodsInfoValue;
            break;
        }
        break;
      case 7:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo virtualCurrencyOwner = instance;
        string virtualCurrencyValue = reader.ReadString();
        switch (virtualCurrencyValue)
        {
          case null:
            break;
          default:
            virtualCurrencyOwner.virtualCurrency = virtualCurrencyValue;
            break;
        }
        break;
      case 8:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo virtualCurrencyRewardOwner = instance;
        string virtualCurrencyRewardValue = reader.ReadString();
        switch (virtualCurrencyRewardValue)
        {
          case null:
            break;
          default:
            virtualCurrencyRewardOwner.virtualCurrencyReward = virtualCurrencyRewardValue;
            break;
        }
        break;
      case 9:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo commodityStrOwner = instance;
        string commodityStrValue = reader.ReadString();
        switch (commodityStrValue)
        {
          case null:
            break;
          default:
            commodityStrOwner.commodityStr = commodityStrValue;
            break;
        }
        break;
      case 10:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo iconOwner = instance;
        string iconValue = reader.ReadString();
        switch (iconValue)
        {
          case null:
            break;
          default:
            iconOwner.icon = iconValue;
            break;
        }
        break;
      case 11:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        // ReadBoolean turns a varint into a bool, so the single byte 1 written for true reads back
        // as true.
        instance.isFirstDouble = reader.ReadBoolean(); break;
      case 12:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        // payPoint is read as a plain int32 varint.
        instance.payPoint = reader.ReadInt32(); break;
      case 13:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.isTimeLimit = reader.ReadBoolean(); break;
      case 14:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        // Field 14 feeds TimeLimit, not isTimeLimit, which comes from field 13.
        instance.TimeLimit = reader.ReadInt32(); break;
      default:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        // SkipField keeps the reader aligned when an entry carries field numbers beyond 14.
        reader.SkipField();
        break;
    }
    if(instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
    return instance;
  }

  /// <summary>
  /// Writes the goods response: errorCode as field 1, then each entry of goods as a repeated,
  /// length-prefixed field 2.
  /// </summary>
  private static void WriteGS2C_Pay_Get_Goods_Res(global::rennotia.GS2C_Pay_Get_Goods_Res instance, global::ProtoBuf.ProtoWriter writer) {
    if (((object)(instance)).GetType() != typeof(global::rennotia.GS2C_Pay_Get_Goods_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Pay_Get_Goods_Res), ((object)(instance)).GetType());
    int num = instance.errorCode;
    // errorCode has no zero check and is always written.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
    global::System.Collections.Generic.List<global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo> list = instance.goods;
    if (list != null) {
      global::System.Collections.Generic.List<global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo>.Enumerator enumerator = list.GetEnumerator();
      try {
        while (enumerator.MoveNext()) {
          global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo item = enumerator.Current;
          {
            // Each goods entry gets its own tag 18, since field 2 uses the String wire type, with
            // the length added by the sub-item token below.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            WritePayGoodInfo(item, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
          }
        }
      }
      finally {
        // The enumerator is disposed even if writing an entry throws part way through the list.
        enumerator.Dispose();
      }
    }
  }

  /// <summary>
  /// Reads the goods response, taking runs of field 2 records as goods entries through
  /// ReadPayGoodInfo.
  /// </summary>
  private static global::rennotia.GS2C_Pay_Get_Goods_Res ReadGS2C_Pay_Get_Goods_Res(global::rennotia.GS2C_Pay_Get_Goods_Res instance, global::ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
      case 1:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Goods_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.errorCode = reader.ReadInt32(); break;
      case 2:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Goods_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        var goodsList = instance.goods;
        // An existing goods list on the instance is reused; otherwise a new list is made for this
        // run of field 2 records.
        if(goodsList == null) goodsList = new global::System.Collections.Generic.List<global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo>();
        // Capturing the field number lets the loop keep going while headers for the same field
        // follow one another.
        var fieldNumber = reader.FieldNumber;
        do
        {
          var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          // Each entry is read with a null instance, so every goods entry is a separate object
          // even when the values are the same.
          var listItem = ReadPayGoodInfo(null, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          goodsList.Add(listItem);
        } while(reader.TryReadFieldHeader(fieldNumber));
        break;
      default:
        if (instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Goods_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.SkipField();
        break;
    }
    // A zero-length message still returns a new response object, never null.
    if(instance == null) { instance = new global::rennotia.GS2C_Pay_Get_Goods_Res(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
    return instance;
  }

}
