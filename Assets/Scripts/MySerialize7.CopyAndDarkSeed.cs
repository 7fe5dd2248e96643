/*
 * Converts several message types to and from the protobuf wire format, using protobuf-net's
 * ProtoReader and ProtoWriter as static helpers on a partial TypeModel. Each Read method loops
 * over field headers until the reader reports the end of the current message, switches on the
 * field number, creates its object only when needed, and skips fields it does not know. Each Write
 * method emits its fields in ascending field-number order. Nested messages and list entries travel
 * as length-delimited sub-items: ReadGS2C_Copy_List_Res calls ReadCopy_Res once per element, and
 * WriteGS2C_DarkSeedAttribute_Res hands its four lists to the three Seed writers. Every sub-item
 * read or write must be wrapped in a StartSubItem and EndSubItem pair that share the same token.
 */
using ProtoBuf.Meta;
public sealed partial class MySerialize7 : TypeModel
{
    /// <summary>
    /// Decodes one Copy_Res from the current message or sub-item and returns it. A non-null obj is
    /// filled in place: fields present in the stream overwrite its values, and absent fields keep
    /// theirs. A null obj is replaced by a new instance on the first field, or after the loop if
    /// the message is empty, so the result is never null.
    /// </summary>
    private static rennotia.Copy_Res ReadCopy_Res(rennotia.Copy_Res obj, ProtoBuf.ProtoReader source)
    {
        int tag;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop. Any positive value is the field number, and the reader keeps the header's
        // wire type for the Read or Skip call that follows.
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case (int)1:
                    {
                        // The object is created only once a field arrives, so an instance supplied
                        // by the caller is left intact. NoteObject registers each new instance
                        // with the reader right after construction, before any of its fields are
                        // set, so protobuf-net reference tracking can see it.
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
                        // copyID is a plain varint int32. If the same field number appears twice,
                        // the later value overwrites the earlier one, which is the usual protobuf
                        // rule for repeated scalar occurrences.
                        obj.copyID = source.ReadInt32();
                        continue;
                    }
                case (int)2:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
                        rennotia.Copy_Res copyRes = obj;
                        // If ReadString gives null, copyName is left unchanged, so a
                        // caller-supplied object keeps its earlier name in that case.
                        string value = source.ReadString();
                        if ((value) != null)
                        {
                            copyRes.copyName = value;
                        }
                        continue;
                    }
                case (int)3:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
                        // isEnter and isRaids arrive as varint-encoded booleans and are assigned
                        // directly on the object.
                        obj.isEnter = source.ReadBoolean();
                        continue;
                    }
                case (int)4:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
                        obj.isRaids = source.ReadBoolean();
                        continue;
                    }
                case (int)5:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
                        // copyScore and the three consume fields, numbers 5 to 8, are varint int32
                        // values with no range check here. A negative value arrives as a ten-byte
                        // varint and reads back as the same negative int.
                        obj.copyScore = source.ReadInt32();
                        continue;
                    }
                case (int)6:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
                        obj.copyOilConsume = source.ReadInt32();
                        continue;
                    }
                case (int)7:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
                        obj.copyMoneyConsume = source.ReadInt32();
                        continue;
                    }
                case (int)8:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
                        obj.copyIngotConsume = source.ReadInt32();
                        continue;
                    }
                default:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
                        // Unknown field numbers are stepped over using the wire type from their
                        // header, so a sender that adds fields does not break this reader. The
                        // object is still created here, so a message with only unknown fields
                        // yields an instance.
                        source.SkipField();
                        continue;
                    }
            }
        }
        // Reached only when the message contained no fields at all. An empty sub-item inside a
        // list therefore still produces a default element.
        if (object.ReferenceEquals(obj, null))
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Copy_Res(), source);
        return obj;
    }
    /// <summary>
    /// Writes errorCode and seaID unconditionally, even when they are 0, then writes each copyRes
    /// entry as its own field-3 sub-item. A null list and an empty list both write nothing for
    /// field 3, so a reader cannot tell them apart.
    /// </summary>
    private static void WriteGS2C_Copy_List_Res(rennotia.GS2C_Copy_List_Res obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact declared type is accepted. A derived instance could hold state this
        // method does not encode, so ThrowUnexpectedSubtype raises an exception instead of writing
        // part of the object.
        if (obj.GetType() != typeof(rennotia.GS2C_Copy_List_Res))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Copy_List_Res), obj.GetType());
        int errorCode = (int)(obj.errorCode);
        // Field 1 with wire type Variant gives the header byte (1 << 3) | 0 = 0x08. An errorCode
        // of 0 is still sent as the two bytes 0x08 0x00, and a negative value takes a ten-byte
        // varint because the int32 is sign-extended to 64 bits.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        int seaID = (int)(obj.seaID);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(seaID, dest);
        // The list is read into a local once, and the loop enumerates that list. The List
        // enumerator throws if the list is modified while it is being written.
        System.Collections.Generic.List<rennotia.Copy_Res> list = obj.copyRes;
        if ((list) != null)
        {
            System.Collections.Generic.List<rennotia.Copy_Res>.Enumerator en = list.GetEnumerator();
            while (en.MoveNext())
            {
                rennotia.Copy_Res item = (rennotia.Copy_Res)(en.Current);
                // Each element gets its own header: field 3 with the length-delimited wire type
                // String is (3 << 3) | 2 = 0x1A. A list of two entries therefore produces two
                // 0x1A-tagged sub-items, not one packed block.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                // StartSubItem opens a length-prefixed block, and EndSubItem closes it with the
                // length of what WriteCopy_Res wrote. The token ties the two calls together, so
                // they must stay balanced and in this order around each element.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                WriteCopy_Res(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
    /// <summary>
    /// Decodes a GS2C_Copy_List_Res with the same create-on-first-field pattern as ReadCopy_Res.
    /// Field 3 carries repeated Copy_Res sub-items.
    /// </summary>
    private static rennotia.GS2C_Copy_List_Res ReadGS2C_Copy_List_Res(rennotia.GS2C_Copy_List_Res obj, ProtoBuf.ProtoReader source)
    {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case (int)1:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Copy_List_Res(), source);
                        obj.errorCode = source.ReadInt32();
                        continue;
                    }
                case (int)2:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Copy_List_Res(), source);
                        obj.seaID = source.ReadInt32();
                        continue;
                    }
                case (int)3:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Copy_List_Res(), source);
                        // When obj already holds a copyRes list, decoded entries are appended to
                        // it rather than replacing it. Reading into an already-filled object
                        // therefore merges old and new entries.
                        System.Collections.Generic.List<rennotia.Copy_Res> value = ((System.Collections.Generic.List<rennotia.Copy_Res>)(obj.copyRes)) ?? (new System.Collections.Generic.List<rennotia.Copy_Res>());
                        // FieldNumber is the current field, 3. The do-while reads the first
                        // element without checking because its header was already consumed.
                        // TryReadFieldHeader then consumes the next header only if it is also
                        // field 3, so consecutive entries are read without going back through the
                        // switch. A field-3 entry that comes after some other field is still
                        // handled, by reaching this case again.
                        int num = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<rennotia.Copy_Res> copyRes = value;
                            // StartSubItem reads the length prefix and limits the reader to that
                            // many bytes, so the ReadFieldHeader loop inside ReadCopy_Res returns
                            // 0 at the element's end. EndSubItem must then follow with the same
                            // token to restore the outer limit.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes ReadCopy_Res build a new instance for every
                            // element, so list entries never share an object.
                            rennotia.Copy_Res item = (rennotia.Copy_Res)(ReadCopy_Res(null, source));
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            copyRes.Add(item);
                        }
                        while (source.TryReadFieldHeader(num));
                        continue;
                    }
                default:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Copy_List_Res(), source);
                        // Unknown fields, including any numbered above 3, are skipped by wire
                        // type, and the rest of the message is still read.
                        source.SkipField();
                        continue;
                    }
            }
        }
        if (object.ReferenceEquals(obj, null))
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Copy_List_Res(), source);
        return obj;
    }
    /// <summary>
    /// errorCode is always written. companyName is written as field 2 only when it is not null, and
    /// an empty string is still sent, as header 0x12 followed by the length byte 0x00.
    /// </summary>
    private static void WriteGS2C_Create_Company_Res(rennotia.GS2C_Create_Company_Res obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Create_Company_Res))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Create_Company_Res), obj.GetType());
        int errorCode = (int)(obj.errorCode);
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        string companyName = obj.companyName;
        if ((companyName) != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(companyName, dest);
        }
    }
    /// <summary>
    /// Reads errorCode and companyName. A message without field 2 leaves companyName as it was on a
    /// supplied object, or at its initial value on a new one.
    /// </summary>
    private static rennotia.GS2C_Create_Company_Res ReadGS2C_Create_Company_Res(rennotia.GS2C_Create_Company_Res obj, ProtoBuf.ProtoReader source)
    {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case (int)1:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Create_Company_Res(), source);
                        obj.errorCode = source.ReadInt32();
                        continue;
                    }
                case (int)2:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Create_Company_Res(), source);
                        rennotia.GS2C_Create_Company_Res createCompanyRes = obj;
                        string value = source.ReadString();
                        if ((value) != null)
                        {
                            createCompanyRes.companyName = value;
                        }
                        continue;
                    }
                default:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Create_Company_Res(), source);
                        source.SkipField();
                        continue;
                    }
            }
        }
        if (object.ReferenceEquals(obj, null))
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Create_Company_Res(), source);
        return obj;
    }
    private static void WriteGS2C_Daily_First_Share_AddMoney_Res(rennotia.GS2C_Daily_First_Share_AddMoney_Res obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Daily_First_Share_AddMoney_Res))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Daily_First_Share_AddMoney_Res), obj.GetType());
        int errorCode = (int)(obj.errorCode);
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        // Unlike errorCode, addmoney is left out when it is 0. For example, addmoney = 150 writes
        // header 0x10 and then the varint bytes 0x96 0x01, while addmoney = 0 writes only the
        // errorCode field.
        int addmoney = (int)(obj.addmoney);
        if ((addmoney) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(addmoney, dest);
        }
    }
    /// <summary>
    /// There is no special case for a missing addmoney. An omitted field keeps the value the object
    /// was created or passed in with, so a zero that the writer dropped reads back as that value.
    /// </summary>
    private static rennotia.GS2C_Daily_First_Share_AddMoney_Res ReadGS2C_Daily_First_Share_AddMoney_Res(rennotia.GS2C_Daily_First_Share_AddMoney_Res obj, ProtoBuf.ProtoReader source)
    {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case (int)1:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Daily_First_Share_AddMoney_Res(), source);
                        obj.errorCode = source.ReadInt32();
                        continue;
                    }
                case (int)2:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Daily_First_Share_AddMoney_Res(), source);
                        obj.addmoney = source.ReadInt32();
                        continue;
                    }
                default:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Daily_First_Share_AddMoney_Res(), source);
                        source.SkipField();
                        continue;
                    }
            }
        }
        if (object.ReferenceEquals(obj, null))
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Daily_First_Share_AddMoney_Res(), source);
        return obj;
    }
    /// <summary>
    /// Writes attributeType, isPercent and value as fields 1 to 3, each only when it is nonzero. An
    /// instance whose three values are all 0 becomes an empty sub-item of length 0.
    /// </summary>
    private static void WriteSeedBaseAttribute(rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute), obj.GetType());
        int attributeType = (int)(obj.attributeType);
        if ((attributeType) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(attributeType, dest);
        }
        int isPercent = (int)(obj.isPercent);
        if ((isPercent) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(isPercent, dest);
        }
        int value = (int)(obj.value);
        if ((value) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
    }
    /// <summary>
    /// Reads the fields that WriteSeedBaseAttribute writes. Because zeros are never sent, any field
    /// that was 0 on the sending side keeps whatever value the instance started with here.
    /// </summary>
    private static rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute ReadSeedBaseAttribute(rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute obj, ProtoBuf.ProtoReader source)
    {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case (int)1:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute(), source);
                        obj.attributeType = source.ReadInt32();
                        continue;
                    }
                case (int)2:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute(), source);
                        obj.isPercent = source.ReadInt32();
                        continue;
                    }
                case (int)3:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute(), source);
                        obj.value = source.ReadInt32();
                        continue;
                    }
                default:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute(), source);
                        source.SkipField();
                        continue;
                    }
            }
        }
        if (object.ReferenceEquals(obj, null))
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute(), source);
        return obj;
    }
    /// <summary>
    /// Writes six int32 fields, numbered 1 to 6, in ascending order, skipping each one that is 0.
    /// For instance, type = 2 and maxAddition = 5 with the rest 0 produce only the four bytes 0x08
    /// 0x02 0x30 0x05.
    /// </summary>
    private static void WriteSeedTotleAttribute(rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute), obj.GetType());
        int type = (int)(obj.type);
        if ((type) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(type, dest);
        }
        int attrType = (int)(obj.attrType);
        if ((attrType) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(attrType, dest);
        }
        int everyAttrNum = (int)(obj.everyAttrNum);
        if ((everyAttrNum) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(everyAttrNum, dest);
        }
        int isPercent = (int)(obj.isPercent);
        if ((isPercent) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(isPercent, dest);
        }
        int additionNum = (int)(obj.additionNum);
        if ((additionNum) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(additionNum, dest);
        }
        int maxAddition = (int)(obj.maxAddition);
        if ((maxAddition) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(maxAddition, dest);
        }
    }
    /// <summary>
    /// Decodes the six SeedTotleAttribute fields by number. Their order in the stream does not
    /// matter, and a later duplicate overwrites an earlier one.
    /// </summary>
    private static rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute ReadSeedTotleAttribute(rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute obj, ProtoBuf.ProtoReader source)
    {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case (int)1:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute(), source);
                        obj.type = source.ReadInt32();
                        continue;
                    }
                case (int)2:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute(), source);
                        obj.attrType = source.ReadInt32();
                        continue;
                    }
                case (int)3:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute(), source);
                        obj.everyAttrNum = source.ReadInt32();
                        continue;
                    }
                case (int)4:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute(), source);
                        obj.isPercent = source.ReadInt32();
                        continue;
                    }
                case (int)5:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute(), source);
                        obj.additionNum = source.ReadInt32();
                        continue;
                    }
                case (int)6:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute(), source);
                        obj.maxAddition = source.ReadInt32();
                        continue;
                    }
                default:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute(), source);
                        source.SkipField();
                        continue;
                    }
            }
        }
        if (object.ReferenceEquals(obj, null))
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute(), source);
        return obj;
    }
    /// <summary>
    /// Writes seven int32 fields, numbered 1 to 7, each only when it is nonzero. This one writer
    /// serves both seedAttributeLst and seedAttributeChangeLst of GS2C_DarkSeedAttribute_Res.
    /// </summary>
    private static void WriteSeedAttribute(rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute), obj.GetType());
        int seedId = (int)(obj.seedId);
        if ((seedId) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(seedId, dest);
        }
        int seedRare = (int)(obj.seedRare);
        if ((seedRare) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(seedRare, dest);
        }
        int attributeId = (int)(obj.attributeId);
        if ((attributeId) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(attributeId, dest);
        }
        int buffId = (int)(obj.buffId);
        if ((buffId) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(buffId, dest);
        }
        int isPercent = (int)(obj.isPercent);
        if ((isPercent) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(isPercent, dest);
        }
        int value = (int)(obj.value);
        if ((value) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        int state = (int)(obj.state);
        if ((state) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(state, dest);
        }
    }
    /// <summary>
    /// Reads the seven SeedAttribute fields. The decoded instance does not record which outer list
    /// it belonged to, because that is carried only by the enclosing field number.
    /// </summary>
    private static rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute ReadSeedAttribute(rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute obj, ProtoBuf.ProtoReader source)
    {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case (int)1:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute(), source);
                        obj.seedId = source.ReadInt32();
                        continue;
                    }
                case (int)2:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute(), source);
                        obj.seedRare = source.ReadInt32();
                        continue;
                    }
                case (int)3:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute(), source);
                        obj.attributeId = source.ReadInt32();
                        continue;
                    }
                case (int)4:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute(), source);
                        obj.buffId = source.ReadInt32();
                        continue;
                    }
                case (int)5:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute(), source);
                        obj.isPercent = source.ReadInt32();
                        continue;
                    }
                case (int)6:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute(), source);
                        obj.value = source.ReadInt32();
                        continue;
                    }
                case (int)7:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute(), source);
                        obj.state = source.ReadInt32();
                        continue;
                    }
                default:
                    {
                        if (object.ReferenceEquals(obj, null))
                            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute(), source);
                        source.SkipField();
                        continue;
                    }
            }
        }
        if (object.ReferenceEquals(obj, null))
            ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute(), source);
        return obj;
    }
    /// <summary>
    /// Writes errorCode unconditionally, then four lists as repeated length-delimited fields 2 to
    /// 5, with each element in its own sub-item. A null list is skipped. The lists are written one
    /// after another, so all field-2 entries come before all field-3 entries, and so on.
    /// </summary>
    private static void WriteGS2C_DarkSeedAttribute_Res(rennotia.GS2C_DarkSeedAttribute_Res obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_DarkSeedAttribute_Res))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_DarkSeedAttribute_Res), obj.GetType());
        int errorCode = (int)(obj.errorCode);
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        // seedBaseAttributeLst entries are tagged with field 2, giving the header (2 << 3) | 2 =
        // 0x12 before each element's length prefix.
        System.Collections.Generic.List<rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute> list = obj.seedBaseAttributeLst;
        if ((list) != null)
        {
            System.Collections.Generic.List<rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute>.Enumerator en = list.GetEnumerator();
            while (en.MoveNext())
            {
                rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute baseItem = (rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute)(en.Current);
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                // Each token must be closed by EndSubItem before the next element is opened,
                // because sub-items nest and each length is settled when its block is closed.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(baseItem, dest);
                WriteSeedBaseAttribute(baseItem, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // seedTotleAttributeLst uses field 3, header 0x1A, so its entries are written after every
        // seedBaseAttributeLst entry.
        System.Collections.Generic.List<rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute> totleList = obj.seedTotleAttributeLst;
        if ((totleList) != null)
        {
            System.Collections.Generic.List<rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute>.Enumerator totleEnumerator = totleList.GetEnumerator();
            while (totleEnumerator.MoveNext())
            {
                rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute totleItem = (rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute)(totleEnumerator.Current);
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken totleToken = ProtoBuf.ProtoWriter.StartSubItem(totleItem, dest);
                WriteSeedTotleAttribute(totleItem, dest);
                ProtoBuf.ProtoWriter.EndSubItem(totleToken, dest);
            }
        }
        // seedAttributeLst and seedAttributeChangeLst share the element type and
        // WriteSeedAttribute. Only their field numbers, 4 and 5 (headers 0x22 and 0x2A), tell a
        // receiver which list an entry belongs to, so swapping the numbers would move entries
        // between the lists.
        System.Collections.Generic.List<rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute> attributeList = obj.seedAttributeLst;
        if ((attributeList) != null)
        {
            System.Collections.Generic.List<rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute>.Enumerator attributeEnumerator = attributeList.GetEnumerator();
            while (attributeEnumerator.MoveNext())
            {
                rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute attributeItem = (rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute)(attributeEnumerator.Current);
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken attributeToken = ProtoBuf.ProtoWriter.StartSubItem(attributeItem, dest);
                WriteSeedAttribute(attributeItem, dest);
                ProtoBuf.ProtoWriter.EndSubItem(attributeToken, dest);
            }
        }
        // seedAttributeChangeLst is written last, as field 5, and follows the same null-skip and
        // per-element sub-item rules as the lists before it.
        System.Collections.Generic.List<rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute> changeList = obj.seedAttributeChangeLst;
        if ((changeList) != null)
        {
            System.Collections.Generic.List<rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute>.Enumerator changeEnumerator = changeList.GetEnumerator();
            while (changeEnumerator.MoveNext())
            {
                rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute changeItem = (rennotia.GS2C_DarkSeedAttribute_Res.SeedAttribute)(changeEnumerator.Current);
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken changeToken = ProtoBuf.ProtoWriter.StartSubItem(changeItem, dest);
                WriteSeedAttribute(changeItem, dest);
                ProtoBuf.ProtoWriter.EndSubItem(changeToken, dest);
            }
        }
    }
}
