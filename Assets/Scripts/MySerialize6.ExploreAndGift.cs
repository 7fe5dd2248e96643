public sealed partial class MySerialize6 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges one Explore_Refresh_Res message from the reader into value and returns it. An
    /// instance is created only when value is null, and any field absent from the input keeps
    /// whatever value already held. For example, the bytes 08 05 10 03 set errorCode to 5 and
    /// currentExploreId to 3 and leave the other five fields untouched.
    /// </summary>
    private static global::rennotia.Explore_Refresh_Res ReadExplore_Refresh_Res(global::rennotia.Explore_Refresh_Res value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 at the end of the message or of the
        // current sub-item, so the loop stops exactly at that boundary. Fields may arrive in any
        // order, and a repeated scalar field overwrites the earlier value.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // A field number with no case here is consumed by SkipField, so the reader stays
                // aligned on the next header instead of misreading the unknown payload as another
                // field.
                default:
                    // Every case repeats this lazy creation so that an instance exists whichever
                    // field comes first. NoteObject registers the new instance with the reader
                    // right after construction, before any of its field data is read.
                    if (value == null) { value = new global::rennotia.Explore_Refresh_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
                case 1:
                    if (value == null) { value = new global::rennotia.Explore_Refresh_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // errorCode is read as a varint int32. A negative value sent by an int32
                    // writer takes ten bytes on the wire but still decodes back to the same
                    // number.
                    value.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if (value == null) { value = new global::rennotia.Explore_Refresh_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.currentExploreId = source.ReadInt32();
                    break;
                case 3:
                    if (value == null) { value = new global::rennotia.Explore_Refresh_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.farthestExploreId = source.ReadInt32();
                    break;
                case 4:
                    if (value == null) { value = new global::rennotia.Explore_Refresh_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.buyCommand = source.ReadInt32();
                    break;
                case 5:
                    if (value == null) { value = new global::rennotia.Explore_Refresh_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.buyInspire = source.ReadInt32();
                    break;
                case 6:
                    if (value == null) { value = new global::rennotia.Explore_Refresh_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.refreshNum = source.ReadInt32();
                    break;
                case 7:
                    {
                        // For a nested message, the owner must exist before the sub-item starts,
                        // because the decoded child is stored back on it after the nested read
                        // returns.
                        if (value == null) { value = new global::rennotia.Explore_Refresh_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        global::rennotia.Explore_Refresh_Res obj = value;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. ReadExplore_Fall therefore sees its own end as header 0, and
                        // EndSubItem then checks that the sub-item was consumed and restores the
                        // outer limit. The two calls must stay paired around the nested read.
                        var __tmpToken1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The current exploreFall is passed in rather than null, so a second
                        // field-7 record in the same stream merges into the existing Explore_Fall
                        // object instead of replacing it.
                        global::rennotia.Explore_Fall tmp1___tmp1_record1 = value.exploreFall;
                        global::rennotia.Explore_Fall tmp2___tmp2_record1 = ReadExplore_Fall(tmp1___tmp1_record1, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(__tmpToken1, source);
                        // Only a non-null result is stored, so this step never clears an
                        // exploreFall that was already present.
                        if (tmp2___tmp2_record1 != null) obj.exploreFall = tmp2___tmp2_record1;
                        break;
                    }
            }
        }

        // An input with zero fields never enters the switch. This final check still returns a
        // fresh, registered instance, so callers never receive null from this method.
        if (value == null) { value = new global::rennotia.Explore_Refresh_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Explore_Skip_Cost_Req writes no fields, so the output is an empty message body. Reading that
    /// body back with ReadExplore_Skip_Cost_Req yields a new default instance. value must be
    /// non-null, since GetType is called on it first.
    /// </summary>
    private static void WriteExplore_Skip_Cost_Req(global::rennotia.Explore_Skip_Cost_Req value, global::ProtoBuf.ProtoWriter dest)
    {
        // The exact-type comparison rejects derived types. This writer emits only this type's own
        // fields, so a subclass instance raises ThrowUnexpectedSubtype instead of being silently
        // written as its base.
        if (((object)value).GetType() != typeof(global::rennotia.Explore_Skip_Cost_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Explore_Skip_Cost_Req), ((object)value).GetType());
    }
    /// <summary>
    /// The switch has only a default branch, so every incoming field is skipped. The result is
    /// always a new or passed-in instance with nothing changed by the stream.
    /// </summary>
    private static global::rennotia.Explore_Skip_Cost_Req ReadExplore_Skip_Cost_Req(global::rennotia.Explore_Skip_Cost_Req value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (value == null) { value = new global::rennotia.Explore_Skip_Cost_Req(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }

        if (value == null) { value = new global::rennotia.Explore_Skip_Cost_Req(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// errorCode is written unconditionally, while currentExploreId and skipCost are written only
    /// when non-zero. For errorCode 0, currentExploreId 0 and skipCost 50, the output is 08 00 18
    /// 32: field 1 with value 0, then field 3 (tag 0x18) with value 50.
    /// </summary>
    private static void WriteExplore_Skip_Cost_Res(global::rennotia.Explore_Skip_Cost_Res value, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)value).GetType() != typeof(global::rennotia.Explore_Skip_Cost_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Explore_Skip_Cost_Res), ((object)value).GetType());
        int tmp1___tmp1_record1 = value.errorCode;
        // The header for field 1 with varint wire type encodes as the single byte 0x08. Because
        // there is no default check, a zero errorCode is still present on the wire.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp1___tmp1_record1, dest);
        int tmp3___tmp3_record1 = value.currentExploreId;
        // A zero value is left off the wire entirely. The reader then leaves that field as it was,
        // which yields 0 only when reading into a freshly created instance, not when merging into
        // an existing one.
        if (tmp3___tmp3_record1 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp3___tmp3_record1, dest);
        }
        int tmp5___tmp5_record1 = value.skipCost;
        if (tmp5___tmp5_record1 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp5___tmp5_record1, dest);
        }
    }
    /// <summary>
    /// Reads fields 1 to 3 of Explore_Skip_Cost_Res into value. Field numbers match
    /// WriteExplore_Skip_Cost_Res, so a written object round-trips into a fresh instance with the
    /// same three integers.
    /// </summary>
    private static global::rennotia.Explore_Skip_Cost_Res ReadExplore_Skip_Cost_Res(global::rennotia.Explore_Skip_Cost_Res value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (value == null) { value = new global::rennotia.Explore_Skip_Cost_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
                case 1:
                    if (value == null) { value = new global::rennotia.Explore_Skip_Cost_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if (value == null) { value = new global::rennotia.Explore_Skip_Cost_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.currentExploreId = source.ReadInt32();
                    break;
                case 3:
                    if (value == null) { value = new global::rennotia.Explore_Skip_Cost_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.skipCost = source.ReadInt32();
                    // A repeated field 3 in the stream overwrites skipCost with the later value,
                    // following the same last-one-wins rule as the other scalar cases.
                    break;
            }
        }

        if (value == null) { value = new global::rennotia.Explore_Skip_Cost_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Explore_Skip_Req carries no serialized fields, so after the exact-type check nothing is
    /// written to dest.
    /// </summary>
    private static void WriteExplore_Skip_Req(global::rennotia.Explore_Skip_Req value, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)value).GetType() != typeof(global::rennotia.Explore_Skip_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Explore_Skip_Req), ((object)value).GetType());
    }
    /// <summary>
    /// Every incoming field is skipped, so an Explore_Skip_Req read from any input carries no data
    /// beyond its constructor defaults.
    /// </summary>
    private static global::rennotia.Explore_Skip_Req ReadExplore_Skip_Req(global::rennotia.Explore_Skip_Req value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (value == null) { value = new global::rennotia.Explore_Skip_Req(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }

        if (value == null) { value = new global::rennotia.Explore_Skip_Req(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes three int fields, then the optional nested exploreFall as field 4. errorCode always
    /// appears, currentExploreId and farthestExploreId appear only when non-zero, and exploreFall
    /// appears only when non-null.
    /// </summary>
    private static void WriteExplore_Skip_Res(global::rennotia.Explore_Skip_Res value, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)value).GetType() != typeof(global::rennotia.Explore_Skip_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Explore_Skip_Res), ((object)value).GetType());
        int tmp1___tmp1_record1 = value.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp1___tmp1_record1, dest);
        int tmp3___tmp3_record1 = value.currentExploreId;
        if (tmp3___tmp3_record1 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp3___tmp3_record1, dest);
        }
        int tmp5___tmp5_record1 = value.farthestExploreId;
        if (tmp5___tmp5_record1 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp5___tmp5_record1, dest);
        }
        global::rennotia.Explore_Fall tmp7___tmp7_record1 = value.exploreFall;
        // A null exploreFall writes nothing for field 4. The reader then keeps its existing
        // exploreFall, so null is not transmitted as an explicit value.
        if (tmp7___tmp7_record1 != null)
        {
            // WireType.String is the length-delimited wire type used for nested messages, so this
            // header encodes as (4 << 3) | 2 = 0x22.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            // StartSubItem reserves room for the length prefix and returns a token. EndSubItem
            // with that same token fills in the byte count that WriteExplore_Fall produced.
            // Nesting must close in reverse order of opening.
            var __tmpToken8777052 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp7___tmp7_record1, dest);
            WriteExplore_Fall(tmp7___tmp7_record1, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(__tmpToken8777052, dest);
        }
    }
    /// <summary>
    /// Reads the four fields of Explore_Skip_Res, merging a nested field-4 record into the existing
    /// exploreFall rather than discarding it.
    /// </summary>
    private static global::rennotia.Explore_Skip_Res ReadExplore_Skip_Res(global::rennotia.Explore_Skip_Res value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (value == null) { value = new global::rennotia.Explore_Skip_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
                case 1:
                    if (value == null) { value = new global::rennotia.Explore_Skip_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if (value == null) { value = new global::rennotia.Explore_Skip_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.currentExploreId = source.ReadInt32();
                    break;
                case 3:
                    if (value == null) { value = new global::rennotia.Explore_Skip_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.farthestExploreId = source.ReadInt32();
                    break;
                case 4:
                    {
                        if (value == null) { value = new global::rennotia.Explore_Skip_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        global::rennotia.Explore_Skip_Res obj = value;
                        // The token from StartSubItem marks where this sub-message ends and must
                        // be handed to the matching EndSubItem after ReadExplore_Fall returns.
                        var __tmpToken16584204 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::rennotia.Explore_Fall tmp9___tmp9_record2 = value.exploreFall;
                        global::rennotia.Explore_Fall tmp10___tmp10_record2 = ReadExplore_Fall(tmp9___tmp9_record2, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(__tmpToken16584204, source);
                        // As in the other readers, only a non-null decoded Explore_Fall replaces
                        // the stored one.
                        if (tmp10___tmp10_record2 != null) obj.exploreFall = tmp10___tmp10_record2;
                        break;
                    }
            }
        }

        if (value == null) { value = new global::rennotia.Explore_Skip_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Explore_Start_Req has nothing to serialize, so the method only enforces that value is
    /// exactly Explore_Start_Req.
    /// </summary>
    private static void WriteExplore_Start_Req(global::rennotia.Explore_Start_Req value, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)value).GetType() != typeof(global::rennotia.Explore_Start_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Explore_Start_Req), ((object)value).GetType());
    }
    /// <summary>
    /// Consumes and discards all fields, returning a default Explore_Start_Req when value was null.
    /// </summary>
    private static global::rennotia.Explore_Start_Req ReadExplore_Start_Req(global::rennotia.Explore_Start_Req value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (value == null) { value = new global::rennotia.Explore_Start_Req(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }

        if (value == null) { value = new global::rennotia.Explore_Start_Req(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes six int fields and an optional nested exploreFall at field 7. The field numbers
    /// differ from Explore_Refresh_Res: here refreshCount is 4, buyCommand is 5 and buyInspire is
    /// 6. A message must therefore be read with the reader written for its own type.
    /// </summary>
    private static void WriteExplore_Start_Res(global::rennotia.Explore_Start_Res value, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)value).GetType() != typeof(global::rennotia.Explore_Start_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Explore_Start_Res), ((object)value).GetType());
        int tmp1___tmp1_record1 = value.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp1___tmp1_record1, dest);
        int tmp3___tmp3_record1 = value.currentExploreId;
        if (tmp3___tmp3_record1 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp3___tmp3_record1, dest);
        }
        int tmp5___tmp5_record1 = value.farthestExploreId;
        if (tmp5___tmp5_record1 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp5___tmp5_record1, dest);
        }
        int tmp7___tmp7_record1 = value.refreshCount;
        // refreshCount uses field 4 with a zero-skip check, so a count of 0 is not written, and
        // the reader leaves refreshCount unchanged for that message.
        if (tmp7___tmp7_record1 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp7___tmp7_record1, dest);
        }
        int tmp9___tmp9_record1 = value.buyCommand;
        if (tmp9___tmp9_record1 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp9___tmp9_record1, dest);
        }
        int tmp11___tmp11_record1 = value.buyInspire;
        if (tmp11___tmp11_record1 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp11___tmp11_record1, dest);
        }
        global::rennotia.Explore_Fall tmp13___tmp13_record1 = value.exploreFall;
        if (tmp13___tmp13_record1 != null)
        {
            // The nested exploreFall header is (7 << 3) | 2 = 58, the byte 0x3A, followed by the
            // length prefix written by the sub-item calls.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            var __tmpToken8777052 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp13___tmp13_record1, dest);
            WriteExplore_Fall(tmp13___tmp13_record1, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(__tmpToken8777052, dest);
        }
    }
    /// <summary>
    /// Reads Explore_Start_Res with the same lazy-creation and merge rules as the other readers.
    /// Fields 1 to 6 are ints, and field 7 is a nested Explore_Fall decoded by ReadExplore_Fall.
    /// </summary>
    private static global::rennotia.Explore_Start_Res ReadExplore_Start_Res(global::rennotia.Explore_Start_Res value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (value == null) { value = new global::rennotia.Explore_Start_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
                case 1:
                    if (value == null) { value = new global::rennotia.Explore_Start_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if (value == null) { value = new global::rennotia.Explore_Start_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.currentExploreId = source.ReadInt32();
                    break;
                case 3:
                    if (value == null) { value = new global::rennotia.Explore_Start_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.farthestExploreId = source.ReadInt32();
                    break;
                case 4:
                    if (value == null) { value = new global::rennotia.Explore_Start_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // Field 4 maps to refreshCount here, matching WriteExplore_Start_Res, so an
                    // int written at field 4 lands in this property.
                    value.refreshCount = source.ReadInt32();
                    break;
                case 5:
                    if (value == null) { value = new global::rennotia.Explore_Start_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.buyCommand = source.ReadInt32();
                    break;
                case 6:
                    if (value == null) { value = new global::rennotia.Explore_Start_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.buyInspire = source.ReadInt32();
                    break;
                case 7:
                    {
                        if (value == null) { value = new global::rennotia.Explore_Start_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        global::rennotia.Explore_Start_Res obj = value;
                        // Opens the length-limited region for field 7. Without it,
                        // ReadExplore_Fall would keep reading headers from the outer message past
                        // its own end.
                        var __tmpToken19911342 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::rennotia.Explore_Fall tmp15___tmp15_record3 = value.exploreFall;
                        global::rennotia.Explore_Fall tmp16___tmp16_record3 = ReadExplore_Fall(tmp15___tmp15_record3, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(__tmpToken19911342, source);
                        if (tmp16___tmp16_record3 != null) obj.exploreFall = tmp16___tmp16_record3;
                        break;
                    }
            }
        }

        if (value == null) { value = new global::rennotia.Explore_Start_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Gift_Have_New_Res has no serialized fields, so after the exact-type check the written body
    /// is empty.
    /// </summary>
    private static void WriteGift_Have_New_Res(global::rennotia.Gift_Have_New_Res value, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)value).GetType() != typeof(global::rennotia.Gift_Have_New_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Gift_Have_New_Res), ((object)value).GetType());
    }
    /// <summary>
    /// Skips every field. An empty or unknown-only payload still produces a Gift_Have_New_Res
    /// instance, never null.
    /// </summary>
    private static global::rennotia.Gift_Have_New_Res ReadGift_Have_New_Res(global::rennotia.Gift_Have_New_Res value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (value == null) { value = new global::rennotia.Gift_Have_New_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }

        if (value == null) { value = new global::rennotia.Gift_Have_New_Res(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Gift_Is_Has_Req writes nothing beyond the exact-type check, so its encoded body is zero
    /// bytes long.
    /// </summary>
    private static void WriteGift_Is_Has_Req(global::rennotia.Gift_Is_Has_Req value, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)value).GetType() != typeof(global::rennotia.Gift_Is_Has_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Gift_Is_Has_Req), ((object)value).GetType());
    }
    /// <summary>
    /// All fields are skipped, so the returned request carries only constructor defaults.
    /// </summary>
    private static global::rennotia.Gift_Is_Has_Req ReadGift_Is_Has_Req(global::rennotia.Gift_Is_Has_Req value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (value == null) { value = new global::rennotia.Gift_Is_Has_Req(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }

        if (value == null) { value = new global::rennotia.Gift_Is_Has_Req(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes all twelve Gift_Catalog fields. Ints, longs and bools are written even when zero or
    /// false, and the two strings only when non-null. With giftId 7, null strings and every other
    /// field zero or false, the output is the 20 bytes 08 07 10 00 18 00 20 00 28 00 40 00 48 00 50
    /// 00 58 00 60 00.
    /// </summary>
    private static void WriteGift_Catalog(global::rennotia.Gift_Is_Has_Res.Gift_Catalog value, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)value).GetType() != typeof(global::rennotia.Gift_Is_Has_Res.Gift_Catalog)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Gift_Is_Has_Res.Gift_Catalog), ((object)value).GetType());
        int tmp1___tmp1_record1 = value.giftId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp1___tmp1_record1, dest);
        int tmp3___tmp3_record1 = value.giftType;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp3___tmp3_record1, dest);
        int tmp5___tmp5_record1 = value.giftSubtype;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp5___tmp5_record1, dest);
        // startTime and endTime are longs written as varint int64 at fields 4 and 5. Like the
        // other numeric fields here, a value of 0 is still written.
        long tmp7___tmp7_record1 = value.startTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(tmp7___tmp7_record1, dest);
        long tmp9___tmp9_record1 = value.endTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(tmp9___tmp9_record1, dest);
        string tmp11___tmp11_record1 = value.giftName;
        // A null giftName writes nothing, while an empty string is written as the header followed
        // by a length of 0. The reader can therefore tell an empty name apart from an absent one.
        if (tmp11___tmp11_record1 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp11___tmp11_record1, dest);
        }
        string tmp13___tmp13_record1 = value.giftExplain;
        if (tmp13___tmp13_record1 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp13___tmp13_record1, dest);
        }
        int tmp15___tmp15_record1 = value.currentValue;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp15___tmp15_record1, dest);
        int tmp17___tmp17_record1 = value.thresholdValue;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp17___tmp17_record1, dest);
        int tmp19___tmp19_record1 = value.giftReceiveNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp19___tmp19_record1, dest);
        // Bools are written as a varint 0 or 1, so isCanRepeated false still costs two bytes, 58
        // 00.
        bool tmp21___tmp21_record1 = value.isCanRepeated;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmp21___tmp21_record1, dest);
        bool tmp23___tmp23_record1 = value.isHasReceived;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmp23___tmp23_record1, dest);
    }
    /// <summary>
    /// Reads a Gift_Catalog, setting each of the twelve properties from its field number. Absent
    /// fields keep their current values, and unknown fields are skipped.
    /// </summary>
    private static global::rennotia.Gift_Is_Has_Res.Gift_Catalog ReadGift_Catalog(global::rennotia.Gift_Is_Has_Res.Gift_Catalog value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (value == null) { value = new global::rennotia.Gift_Is_Has_Res.Gift_Catalog(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
                case 1:
                    if (value == null) { value = new global::rennotia.Gift_Is_Has_Res.Gift_Catalog(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.giftId = source.ReadInt32();
                    break;
                case 2:
                    if (value == null) { value = new global::rennotia.Gift_Is_Has_Res.Gift_Catalog(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.giftType = source.ReadInt32();
                    break;
                case 3:
                    if (value == null) { value = new global::rennotia.Gift_Is_Has_Res.Gift_Catalog(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.giftSubtype = source.ReadInt32();
                    break;
                case 4:
                    if (value == null) { value = new global::rennotia.Gift_Is_Has_Res.Gift_Catalog(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // ReadInt64 decodes the varint written by WriteInt64 at field 4, giving the
                    // full 64-bit range for startTime.
                    value.startTime = source.ReadInt64();
                    break;
                case 5:
                    if (value == null) { value = new global::rennotia.Gift_Is_Has_Res.Gift_Catalog(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.endTime = source.ReadInt64();
                    break;
                case 6:
                    if (value == null) { value = new global::rennotia.Gift_Is_Has_Res.Gift_Catalog(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        global::rennotia.Gift_Is_Has_Res.Gift_Catalog obj = value;
                        // ReadString reads a length-prefixed UTF-8 string from the wire.
                        string tmp25___tmp25_record5 = source.ReadString();
                        // The null check keeps an existing giftName from being overwritten with
                        // null, so only a decoded string is ever stored.
                        if (tmp25___tmp25_record5 != null) obj.giftName = tmp25___tmp25_record5;
                    }
                    break;
                case 7:
                    if (value == null) { value = new global::rennotia.Gift_Is_Has_Res.Gift_Catalog(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        global::rennotia.Gift_Is_Has_Res.Gift_Catalog obj = value;
                        string tmp27___tmp27_record6 = source.ReadString();
                        if (tmp27___tmp27_record6 != null) obj.giftExplain = tmp27___tmp27_record6;
                    }
                    break;
                case 8:
                    if (value == null) { value = new global::rennotia.Gift_Is_Has_Res.Gift_Catalog(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.currentValue = source.ReadInt32();
                    break;
                case 9:
                    if (value == null) { value = new global::rennotia.Gift_Is_Has_Res.Gift_Catalog(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.thresholdValue = source.ReadInt32();
                    break;
                case 10:
                    if (value == null) { value = new global::rennotia.Gift_Is_Has_Res.Gift_Catalog(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.giftReceiveNum = source.ReadInt32();
                    break;
                case 11:
                    if (value == null) { value = new global::rennotia.Gift_Is_Has_Res.Gift_Catalog(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // ReadBoolean treats the varint payload as a bool, matching the 0 or 1 written
                    // by WriteBoolean at field 11.
                    value.isCanRepeated = source.ReadBoolean();
                    break;
                case 12:
                    if (value == null) { value = new global::rennotia.Gift_Is_Has_Res.Gift_Catalog(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.isHasReceived = source.ReadBoolean();
                    break;
            }
        }

        if (value == null) { value = new global::rennotia.Gift_Is_Has_Res.Gift_Catalog(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes errorCode unconditionally, then every Gift_Catalog in giftCatalog as its own field-2
    /// record. The list order on the wire matches the list order in memory.
    /// </summary>
    private static void WriteGift_Is_Has_Res(global::rennotia.Gift_Is_Has_Res value, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)value).GetType() != typeof(global::rennotia.Gift_Is_Has_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Gift_Is_Has_Res), ((object)value).GetType());
        int tmp31___tmp31_record1 = value.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp31___tmp31_record1, dest);
        System.Collections.Generic.List<global::rennotia.Gift_Is_Has_Res.Gift_Catalog> tmp32___tmp32_record1 = value.giftCatalog;
        // A null list writes no field-2 records, and so does an empty list. The two cases look the
        // same once encoded.
        if (tmp32___tmp32_record1 != null)
            foreach (global::rennotia.Gift_Is_Has_Res.Gift_Catalog tmp33___tmp33_iter in tmp32___tmp32_record1)
            {
                {
                    // Each element gets its own header and length prefix rather than one packed
                    // block. For example, three catalog entries produce three consecutive field-2
                    // records.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    var __tmpToken18479286 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp33___tmp33_iter, dest);
                    // Each element is passed to WriteGift_Catalog, which calls GetType on it
                    // first, so every element in the list must be non-null and exactly of type
                    // Gift_Catalog.
                    WriteGift_Catalog(tmp33___tmp33_iter, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(__tmpToken18479286, dest);
                }
            }
    }
}
