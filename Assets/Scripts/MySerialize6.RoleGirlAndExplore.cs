public sealed partial class MySerialize6 : ProtoBuf.Meta.TypeModel
 {
   /// <summary>
   /// Serializes one Explore_Fall into dest as protobuf fields 1 to 15, in ascending field order.
   /// Integer fields equal to zero are left out, so an instance whose counters are all zero and
   /// whose item list is null writes no bytes at all. The caller must already have opened the
   /// enclosing sub-item. Each nested list entry is written by WriteItemList inside its own
   /// sub-item.
   /// </summary>
   private static void WriteExplore_Fall(rennotia.Explore_Fall obj, ProtoBuf.ProtoWriter
                                        dest)
   {
     // Only the exact Explore_Fall type is accepted. A derived instance makes
     // ThrowUnexpectedSubtype throw instead of being written with only the base layout, because
     // this method knows no other field set.
     if(object.ReferenceEquals(obj.GetType(),
                              typeof(rennotia.Explore_Fall)) == false) ProtoBuf.Meta.TypeModel
                                     .ThrowUnexpectedSubtype(typeof(rennotia.Explore_Fall),
                                                            obj.GetType());
     // Zero is the protobuf default, so it is not sent. When the bytes are later read by merging
     // into an existing instance, that instance keeps its earlier value for any field that was
     // zero here.
     int num = obj.money;
     if(num != 0)
     {
      // The header packs field number and wire type as (1 << 3) | 0 = 8. The value follows as a
      // varint. For example, money = 300 is encoded as the bytes 08 AC 02.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num,
                                     dest);
     };
     // The same local num is reused for every int field. Each block reads, tests and writes one
     // member before the next is loaded.
     num = obj.ingot;
     if(num != 0)
     {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num,
                                     dest);
     };
     num = obj.oil;
     if(num != 0)
     {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num,
                                     dest);
     };
     num = obj.technology;
     if(num != 0)
     {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num,
                                     dest);
     };
     num = obj.exp;
     if(num != 0)
     {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num,
                                     dest);
     };
     // Field 6 is the last scalar before the repeated list. Keeping this order puts the output in
     // ascending field-number order.
     num = obj.honour;
     if(num != 0)
     {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num,
                                     dest);
     };
     // Field 7 is repeated. Every element gets its own field-7 header and a length-delimited body
     // rather than one packed block. A null list and an empty list both write nothing, so a reader
     // cannot tell them apart.
     System.Collections.Generic.List<rennotia.Explore_Fall.ItemList> itemlist = obj .itemList;
     if(itemlist != null)
     {
      System.Collections.Generic.List<rennotia.Explore_Fall.ItemList> items = itemlist;
      // The List enumerator is a struct, taken here so it can be disposed explicitly in the
      // finally block below.
      System.Collections.Generic.List<rennotia.Explore_Fall.ItemList>.Enumerator enumerator =
                                    items .GetEnumerator();
      try
      {
       while(enumerator.MoveNext() == true)
       {
        rennotia.Explore_Fall.ItemList itemlist1 = enumerator.Current;
        // WireType.String means length-delimited. Here it carries a nested message, not text.
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
        // StartSubItem returns a token, and the matching EndSubItem must get that same token so
        // the writer can fill in the body's length once it is known. Unpaired or swapped tokens
        // leave the length prefix wrong.
        ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(itemlist1,
                                                dest);
        // WriteItemList writes only the element's own fields. The header and the length framing
        // come from the surrounding calls.
        WriteItemList(itemlist1, dest);
        ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
       };
      }
      finally
      {
       // Runs even if WriteItemList throws, so the enumerator is always released.
       enumerator.Dispose();
      };
     };
     // The total counters, fields 8 to 13, follow the list to keep ascending field order. They use
     // the same skip-on-zero rule as fields 1 to 6.
     num = obj.totalMoney;
     if(num != 0)
     {
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num,
                                     dest);
     };
     num = obj.totalIngot;
     if(num != 0)
     {
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num,
                                     dest);
     };
     num = obj.totalOil;
     if(num != 0)
     {
      ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num,
                                     dest);
     };
     num = obj.totalTechnology;
     if(num != 0)
     {
      ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num,
                                     dest);
     };
     num = obj.totalExp;
     if(num != 0)
     {
      ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num,
                                     dest);
     };
     num = obj.totalHonour;
     if(num != 0)
     {
      ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num,
                                     dest);
     };
     // Fields 14 and 15 close the message. Both are omitted when zero, like every other int here.
     num = obj.totalDropItemNum;
     if(num != 0)
     {
      ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num,
                                     dest);
     };
     num = obj.dropItemNum;
     if(num != 0)
     {
      ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num,
                                     dest);
     };
   }
   /// <summary>
   /// Reads Explore_Fall fields from source until ReadFieldHeader returns 0, which marks the end of
   /// the current sub-item or stream. If obj is non-null, the fields are merged into it. Otherwise
   /// an instance is created as soon as the first field arrives, or after the loop if none do. The
   /// result is therefore never null.
   /// </summary>
   private static rennotia.Explore_Fall ReadExplore_Fall(rennotia.Explore_Fall obj,
                                                   ProtoBuf.ProtoReader source)
   {
     int fieldNumber;
     // Fields may arrive in any order and any number of times. Each one is dispatched by its
     // number.
     while((fieldNumber = source.ReadFieldHeader()) > 0)
       if(fieldNumber == 1)
       {
        // Lazy creation: the instance is built and passed to NoteObject on the reader before any
        // of its fields are assigned. Every branch repeats this guard because any field may come
        // first.
        if(obj == null)
        {
         rennotia.Explore_Fall explore_Fall1 = new rennotia.Explore_Fall();
         ProtoBuf.ProtoReader.NoteObject(explore_Fall1, source);
         obj = explore_Fall1;
        };
        // A repeated scalar overwrites the earlier one. If field 1 arrives as 5 and then as 9,
        // money ends as 9.
        obj.money = source.ReadInt32();
       }
       else if(fieldNumber == 2)
       {
        if(obj == null)
        {
         rennotia.Explore_Fall explore_Fall2 = new rennotia.Explore_Fall();
         ProtoBuf.ProtoReader.NoteObject(explore_Fall2, source);
         obj = explore_Fall2;
        };
        obj.ingot = source.ReadInt32();
       }
       else if(fieldNumber == 3)
       {
        if(obj == null)
        {
         rennotia.Explore_Fall explore_Fall3 = new rennotia.Explore_Fall();
         ProtoBuf.ProtoReader.NoteObject(explore_Fall3, source);
         obj = explore_Fall3;
        };
        obj.oil = source.ReadInt32();
       }
       else if(fieldNumber == 4)
       {
        if(obj == null)
        {
         rennotia.Explore_Fall explore_Fall4 = new rennotia.Explore_Fall();
         ProtoBuf.ProtoReader.NoteObject(explore_Fall4, source);
         obj = explore_Fall4;
        };
        obj.technology = source.ReadInt32();
       }
       else if(fieldNumber == 5)
       {
        if(obj == null)
        {
         rennotia.Explore_Fall explore_Fall5 = new rennotia.Explore_Fall();
         ProtoBuf.ProtoReader.NoteObject(explore_Fall5, source);
         obj = explore_Fall5;
        };
        obj.exp = source.ReadInt32();
       }
       else if(fieldNumber == 6)
       {
        if(obj == null)
        {
         rennotia.Explore_Fall explore_Fall6 = new rennotia.Explore_Fall();
         ProtoBuf.ProtoReader.NoteObject(explore_Fall6, source);
         obj = explore_Fall6;
        };
        obj.honour = source.ReadInt32();
       }
       else if(fieldNumber == 7)
       {
        // The repeated item list (field 7) also goes through the lazy-creation guard first.
        if(obj == null)
        {
         rennotia.Explore_Fall explore_Fall7 = new rennotia.Explore_Fall();
         ProtoBuf.ProtoReader.NoteObject(explore_Fall7, source);
         obj = explore_Fall7;
        };
        // Elements are appended to the list the object already holds, so reading into an existing
        // instance adds to its items and does not replace them.
        System.Collections.Generic.List<rennotia.Explore_Fall.ItemList> list1 = obj .itemList;
        if(list1 == null) list1 = new System.Collections.Generic.List<rennotia.Explore_Fall
                                       .ItemList>();
        // Remembers the current field number, 7, so the loop below can tell whether the next
        // header belongs to the same repeated field.
        int num = source.FieldNumber;
        // The do-while reads one element, then TryReadFieldHeader(num) consumes the next header
        // only if it carries the same number. With headers 7, 7, 8, two items are added. The loop
        // then stops, and field 8 is handled by the outer while.
        do
        {
         System.Collections.Generic.List<rennotia.Explore_Fall.ItemList> list2 = list1;
         ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
         // Passing null makes each element a new object rather than a merge into a shared one.
         rennotia.Explore_Fall.ItemList itemlist = ReadItemList(null,
                                           source);
         // Closes the element's length-delimited region and returns the reader to the enclosing
         // message.
         ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
         list2.Add(itemlist);
        }
        while(source.TryReadFieldHeader(num) == true);
       }
       else if(fieldNumber == 8)
       {
        if(obj == null)
        {
         rennotia.Explore_Fall explore_Fall8 = new rennotia.Explore_Fall();
         ProtoBuf.ProtoReader.NoteObject(explore_Fall8, source);
         obj = explore_Fall8;
        };
        // From field 8 on, the totals follow the same pattern: create if needed, then overwrite
        // with the latest value.
        obj.totalMoney = source.ReadInt32();
       }
       else if(fieldNumber == 9)
       {
        if(obj == null)
        {
         rennotia.Explore_Fall explore_Fall9 = new rennotia.Explore_Fall();
         ProtoBuf.ProtoReader.NoteObject(explore_Fall9, source);
         obj = explore_Fall9;
        };
        obj.totalIngot = source.ReadInt32();
       }
       else if(fieldNumber == 10)
       {
        if(obj == null)
        {
         rennotia.Explore_Fall explore_Fall10 = new rennotia.Explore_Fall();
         ProtoBuf.ProtoReader.NoteObject(explore_Fall10, source);
         obj = explore_Fall10;
        };
        obj.totalOil = source.ReadInt32();
       }
       else if(fieldNumber == 11)
       {
        if(obj == null)
        {
         rennotia.Explore_Fall explore_Fall11 = new rennotia.Explore_Fall();
         ProtoBuf.ProtoReader.NoteObject(explore_Fall11, source);
         obj = explore_Fall11;
        };
        obj.totalTechnology = source.ReadInt32();
       }
       else if(fieldNumber == 12)
       {
        if(obj == null)
        {
         rennotia.Explore_Fall explore_Fall12 = new rennotia.Explore_Fall();
         ProtoBuf.ProtoReader.NoteObject(explore_Fall12, source);
         obj = explore_Fall12;
        };
        obj.totalExp = source.ReadInt32();
       }
       else if(fieldNumber == 13)
       {
        if(obj == null)
        {
         rennotia.Explore_Fall explore_Fall13 = new rennotia.Explore_Fall();
         ProtoBuf.ProtoReader.NoteObject(explore_Fall13, source);
         obj = explore_Fall13;
        };
        obj.totalHonour = source.ReadInt32();
       }
       else if(fieldNumber == 14)
       {
        if(obj == null)
        {
         rennotia.Explore_Fall explore_Fall14 = new rennotia.Explore_Fall();
         ProtoBuf.ProtoReader.NoteObject(explore_Fall14, source);
         obj = explore_Fall14;
        };
        obj.totalDropItemNum = source.ReadInt32();
       }
       else if(fieldNumber == 15)
       {
        if(obj == null)
        {
         rennotia.Explore_Fall explore_Fall15 = new rennotia.Explore_Fall();
         ProtoBuf.ProtoReader.NoteObject(explore_Fall15, source);
         obj = explore_Fall15;
        };
        // Field 15 is the highest number handled. Anything above it falls to the else branch.
        obj.dropItemNum = source.ReadInt32();
       }
       else
       {
        // Unknown field numbers are skipped with SkipField, so data carrying extra fields still
        // reads. An instance is still created, so the result stays non-null.
        if(obj == null)
        {
         rennotia.Explore_Fall explore_Fall16 = new rennotia.Explore_Fall();
         ProtoBuf.ProtoReader.NoteObject(explore_Fall16, source);
         obj = explore_Fall16;
        };
        source.SkipField();
       };
     // Reached when the body held no fields at all, for example an empty sub-item. An empty
     // Explore_Fall is returned instead of null.
     if(obj == null)
     {
      rennotia.Explore_Fall explore_Fall17 = new rennotia.Explore_Fall();
      ProtoBuf.ProtoReader.NoteObject(explore_Fall17, source);
      obj = explore_Fall17;
     };
     return obj;
   }
   /// <summary>
   /// Serializes one Role_Girl as fields 1 to 12. roleGirlId is always written. The other ints are
   /// skipped when zero, except generalListId, which is skipped only at -1. Single nested messages
   /// (5, 6, 8, 9, 11) are written only when non-null, and lists (7, 10, 12) write one entry per
   /// element. Each nested value is delegated to its own Write method inside a sub-item.
   /// </summary>
   private static void WriteRole_Girl(rennotia.Role_Girl obj, ProtoBuf.ProtoWriter
                                                            dest)
   {
     // The exact-type check rejects subclasses by throwing, the same as for Explore_Fall.
     if(object.ReferenceEquals(obj.GetType(), typeof(rennotia.Role_Girl))
                                       == false) ProtoBuf.Meta.TypeModel
                                     .ThrowUnexpectedSubtype(typeof(rennotia.Role_Girl),
                                                            obj.GetType());
     // Field 1 has no default check, so it is emitted even when roleGirlId is 0, and every
     // serialized Role_Girl carries an id.
     long num1 = obj.roleGirlId;
     ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
     ProtoBuf.ProtoWriter.WriteInt64(num1, dest);
     int num2 = obj.roleCurrentLife;
     if(num2 != 0)
     {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num2,
                                     dest);
     };
     // num2 is reused for both int fields, 2 and 3. Each is omitted when zero.
     num2 = obj.evolutionLevel;
     if(num2 != 0)
     {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num2,
                                     dest);
     };
     // num1 is reused for the second long. Its omitted value is -1, not zero. generalListId = 0 is
     // written, while -1 writes nothing and leaves the reader's current value in place.
     num1 = obj.generalListId;
     if(num1 != -1L)
     {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt64(num1,
                                     dest);
     };
     // Written only when present. A null reference produces no field 5, so the reader keeps
     // whatever roleGirlBase it already had.
     rennotia.Role_Girl.Role_Girl_Base roleGirlBase = obj.roleGirlBase;
     if(roleGirlBase != null)
     {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(roleGirlBase,
                                     dest);
      WriteRole_Girl_Base(roleGirlBase, dest);
      ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
     };
     rennotia.Role_Girl.Role_Girl_Property roleGirlProperty = obj.roleGirlProperty;
     if(roleGirlProperty != null)
     {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(roleGirlProperty,
                                     dest);
      WriteRole_Girl_Property(roleGirlProperty, dest);
      ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
     };
     // Equipment entries go out as repeated field 7, one header and sub-item per Item_Pack,
     // encoded by WriteItem_Pack.
     System.Collections.Generic.List<rennotia.Item_Pack> itemPackList = obj
                                    .roleGirlEquipmentList;
     if(itemPackList != null)
     {
      System.Collections.Generic.List<rennotia.Item_Pack> equipment = itemPackList;
      System.Collections.Generic.List<rennotia.Item_Pack>.Enumerator equipmentEnumerator =
                                    equipment .GetEnumerator();
      try
      {
       while(equipmentEnumerator.MoveNext() == true)
       {
        rennotia.Item_Pack itemPack = equipmentEnumerator.Current;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(itemPack,
                                                dest);
        WriteItem_Pack(itemPack, dest);
        ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
       };
      }
      finally
      {
       // Disposes the equipment enumerator even if WriteItem_Pack throws.
       equipmentEnumerator.Dispose();
      };
     };
     // Fields 8 and 9 follow the same null-skip pattern as field 5.
     rennotia.Role_Girl.Role_Girl_Dating roleGirlDating = obj.roleGirlDating;
     if(roleGirlDating != null)
     {
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(roleGirlDating,
                                     dest);
      WriteRole_Girl_Dating(roleGirlDating, dest);
      ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
     };
     rennotia.Role_Girl.Role_Girl_Flower roleGirlFlower = obj.roleGirlFlower;
     if(roleGirlFlower != null)
     {
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(roleGirlFlower,
                                     dest);
      WriteRole_Girl_Flower(roleGirlFlower, dest);
      ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
     };
     // Suits are repeated field 10. A null or empty list writes nothing.
     System.Collections.Generic.List<rennotia.Role_Girl.Role_Girl_Suit> suits = obj
                                    .suits;
     if(suits != null)
     {
      System.Collections.Generic.List<rennotia.Role_Girl.Role_Girl_Suit> suitItems = suits;
      System.Collections.Generic.List<rennotia.Role_Girl.Role_Girl_Suit>.Enumerator suitEnumerator =
                                    suitItems .GetEnumerator();
      try
      {
       while(suitEnumerator.MoveNext() == true)
       {
        rennotia.Role_Girl.Role_Girl_Suit role_Girl_Suit1 = suitEnumerator.Current;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(role_Girl_Suit1,
                                                dest);
        WriteRole_Girl_Suit(role_Girl_Suit1, dest);
        ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
       };
      }
      finally
      {
       suitEnumerator.Dispose();
      };
     };
     // Field 11 is a single nested message, skipped when null.
     rennotia.Role_Girl.Role_Girl_Dream dreamInfo = obj.dreamInfo;
     if(dreamInfo != null)
     {
      ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(dreamInfo,
                                     dest);
      WriteRole_Girl_Dream(dreamInfo, dest);
      ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
     };
     System.Collections.Generic.List<rennotia.Role_Girl.PowerLoveInfo> powerLoveInfo = obj
                                    .powerLoveInfo;
     // powerLoveInfo is the last field, so returning here only skips field 12. Any field added
     // after this point would be skipped too whenever the list is null.
     if(powerLoveInfo == null) return;
     System.Collections.Generic.List<rennotia.Role_Girl.PowerLoveInfo> loveItems = powerLoveInfo;
     System.Collections.Generic.List<rennotia.Role_Girl.PowerLoveInfo>.Enumerator loveEnumerator =
                                   loveItems .GetEnumerator();
     try
     {
      // Each PowerLoveInfo becomes its own field-12 entry. The try/finally disposes the enumerator
      // on every path.
      while(loveEnumerator.MoveNext() == true)
      {
       rennotia.Role_Girl.PowerLoveInfo powerLoveInfo1 = loveEnumerator.Current;
       ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
       ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(
                                       powerLoveInfo1, dest);
       WritePowerLoveInfo(powerLoveInfo1, dest);
       ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
      };
     }
     finally
     {
      loveEnumerator.Dispose();
     };
   }
   /// <summary>
   /// Reads Role_Girl fields until the end marker, merging into obj when it is given and otherwise
   /// creating it lazily. It never returns null. Nested messages are merged into the existing child
   /// objects, and repeated fields append to the existing lists.
   /// </summary>
   private static rennotia.Role_Girl ReadRole_Girl(rennotia.Role_Girl obj, ProtoBuf.ProtoReader
                                            source)
   {
     int fieldNumber;
     while((fieldNumber = source.ReadFieldHeader()) > 0)
       if(fieldNumber == 1)
       {
        if(obj == null)
        {
         rennotia.Role_Girl role_Girl1 = new rennotia.Role_Girl();
         ProtoBuf.ProtoReader.NoteObject(role_Girl1, source);
         obj = role_Girl1;
        };
        // Field 1 uses ReadInt64 to match the WriteInt64 on the writing side. A later field 1
        // overwrites an earlier one.
        obj.roleGirlId = source.ReadInt64();
       }
       else if(fieldNumber == 2)
       {
        if(obj == null)
        {
         rennotia.Role_Girl role_Girl2 = new rennotia.Role_Girl();
         ProtoBuf.ProtoReader.NoteObject(role_Girl2, source);
         obj = role_Girl2;
        };
        obj.roleCurrentLife = source.ReadInt32();
       }
       else if(fieldNumber == 3)
       {
        if(obj == null)
        {
         rennotia.Role_Girl role_Girl3 = new rennotia.Role_Girl();
         ProtoBuf.ProtoReader.NoteObject(role_Girl3, source);
         obj = role_Girl3;
        };
        obj.evolutionLevel = source.ReadInt32();
       }
       else if(fieldNumber == 4)
       {
        if(obj == null)
        {
         rennotia.Role_Girl role_Girl4 = new rennotia.Role_Girl();
         ProtoBuf.ProtoReader.NoteObject(role_Girl4, source);
         obj = role_Girl4;
        };
        // generalListId is set only when field 4 is present. Since the writer omits -1, an absent
        // field leaves the current value, which is not necessarily -1.
        obj.generalListId = source.ReadInt64();
       }
       else if(fieldNumber == 5)
       {
        if(obj == null)
        {
         rennotia.Role_Girl role_Girl5 = new rennotia.Role_Girl();
         ProtoBuf.ProtoReader.NoteObject(role_Girl5, source);
         obj = role_Girl5;
        };
        // Holds the target object so the nested result can be assigned after the sub-item closes.
        rennotia.Role_Girl role_Girl6 = obj;
        // The current roleGirlBase is passed in so the nested read can merge into it instead of
        // discarding it.
        rennotia.Role_Girl.Role_Girl_Base role_Girl_Base1 = obj.roleGirlBase;
        // The nested body is length-delimited. StartSubItem limits the nested read to that length,
        // and EndSubItem with the same token restores the outer message.
        ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
        rennotia.Role_Girl.Role_Girl_Base role_Girl_Base2 = ReadRole_Girl_Base(role_Girl_Base1,
                                                       source);
        ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
        // Assigned only when the nested read returns a value, so a null result never clears an
        // existing base.
        if(role_Girl_Base2 != null) role_Girl6.roleGirlBase = role_Girl_Base2;
       }
       else if(fieldNumber == 6)
       {
        if(obj == null)
        {
         rennotia.Role_Girl role_Girl7 = new rennotia.Role_Girl();
         ProtoBuf.ProtoReader.NoteObject(role_Girl7, source);
         obj = role_Girl7;
        };
        rennotia.Role_Girl role_Girl8 = obj;
        rennotia.Role_Girl.Role_Girl_Property roleGirlProperty1 = obj.roleGirlProperty;
        ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
        rennotia.Role_Girl.Role_Girl_Property roleGirlProperty2 = ReadRole_Girl_Property(roleGirlProperty1
                                                            , source);
        ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
        // Same merge-then-assign rule for roleGirlProperty: a null result leaves the field
        // unchanged.
        if(roleGirlProperty2 != null) role_Girl8.roleGirlProperty = roleGirlProperty2;
       }
       else if(fieldNumber == 7)
       {
        if(obj == null)
        {
         rennotia.Role_Girl role_Girl9 = new rennotia.Role_Girl();
         ProtoBuf.ProtoReader.NoteObject(role_Girl9, source);
         obj = role_Girl9;
        };
        // Equipment entries are appended to the existing list, so merging into a populated object
        // grows the list.
        System.Collections.Generic.List<rennotia.Item_Pack> list1 = obj.roleGirlEquipmentList;
        if(list1 == null) list1 = new System.Collections.Generic.List<rennotia.Item_Pack>();
        // Captures field 7, so consecutive equipment headers are consumed inside this branch.
        int num = source.FieldNumber;
        do
        {
         System.Collections.Generic.List<rennotia.Item_Pack> list2 = list1;
         ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
         // Each Item_Pack is read fresh by passing null, never merged into a previous element.
         rennotia.Item_Pack item_Pack1 = ReadItem_Pack(null, source);
         ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
         list2.Add(item_Pack1);
        }
        while(source.TryReadFieldHeader(num) == true);
       }
       else if(fieldNumber == 8)
       {
        if(obj == null)
        {
         rennotia.Role_Girl role_Girl10 = new rennotia.Role_Girl();
         ProtoBuf.ProtoReader.NoteObject(role_Girl10, source);
         obj = role_Girl10;
        };
        rennotia.Role_Girl role_Girl11 = obj;
        rennotia.Role_Girl.Role_Girl_Dating roleGirlDating1 = obj
                                      .roleGirlDating;
        // Token for the dating sub-item. It must be handed back to EndSubItem below.
        ProtoBuf.SubItemToken subItem9 = ProtoBuf.ProtoReader.StartSubItem(source);
        rennotia.Role_Girl.Role_Girl_Dating roleGirlDating2 = ReadRole_Girl_Dating(roleGirlDating1
                                                        , source);
        ProtoBuf.ProtoReader.EndSubItem(subItem9, source);
        // Keeps the existing roleGirlDating if the nested read yields null.
        if(roleGirlDating2 != null) role_Girl11.roleGirlDating = roleGirlDating2;
       }
       else if(fieldNumber == 9)
       {
        if(obj == null)
        {
         rennotia.Role_Girl role_Girl12 = new rennotia.Role_Girl();
         ProtoBuf.ProtoReader.NoteObject(role_Girl12, source);
         obj = role_Girl12;
        };
        rennotia.Role_Girl role_Girl13 = obj;
        rennotia.Role_Girl.Role_Girl_Flower roleGirlFlower1 = obj.roleGirlFlower;
        ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
        rennotia.Role_Girl.Role_Girl_Flower roleGirlFlower2 = ReadRole_Girl_Flower(roleGirlFlower1
                                                        , source);
        ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
        // Same rule for the flower sub-message.
        if(roleGirlFlower2 != null) role_Girl13.roleGirlFlower = roleGirlFlower2;
       }
       else if(fieldNumber == 10)
       {
        if(obj == null)
        {
         rennotia.Role_Girl role_Girl14 = new rennotia.Role_Girl();
         ProtoBuf.ProtoReader.NoteObject(role_Girl14, source);
         obj = role_Girl14;
        };
        // Suits follow the same append behavior as equipment, with field number 10 held for the
        // repeat check.
        System.Collections.Generic.List<rennotia.Role_Girl.Role_Girl_Suit> list3 = obj
                                       .suits;
        if(list3 == null) list3 = new System.Collections.Generic.List<rennotia.Role_Girl.Role_Girl_Suit>
                                 ();
        int num = source.FieldNumber;
        do
        {
         System.Collections.Generic.List<rennotia.Role_Girl.Role_Girl_Suit> list4 = list3;
         ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
         // Each suit is a new object, not a merge target.
         rennotia.Role_Girl.Role_Girl_Suit role_Girl_Suit1 = ReadRole_Girl_Suit(null, source);
         ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
         list4.Add(role_Girl_Suit1);
        }
        while(source.TryReadFieldHeader(num) == true);
       }
       else if(fieldNumber == 11)
       {
        if(obj == null)
        {
         rennotia.Role_Girl role_Girl15 = new rennotia.Role_Girl();
         ProtoBuf.ProtoReader.NoteObject(role_Girl15, source);
         obj = role_Girl15;
        };
        rennotia.Role_Girl role_Girl16 = obj;
        rennotia.Role_Girl.Role_Girl_Dream dreamInfo1 = obj.dreamInfo;
        ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
        // The existing dreamInfo is handed in for merging, and the result is assigned only if
        // non-null.
        rennotia.Role_Girl.Role_Girl_Dream dreamInfo2 = ReadRole_Girl_Dream(dreamInfo1, source);
        ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
        if(dreamInfo2 != null) role_Girl16.dreamInfo = dreamInfo2;
       }
       else if(fieldNumber == 12)
       {
        if(obj == null)
        {
         rennotia.Role_Girl role_Girl17 = new rennotia.Role_Girl();
         ProtoBuf.ProtoReader.NoteObject(role_Girl17, source);
         obj = role_Girl17;
        };
        // PowerLoveInfo entries are appended to the current list, and consecutive field-12 headers
        // are read in one pass.
        System.Collections.Generic.List<rennotia.Role_Girl.PowerLoveInfo> list5 = obj
                                       .powerLoveInfo;
        if(list5 == null) list5 = new System.Collections.Generic.List<rennotia.Role_Girl
                                 .PowerLoveInfo>();
        int num = source.FieldNumber;
        do
        {
         System.Collections.Generic.List<rennotia.Role_Girl.PowerLoveInfo> list6 = list5;
         ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
         rennotia.Role_Girl.PowerLoveInfo powerLoveInfo1 = ReadPowerLoveInfo(null, source);
         ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
         list6.Add(powerLoveInfo1);
        }
        while(source.TryReadFieldHeader(num) == true);
       }
       else
       {
        // Unknown fields are skipped and still force creation of the instance.
        if(obj == null)
        {
         rennotia.Role_Girl role_Girl18 = new rennotia.Role_Girl();
         ProtoBuf.ProtoReader.NoteObject(role_Girl18, source);
         obj = role_Girl18;
        };
        source.SkipField();
       };
     // An empty body still yields a new Role_Girl rather than null.
     if(obj == null)
     {
      rennotia.Role_Girl role_Girl19 = new rennotia.Role_Girl();
      ProtoBuf.ProtoReader.NoteObject(role_Girl19, source);
      obj = role_Girl19;
     };
     return obj;
   }
   /// <summary>
   /// Serializes a Player_Role_Base as fields 1 to 7. Fields 1, 2 and 5 are always written,
   /// including zero values, unlike the zero-skipping ints in Explore_Fall. Null strings are
   /// omitted, and cyUserId is also omitted when it is empty.
   /// </summary>
   private static void WritePlayer_Role_Base(rennotia.Player_Role.Player_Role_Base
                                            obj, ProtoBuf.ProtoWriter dest)
   {
     if(object.ReferenceEquals(obj.GetType(), typeof(rennotia.Player_Role
                               .Player_Role_Base)) == false) ProtoBuf.Meta.TypeModel
                                     .ThrowUnexpectedSubtype(typeof(rennotia.Player_Role
                                                                   .Player_Role_Base),
                                                            obj.GetType());
     // campId has no default check, so 0 is still sent, and a reader merging into an existing
     // object always gets campId overwritten.
     int num1 = obj.campId;
     ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
     ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
     // countryId reuses num1 and is likewise written unconditionally.
     num1 = obj.countryId;
     ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
     ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
     // Only null skips the name. An empty admiralName is still written, as a zero-length field 3.
     string admiralName = obj.admiralName;
     if(admiralName != null)
     {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(admiralName, dest);
     };
     // admiralAvatar follows the same null-only rule as admiralName.
     string admiralAvatar = obj.admiralAvatar;
     if(admiralAvatar != null)
     {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(admiralAvatar, dest);
     };
     // admiralGender, field 5, is always written, the same as fields 1 and 2.
     num1 = obj.admiralGender;
     ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
     ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
     // roleName, field 6, is omitted only when null.
     string roleName = obj.roleName;
     if(roleName != null)
     {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(roleName, dest);
     };
     string cyUserId = obj.cyUserId;
     if(cyUserId != null)
     {
      // cyUserId is the one string also dropped when empty. A value of "" is therefore not
      // transmitted, and the reader keeps whatever cyUserId its target already held.
      if((cyUserId == "") == false)
      {
       ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
       ProtoBuf.ProtoWriter.WriteString(cyUserId, dest);
      }
     };
   }
   /// <summary>
   /// Reads Player_Role_Base fields until the end marker, merging into obj when given and otherwise
   /// creating it on the first field. Strings are assigned only when the reader returns non-null.
   /// The result is never null.
   /// </summary>
   private static rennotia.Player_Role.Player_Role_Base ReadPlayer_Role_Base(rennotia.Player_Role
                                                                      .Player_Role_Base obj, ProtoBuf.ProtoReader source)
   {
     int fieldNumber;
     while((fieldNumber = source.ReadFieldHeader()) > 0)
       if(fieldNumber == 1)
       {
        if(obj == null)
        {
         rennotia.Player_Role.Player_Role_Base player_Role_Base1 = new rennotia.Player_Role
                                               .Player_Role_Base();
         ProtoBuf.ProtoReader.NoteObject(player_Role_Base1, source);
         obj = player_Role_Base1;
        };
        // campId is overwritten by each field-1 occurrence. The last one wins.
        obj.campId = source.ReadInt32();
       }
       else if(fieldNumber == 2)
       {
        if(obj == null)
        {
         rennotia.Player_Role.Player_Role_Base player_Role_Base2 = new rennotia.Player_Role
                                               .Player_Role_Base();
         ProtoBuf.ProtoReader.NoteObject(player_Role_Base2, source);
         obj = player_Role_Base2;
        };
        obj.countryId = source.ReadInt32();
       }
       else if(fieldNumber == 3)
       {
        if(obj == null)
        {
         rennotia.Player_Role.Player_Role_Base player_Role_Base3 = new rennotia.Player_Role
                                               .Player_Role_Base();
         ProtoBuf.ProtoReader.NoteObject(player_Role_Base3, source);
         obj = player_Role_Base3;
        };
        // Holds the target while the string is read, so the assignment can be made conditionally.
        rennotia.Player_Role.Player_Role_Base player_Role_Base4 = obj;
        string str1 = source.ReadString();
        // A null result leaves the existing admiralName in place instead of clearing it.
        if(str1 != null) player_Role_Base4.admiralName = str1;
       }
       else if(fieldNumber == 4)
       {
        if(obj == null)
        {
         rennotia.Player_Role.Player_Role_Base player_Role_Base5 = new rennotia.Player_Role
                                               .Player_Role_Base();
         ProtoBuf.ProtoReader.NoteObject(player_Role_Base5, source);
         obj = player_Role_Base5;
        };
        rennotia.Player_Role.Player_Role_Base player_Role_Base6 = obj;
        string str2 = source.ReadString();
        // Same null guard for admiralAvatar.
        if(str2 != null) player_Role_Base6.admiralAvatar = str2;
       }
       else if(fieldNumber == 5)
       {
        if(obj == null)
        {
         rennotia.Player_Role.Player_Role_Base player_Role_Base7 = new rennotia.Player_Role
                                               .Player_Role_Base();
         ProtoBuf.ProtoReader.NoteObject(player_Role_Base7, source);
         obj = player_Role_Base7;
        };
        // admiralGender is overwritten by each field-5 occurrence.
        obj.admiralGender = source.ReadInt32();
       }
       else if(fieldNumber == 6)
       {
        if(obj == null)
        {
         rennotia.Player_Role.Player_Role_Base player_Role_Base8 = new rennotia.Player_Role
                                               .Player_Role_Base();
         ProtoBuf.ProtoReader.NoteObject(player_Role_Base8, source);
         obj = player_Role_Base8;
        };
        rennotia.Player_Role.Player_Role_Base player_Role_Base9 = obj;
        string str3 = source.ReadString();
        // roleName is replaced only by a non-null string.
        if(str3 != null) player_Role_Base9.roleName = str3;
       }
       else if(fieldNumber == 7)
       {
        if(obj == null)
        {
         rennotia.Player_Role.Player_Role_Base player_Role_Base10 = new rennotia.Player_Role
                                                .Player_Role_Base();
         ProtoBuf.ProtoReader.NoteObject(player_Role_Base10, source);
         obj = player_Role_Base10;
        };
        rennotia.Player_Role.Player_Role_Base player_Role_Base11 = obj;
        string str4 = source.ReadString();
        // cyUserId is replaced only by a non-null string. Because the writer drops empty values,
        // this field is absent whenever the source held "".
        if(str4 != null) player_Role_Base11.cyUserId = str4;
       }
       else
       {
        if(obj == null)
        {
         rennotia.Player_Role.Player_Role_Base player_Role_Base12 = new rennotia.Player_Role
                                                .Player_Role_Base();
         ProtoBuf.ProtoReader.NoteObject(player_Role_Base12, source);
         obj = player_Role_Base12;
        };
        // Unrecognized field numbers are consumed with SkipField, so reading continues with the
        // next known field.
        source.SkipField();
       };
     // No fields in the body still produces a new, default Player_Role_Base for the caller.
     if(obj == null)
     {
      rennotia.Player_Role.Player_Role_Base player_Role_Base13 = new rennotia.Player_Role
                                             .Player_Role_Base();
      ProtoBuf.ProtoReader.NoteObject(player_Role_Base13, source);
      obj = player_Role_Base13;
     };
     return obj;
   }
 }
