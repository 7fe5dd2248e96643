/*
 * Converts arena battle results, hundred-player ranking lists, single ranking entries and reward
 * rows to and from protobuf wire format, using paired static Write and Read methods on the partial
 * MySerialize6 type model. Each Write method first checks the exact runtime type, then emits
 * fields in ascending field-number order and omits default values; errorCode is the one field
 * written even when it is zero. Nested messages are written by another Write method between
 * StartSubItem and EndSubItem. Each Read method loops over field headers until the reader returns
 * zero, creating and registering the target on demand, so it can fill a fresh object or merge into
 * one passed in.
 */
#pragma warning disable CS1591, CS0612, CS3021
public sealed partial class MySerialize6 : global::ProtoBuf.Meta.TypeModel
{
    
    /// <summary>
    /// Serializes a battle result as up to eight fields. When errorCode is 0 and every other member
    /// holds its default, the output is just two bytes: 0x08, the header for field 1 as Variant,
    /// followed by 0x00.
    /// </summary>
    private static void WriteGS2C_Arena_Magic_Battle_Res(global::rennotia.GS2C_Arena_Magic_Battle_Res __pbn__value, global::ProtoBuf.ProtoWriter __pbn__output)
    {
        // Only the exact type is accepted, because the fixed field list below could not carry
        // members that a subclass adds; ThrowUnexpectedSubtype reports the mismatch. A null
        // argument fails earlier, at GetType, with NullReferenceException.
        if(__pbn__value.GetType() != typeof(global::rennotia.GS2C_Arena_Magic_Battle_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Arena_Magic_Battle_Res), __pbn__value.GetType());
        global::rennotia.GS2C_Arena_Magic_Battle_Res _obj = (global::rennotia.GS2C_Arena_Magic_Battle_Res)__pbn__value;
        int num303 = _obj.errorCode;
        // Unlike every later field, errorCode has no default check, so a value of 0 is still
        // written; the header is (1 << 3) | 0 = 8.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __pbn__output);
        global::ProtoBuf.ProtoWriter.WriteInt32(num303, __pbn__output);
        long num304 = _obj.defenseRoleId;
        // A role id of 0 counts as absent and is not written, so on read the member keeps whatever
        // value the new instance was created with.
        if(num304 != default(long))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, __pbn__output);
            global::ProtoBuf.ProtoWriter.WriteInt64(num304, __pbn__output);
        }
        string str31 = _obj.defenseRoleName;
        // Null and empty names are both left off the wire, so after a round trip the two cannot be
        // told apart.
        if(str31 != null)
        {
            if(str31 != "")
            {
                // The header for field 3 with wire type String is (3 << 3) | 2 = 26; WriteString
                // then adds a length prefix and the UTF-8 bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, __pbn__output);
                global::ProtoBuf.ProtoWriter.WriteString(str31, __pbn__output);
            }
        }
        bool flag40 = _obj.isWin;
        // false is the default and is skipped; true is written as header 32 ((4 << 3) | 0)
        // followed by varint 1.
        if(flag40 != default(bool))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, __pbn__output);
            global::ProtoBuf.ProtoWriter.WriteBoolean(flag40, __pbn__output);
        }
        int num305 = _obj.rankLast;
        // Under protobuf varint rules, small positive ranks such as 5 take one byte, while a
        // negative Int32 is sign-extended and takes ten bytes.
        if(num305 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, __pbn__output);
            global::ProtoBuf.ProtoWriter.WriteInt32(num305, __pbn__output);
        }
        int num306 = _obj.rankNow;
        // rankNow follows the same skip-on-zero rule as rankLast, so a rank of 0 in either field
        // reads back as the instance's starting value.
        if(num306 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, __pbn__output);
            global::ProtoBuf.ProtoWriter.WriteInt32(num306, __pbn__output);
        }
        global::rennotia.GS2C_BattleNew_Res battleRes36 = _obj.battleRes;
        // When there is no nested battle result, field 7 is omitted entirely rather than written
        // as an empty sub-message.
        if(battleRes36 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, __pbn__output);
            // StartSubItem opens a length-delimited body and returns a token. EndSubItem needs
            // that token to close the body and record its length, so the Start, Write and End
            // calls must stay paired and in this order.
            var token29 = global::ProtoBuf.ProtoWriter.StartSubItem(battleRes36, __pbn__output);
            WriteGS2C_BattleNew_Res(battleRes36, __pbn__output);
            global::ProtoBuf.ProtoWriter.EndSubItem(token29, __pbn__output);
        }
        int num307 = _obj.buyNum;
        // buyNum is the last field, and 0 is skipped like the other optional integers.
        if(num307 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, __pbn__output);
            global::ProtoBuf.ProtoWriter.WriteInt32(num307, __pbn__output);
        }
    }
    
    /// <summary>
    /// Decodes a battle result in whatever field order the input uses; if a scalar field appears
    /// twice, the later value wins. Passing an existing instance merges the input into it, while
    /// passing null produces a new instance.
    /// </summary>
    private static global::rennotia.GS2C_Arena_Magic_Battle_Res ReadGS2C_Arena_Magic_Battle_Res(global::rennotia.GS2C_Arena_Magic_Battle_Res __pbn__value, global::ProtoBuf.ProtoReader __pbn__input)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the stream or at the end of the enclosing
        // sub-item, and that ends the loop. The switch is the only statement in the loop body.
        while ((field = __pbn__input.ReadFieldHeader()) > 0)
        switch (field)
        {
            case 1:
                // Every case begins with this lazy creation, so an instance exists before its
                // member is assigned. NoteObject registers the new object with the reader straight
                // after construction and before any field is set.
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Battle_Res();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                ((global::rennotia.GS2C_Arena_Magic_Battle_Res)__pbn__value).errorCode = __pbn__input.ReadInt32();
                break;
            case 2:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Battle_Res();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                ((global::rennotia.GS2C_Arena_Magic_Battle_Res)__pbn__value).defenseRoleId = __pbn__input.ReadInt64();
                break;
            case 3:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Battle_Res();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                {
                    // The cast result is kept in a local so the assignment below touches the same
                    // instance that the null check created or received.
                    global::rennotia.GS2C_Arena_Magic_Battle_Res obj30 = ((global::rennotia.GS2C_Arena_Magic_Battle_Res)__pbn__value);
                    string str32 = __pbn__input.ReadString();
                    // The string is assigned only when ReadString returns non-null. An empty
                    // string on the wire is stored as empty, not skipped.
                    if(str32 != null)
                    {
                        obj30.defenseRoleName = str32;
                    }
                }
                break;
            case 4:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Battle_Res();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                ((global::rennotia.GS2C_Arena_Magic_Battle_Res)__pbn__value).isWin = __pbn__input.ReadBoolean();
                break;
            case 5:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Battle_Res();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                ((global::rennotia.GS2C_Arena_Magic_Battle_Res)__pbn__value).rankLast = __pbn__input.ReadInt32();
                break;
            case 6:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Battle_Res();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                ((global::rennotia.GS2C_Arena_Magic_Battle_Res)__pbn__value).rankNow = __pbn__input.ReadInt32();
                break;
            case 7:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Battle_Res();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                {
                    global::rennotia.GS2C_Arena_Magic_Battle_Res obj = ((global::rennotia.GS2C_Arena_Magic_Battle_Res)__pbn__value);
                    // StartSubItem limits the reader to the embedded length, so the nested
                    // ReadFieldHeader loop sees its own end and the outer loop resumes at field 8
                    // or beyond.
                    var subtoken = global::ProtoBuf.ProtoReader.StartSubItem(__pbn__input);
                    // The current battleRes is passed in, so a second field 7, or a merge into a
                    // populated object, updates the existing nested object instead of replacing
                    // it.
                    global::rennotia.GS2C_BattleNew_Res obj31 = ReadGS2C_BattleNew_Res(((global::rennotia.GS2C_Arena_Magic_Battle_Res)__pbn__value).battleRes, __pbn__input);
                    global::ProtoBuf.ProtoReader.EndSubItem(subtoken, __pbn__input);
                    // The result is stored only when non-null; ReadGS2C_BattleNew_Res is handed
                    // either the existing nested object or null.
                    if(obj31 != null)
                    {
                        obj.battleRes = obj31;
                    }
                }
                break;
            case 8:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Battle_Res();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                ((global::rennotia.GS2C_Arena_Magic_Battle_Res)__pbn__value).buyNum = __pbn__input.ReadInt32();
                break;
            default:
                // An unmatched field number, such as 9, still forces the instance into existence
                // before the value is discarded.
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Battle_Res();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                // SkipField uses the header's wire type to jump over the value, so the fields that
                // follow it still decode correctly.
                __pbn__input.SkipField();
                break;
        }
        // An empty body never enters the switch. This block makes sure a registered default
        // instance is returned even when no field was read.
        if(__pbn__value == null)
        {
            __pbn__value = new global::rennotia.GS2C_Arena_Magic_Battle_Res();
            global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
        }
        return (global::rennotia.GS2C_Arena_Magic_Battle_Res)__pbn__value;
    }
    
    //GS2C_Arena_Magic_Hundred_Res
    
    private static void WriteGS2C_Arena_Magic_Hundred_Res(global::rennotia.GS2C_Arena_Magic_Hundred_Res __pbn__value, global::ProtoBuf.ProtoWriter __pbn__output)
    {
        // The same exact-type rule as the battle result applies here: a subclass instance triggers
        // ThrowUnexpectedSubtype.
        if(__pbn__value.GetType() != typeof(global::rennotia.GS2C_Arena_Magic_Hundred_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Arena_Magic_Hundred_Res), __pbn__value.GetType());
        global::rennotia.GS2C_Arena_Magic_Hundred_Res _obj = (global::rennotia.GS2C_Arena_Magic_Hundred_Res)__pbn__value;
        int num320 = _obj.errorCode;
        // errorCode is again written unconditionally, so an empty ranking response still produces
        // the two bytes 0x08 0x00.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __pbn__output);
        global::ProtoBuf.ProtoWriter.WriteInt32(num320, __pbn__output);
        // A null ranking list writes nothing after errorCode, and so does an empty one, because
        // the loop body never runs.
        if(_obj.playerRanking != null)
        {
            // Entries are written in list order, each with its own field-2 header; the repeated
            // field is not packed, so three entries produce three headers of value 18 ((2 << 3) |
            // 2).
            foreach(global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking item in _obj.playerRanking)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, __pbn__output);
                var token33 = global::ProtoBuf.ProtoWriter.StartSubItem(item, __pbn__output);
                // Each entry is a length-delimited sub-message. Its token must be closed with
                // EndSubItem before the next entry's header is written.
                WriteArena_Magic_Role_HundredRanking(item, __pbn__output);
                global::ProtoBuf.ProtoWriter.EndSubItem(token33, __pbn__output);
            }
        }
    }
    
    /// <summary>
    /// Decodes a ranking response. Repeated field-2 entries are appended in wire order to the
    /// instance's existing list.
    /// </summary>
    private static global::rennotia.GS2C_Arena_Magic_Hundred_Res ReadGS2C_Arena_Magic_Hundred_Res(global::rennotia.GS2C_Arena_Magic_Hundred_Res __pbn__value, global::ProtoBuf.ProtoReader __pbn__input)
    {
        int field;
        // The loop ends when the response body is used up; unknown fields are skipped by the
        // default case without stopping it.
        while ((field = __pbn__input.ReadFieldHeader()) > 0)
        switch (field)
        {
            case 1:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Hundred_Res();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                ((global::rennotia.GS2C_Arena_Magic_Hundred_Res)__pbn__value).errorCode = __pbn__input.ReadInt32();
                break;
            case 2:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Hundred_Res();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                {
                    global::rennotia.GS2C_Arena_Magic_Hundred_Res obj = ((global::rennotia.GS2C_Arena_Magic_Hundred_Res)__pbn__value);
                    // Add is called directly on playerRanking, so this case depends on the
                    // instance already holding a list; the new instance created above must supply
                    // one itself.
                    var list = obj.playerRanking;
                    // The current field number, 2 here, is captured so the inner loop can keep
                    // reading entries with the same number.
                    int field1 = __pbn__input.FieldNumber;
	    			// The do-while reads the first entry under the header already consumed, then
	    			// keeps going only while the next header also carries field 2.
	    			do
                    {
                        var subtoken = global::ProtoBuf.ProtoReader.StartSubItem(__pbn__input);
                        // null is passed, so every entry becomes a fresh object rather than
                        // overwriting an earlier one.
                        global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking obj34 = ReadArena_Magic_Role_HundredRanking(null, __pbn__input);
                        global::ProtoBuf.ProtoReader.EndSubItem(subtoken, __pbn__input);
                        // Entries are appended. Merging into an instance that already has entries
                        // therefore extends the list instead of replacing it.
                        list.Add(obj34);
                    } while (__pbn__input.TryReadFieldHeader(field1));
                }
                break;
            // Any field number other than 1 or 2 lands here. TryReadFieldHeader leaves such a
            // header unconsumed, and it is then read here on the next pass of the outer loop.
            default:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Hundred_Res();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                __pbn__input.SkipField();
                break;
        }
        // With no fields read, the caller still receives a registered default instance.
        if(__pbn__value == null)
        {
            __pbn__value = new global::rennotia.GS2C_Arena_Magic_Hundred_Res();
            global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
        }
        return (global::rennotia.GS2C_Arena_Magic_Hundred_Res)__pbn__value;
    }
    
    //GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking
    
    private static void WriteArena_Magic_Role_HundredRanking(global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking __pbn__value, global::ProtoBuf.ProtoWriter __pbn__output)
    {
        // A ranking entry must be exactly this nested type; a subclass would lose members under
        // the fixed seven-field layout below.
        if(__pbn__value.GetType() != typeof(global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking), __pbn__value.GetType());
        global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking _obj = (global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking)__pbn__value;
        // Every field of an entry is optional. An entry whose members are all defaults is written
        // as an empty sub-message, whose length prefix is 0.
        bool flag41 = _obj.isNpc;
        if(flag41 != default(bool))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __pbn__output);
            global::ProtoBuf.ProtoWriter.WriteBoolean(flag41, __pbn__output);
        }
        // A roleId of 0 is skipped. Non-zero ids go out as a varint after header 16 ((2 << 3) |
        // 0).
        long num321 = _obj.roleId;
        if(num321 != default(long))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, __pbn__output);
            global::ProtoBuf.ProtoWriter.WriteInt64(num321, __pbn__output);
        }
        // admiralName, admiralAvatar and roleAddress use the same rule: null and empty are both
        // omitted, and any other value becomes a length-prefixed UTF-8 string.
        string str33 = _obj.admiralName;
        if(str33 != null)
        {
            if(str33 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, __pbn__output);
                global::ProtoBuf.ProtoWriter.WriteString(str33, __pbn__output);
            }
        }
        string str34 = _obj.admiralAvatar;
        if(str34 != null)
        {
            if(str34 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, __pbn__output);
                global::ProtoBuf.ProtoWriter.WriteString(str34, __pbn__output);
            }
        }
        // ranking and level are omitted when 0. A non-zero value such as 100 is written as header
        // 40 followed by one varint byte, 0x64.
        int num322 = _obj.ranking;
        if(num322 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, __pbn__output);
            global::ProtoBuf.ProtoWriter.WriteInt32(num322, __pbn__output);
        }
        // roleAddress is field 6 with wire type String, header (6 << 3) | 2 = 50.
        string str35 = _obj.roleAddress;
        if(str35 != null)
        {
            if(str35 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, __pbn__output);
                global::ProtoBuf.ProtoWriter.WriteString(str35, __pbn__output);
            }
        }
        // level is the last field of the entry, so the enclosing EndSubItem runs directly after
        // this step.
        int num323 = _obj.level;
        if(num323 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, __pbn__output);
            global::ProtoBuf.ProtoWriter.WriteInt32(num323, __pbn__output);
        }
    }
    
    /// <summary>
    /// Decodes a ranking entry. When the hundred-ranking reader calls it, the value passed in is
    /// null, so a fresh entry is returned each time.
    /// </summary>
    private static global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking ReadArena_Magic_Role_HundredRanking(global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking __pbn__value, global::ProtoBuf.ProtoReader __pbn__input)
    {
        int field;
        // Inside an entry, ReadFieldHeader returns 0 at the sub-item boundary set by the caller's
        // StartSubItem, not at the end of the outer stream.
        while ((field = __pbn__input.ReadFieldHeader()) > 0)
        switch (field)
        {
            case 1:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                ((global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking)__pbn__value).isNpc = __pbn__input.ReadBoolean();
                break;
            case 2:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                ((global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking)__pbn__value).roleId = __pbn__input.ReadInt64();
                break;
            case 3:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                {
                    // admiralName is assigned only for a non-null ReadString result, so a value
                    // already held by a merged instance survives in that case.
                    global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking obj35 = ((global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking)__pbn__value);
                    string str36 = __pbn__input.ReadString();
                    if(str36 != null)
                    {
                        obj35.admiralName = str36;
                    }
                }
                break;
            case 4:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                {
                    // admiralAvatar follows the same non-null rule as admiralName; a later field 4
                    // replaces an earlier one.
                    global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking obj36 = ((global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking)__pbn__value);
                    string str37 = __pbn__input.ReadString();
                    if(str37 != null)
                    {
                        obj36.admiralAvatar = str37;
                    }
                }
                break;
            case 5:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                ((global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking)__pbn__value).ranking = __pbn__input.ReadInt32();
                break;
            case 6:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                {
                    // roleAddress is read the same way, and the last occurrence wins.
                    global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking obj37 = ((global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking)__pbn__value);
                    string str38 = __pbn__input.ReadString();
                    if(str38 != null)
                    {
                        obj37.roleAddress = str38;
                    }
                }
                break;
            case 7:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                ((global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking)__pbn__value).level = __pbn__input.ReadInt32();
                break;
            // Field numbers outside 1 to 7 are skipped by wire type, so the rest of the entry
            // still decodes.
            default:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                __pbn__input.SkipField();
                break;
        }
        // An empty entry body, which is what the writer produces for an all-default entry, still
        // reads back as a non-null registered instance.
        if(__pbn__value == null)
        {
            __pbn__value = new global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking();
            global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
        }
        return (global::rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking)__pbn__value;
    }
    
    //GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking
    
    private static void WriteArena_Magic_Role_Ranking(global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking __pbn__value, global::ProtoBuf.ProtoWriter __pbn__output)
    {
        // This type has the same seven field numbers and wire types as
        // Arena_Magic_Role_HundredRanking, so bytes written for either one decode into the other.
        if(__pbn__value.GetType() != typeof(global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking), __pbn__value.GetType());
        global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking _obj = (global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking)__pbn__value;
        // isNpc is written only when true, as header 8 followed by varint 1.
        bool flag42 = _obj.isNpc;
        if(flag42 != default(bool))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __pbn__output);
            global::ProtoBuf.ProtoWriter.WriteBoolean(flag42, __pbn__output);
        }
        // The id is 64-bit and written with WriteInt64, so values above Int32.MaxValue are kept in
        // full.
        long num332 = _obj.roleId;
        if(num332 != default(long))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, __pbn__output);
            global::ProtoBuf.ProtoWriter.WriteInt64(num332, __pbn__output);
        }
        // Null and empty names are both omitted, which makes the two indistinguishable after
        // reading.
        string str39 = _obj.admiralName;
        if(str39 != null)
        {
            if(str39 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, __pbn__output);
                global::ProtoBuf.ProtoWriter.WriteString(str39, __pbn__output);
            }
        }
        string str40 = _obj.admiralAvatar;
        if(str40 != null)
        {
            if(str40 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, __pbn__output);
                global::ProtoBuf.ProtoWriter.WriteString(str40, __pbn__output);
            }
        }
        // A ranking of 0 is skipped, so it reads back as the instance's starting value.
        int num333 = _obj.ranking;
        if(num333 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, __pbn__output);
            global::ProtoBuf.ProtoWriter.WriteInt32(num333, __pbn__output);
        }
        string str41 = _obj.roleAddress;
        if(str41 != null)
        {
            if(str41 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, __pbn__output);
                global::ProtoBuf.ProtoWriter.WriteString(str41, __pbn__output);
            }
        }
        // level is omitted when 0, as in the hundred-ranking entry.
        int num334 = _obj.level;
        if(num334 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, __pbn__output);
            global::ProtoBuf.ProtoWriter.WriteInt32(num334, __pbn__output);
        }
    }
    
    /// <summary>
    /// Decodes an info ranking entry with the same lazy-create, skip-unknown and default-on-empty
    /// steps as ReadArena_Magic_Role_HundredRanking.
    /// </summary>
    private static global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking ReadArena_Magic_Role_Ranking(global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking __pbn__value, global::ProtoBuf.ProtoReader __pbn__input)
    {
        int field;
        while ((field = __pbn__input.ReadFieldHeader()) > 0)
        switch (field)
        {
            case 1:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                ((global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking)__pbn__value).isNpc = __pbn__input.ReadBoolean();
                break;
            case 2:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                ((global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking)__pbn__value).roleId = __pbn__input.ReadInt64();
                break;
            case 3:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                {
                    // Each string case keeps a typed local of the instance and assigns only
                    // non-null results.
                    global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking obj40 = ((global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking)__pbn__value);
                    string str42 = __pbn__input.ReadString();
                    if(str42 != null)
                    {
                        obj40.admiralName = str42;
                    }
                }
                break;
            case 4:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                {
                    // admiralAvatar is treated like admiralName: an empty string on the wire is
                    // stored, while a null result leaves the member unchanged.
                    global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking obj41 = ((global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking)__pbn__value);
                    string str43 = __pbn__input.ReadString();
                    if(str43 != null)
                    {
                        obj41.admiralAvatar = str43;
                    }
                }
                break;
            case 5:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                ((global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking)__pbn__value).ranking = __pbn__input.ReadInt32();
                break;
            case 6:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                {
                    // roleAddress follows the same non-null rule, and a later occurrence replaces
                    // an earlier one.
                    global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking obj42 = ((global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking)__pbn__value);
                    string str44 = __pbn__input.ReadString();
                    if(str44 != null)
                    {
                        obj42.roleAddress = str44;
                    }
                }
                break;
            case 7:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                ((global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking)__pbn__value).level = __pbn__input.ReadInt32();
                break;
            // Unmatched fields are consumed by SkipField, so one unexpected field does not
            // misalign the fields after it.
            default:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                __pbn__input.SkipField();
                break;
        }
        // An entry with no fields on the wire still comes back as a registered default object.
        if(__pbn__value == null)
        {
            __pbn__value = new global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking();
            global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
        }
        return (global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking)__pbn__value;
    }
    
    //GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward
    
    private static void WriteArena_Magic_Reward(global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward __pbn__value, global::ProtoBuf.ProtoWriter __pbn__output)
    {
        // Reward rows must be exactly this nested type, or ThrowUnexpectedSubtype is raised.
        if(__pbn__value.GetType() != typeof(global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward), __pbn__value.GetType());
        global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward _obj = (global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward)__pbn__value;
        // All four reward fields skip 0, so a row with every value at 0 writes no bytes at all.
        int num335 = _obj.rank;
        if(num335 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __pbn__output);
            global::ProtoBuf.ProtoWriter.WriteInt32(num335, __pbn__output);
        }
        // arenaDiamond and arenaMoney are plain Int32 varints; an amount of 300 is written as
        // header 16 followed by the two bytes 0xAC 0x02.
        int num336 = _obj.arenaDiamond;
        if(num336 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, __pbn__output);
            global::ProtoBuf.ProtoWriter.WriteInt32(num336, __pbn__output);
        }
        int num337 = _obj.arenaMoney;
        if(num337 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, __pbn__output);
            global::ProtoBuf.ProtoWriter.WriteInt32(num337, __pbn__output);
        }
        // addContact is field 4, header (4 << 3) | 0 = 32, and is written only when non-zero.
        int num338 = _obj.addContact;
        if(num338 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, __pbn__output);
            global::ProtoBuf.ProtoWriter.WriteInt32(num338, __pbn__output);
        }
    }
    
    /// <summary>
    /// Decodes a reward row. Merging into a passed-in row overwrites only the fields that appear in
    /// the input and leaves the others as they were.
    /// </summary>
    private static global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward ReadArena_Magic_Reward(global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward __pbn__value, global::ProtoBuf.ProtoReader __pbn__input)
    {
        int field;
        // Fields may arrive in any order, and a repeated field number keeps the last value read.
        while ((field = __pbn__input.ReadFieldHeader()) > 0)
        switch (field)
        {
            case 1:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                ((global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward)__pbn__value).rank = __pbn__input.ReadInt32();
                break;
            case 2:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                ((global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward)__pbn__value).arenaDiamond = __pbn__input.ReadInt32();
                break;
            case 3:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                ((global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward)__pbn__value).arenaMoney = __pbn__input.ReadInt32();
                break;
            case 4:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                ((global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward)__pbn__value).addContact = __pbn__input.ReadInt32();
                break;
            // Unknown reward fields are skipped after the instance has been created, so even a row
            // made only of unknown fields returns a non-null object.
            default:
                if(__pbn__value == null)
                {
                    __pbn__value = new global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward();
                    global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
                }
                __pbn__input.SkipField();
                break;
        }
        // An empty reward body, which the writer produces for an all-zero row, reads back as a new
        // registered instance.
        if(__pbn__value == null)
        {
            __pbn__value = new global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward();
            global::ProtoBuf.ProtoReader.NoteObject(__pbn__value, __pbn__input);
        }
        return (global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward)__pbn__value;
    }
    
}
#pragma warning restore CS1591, CS0612, CS3021
