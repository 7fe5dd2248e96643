/*
 * Serializes and deserializes a set of response messages and their nested records in protobuf wire
 * format with protobuf-net's ProtoWriter and ProtoReader, as pairs of static Write and Read
 * routines on the partial TypeModel. Writers first reject any subclass of the exact type, then
 * emit each field as a numbered header followed by its value, mostly leaving out zero, null or
 * false values. Readers loop over headers until the current message or sub-item ends, create their
 * target lazily, register it with NoteObject and skip field numbers they do not know. Nested
 * records travel inside StartSubItem/EndSubItem pairs, and parents hand each child to its own
 * routine, such as WriteLoveGuide_State, ReadGoodsInfo, WritePackage_Items or ReadDepartment_Info.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize8 : TypeModel
{
    /// <summary>
    /// errorCode is written unconditionally, so even a zero code costs two bytes, header 08 and
    /// value 00, while money and oil appear only when non-zero.
    /// </summary>
    private static void WriteGS2C_Grant_Send_Res(rennotia.GS2C_Grant_Send_Res value, ProtoWriter dest)
    {
        // The exact runtime-type comparison sends any subclass instance to ThrowUnexpectedSubtype,
        // so only instances of exactly this type are encoded; every writer below starts with the
        // same guard.
        if (value.GetType() != typeof(rennotia.GS2C_Grant_Send_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Grant_Send_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Under the standard int32 varint rule a negative errorCode takes ten bytes, while a code
        // from 0 to 127 takes one.
        ProtoWriter.WriteInt32(value.errorCode, dest);
        if (value.money != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.money, dest); }
        if (value.oil != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.oil, dest); }
    }

    /// <summary>
    /// value is either an instance to merge into or null. ReadFieldHeader returns 0 at the end of
    /// the message or enclosing sub-item, which ends the loop. A field that occurs twice overwrites
    /// its earlier value, so the last occurrence wins.
    /// </summary>
    private static rennotia.GS2C_Grant_Send_Res ReadGS2C_Grant_Send_Res(rennotia.GS2C_Grant_Send_Res value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // The instance is built only once the first header arrives and is registered with
            // NoteObject before any of its fields are filled in.
            if (value == null) { value = new rennotia.GS2C_Grant_Send_Res(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.money = source.ReadInt32(); break;
                case 3: value.oil = source.ReadInt32(); break;
                // Unknown numbers, such as a field 4 here, are skipped according to their wire
                // type, so the loop stays aligned on the next header.
                default: source.SkipField(); break;
            }
        }
        // An empty payload never enters the loop, so this fallback still returns a fresh,
        // registered instance instead of null; members with no field on the wire keep whatever the
        // constructor set.
        if (value == null) { value = new rennotia.GS2C_Grant_Send_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Field numbers belong to each message: here field 2 is oil, whereas in GS2C_Grant_Send_Res
    /// field 2 is money and oil is field 3.
    /// </summary>
    private static rennotia.GS2C_Grant_ReceiveOil_Res ReadGS2C_Grant_ReceiveOil_Res(rennotia.GS2C_Grant_ReceiveOil_Res value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.GS2C_Grant_ReceiveOil_Res(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.oil = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.GS2C_Grant_ReceiveOil_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Each guideIds element gets its own field-2 header in unpacked form: for guideIds [3, 7] the
    /// bytes after errorCode are 10 03 10 07. A null or empty list adds nothing after errorCode.
    /// </summary>
    private static void WriteGS2C_GuideIds_Res(rennotia.GS2C_GuideIds_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_GuideIds_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_GuideIds_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.errorCode, dest);
        if (value.guideIds != null)
        {
            foreach (int item in value.guideIds)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(item, dest);
            }
        }
    }

    private static rennotia.GS2C_GuideIds_Res ReadGS2C_GuideIds_Res(rennotia.GS2C_GuideIds_Res value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.GS2C_GuideIds_Res(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2:
                {
                    // The existing guideIds list is appended to and never allocated here. Reading
                    // into an instance that already holds ids extends them, and field-2 runs
                    // separated by other fields also land in the same list.
                    List<int> list2 = value.guideIds;
                    // WireType.String marks the packed form, one length-prefixed block of varints.
                    // Otherwise each value has its own header, as WriteGS2C_GuideIds_Res emits,
                    // and the do/while calls TryReadFieldHeader(2), which takes the next header
                    // only when it is field 2. Adjacent elements are therefore read in one pass,
                    // and any other header is left for the outer loop.
                    if (source.WireType == WireType.String)
                    {
                        // StartSubItem limits reading to the block's length, so HasSubValue turns
                        // false at its end; a block of length 2 holding 03 07 appends 3, then 7.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source)) list2.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(token, source);
                    }
                    else do { list2.Add(source.ReadInt32()); } while (source.TryReadFieldHeader(2));
                    break;
                }
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.GS2C_GuideIds_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// The whole message is one always-present errorCode, so even a zero code produces the bytes 08
    /// 00 and the payload is never empty.
    /// </summary>
    private static void WriteGS2C_Heartbeat_Res(rennotia.GS2C_Heartbeat_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Heartbeat_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Heartbeat_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.errorCode, dest);
    }

    private static rennotia.GS2C_Heartbeat_Res ReadGS2C_Heartbeat_Res(rennotia.GS2C_Heartbeat_Res value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.GS2C_Heartbeat_Res(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.GS2C_Heartbeat_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Field number 4 has no member in this message. packageItems are written as field 5, each
    /// element as a length-delimited sub-message whose body comes from WritePackage_Items.
    /// </summary>
    private static void WriteGS2C_Login_Package_List_Res(rennotia.GS2C_Login_Package_List_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Login_Package_List_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Login_Package_List_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.errorCode, dest);
        if (value.loginPackageReceiveDay != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.loginPackageReceiveDay, dest); }
        if (value.todayCanReceiveCount != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.todayCanReceiveCount, dest); }
        if (value.packageItems != null)
        {
            foreach (rennotia.Package_Items item in value.packageItems)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                // StartSubItem and EndSubItem must stay paired around the child write so the
                // child's bytes receive their length prefix once WritePackage_Items returns.
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                WritePackage_Items(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    private static rennotia.GS2C_Login_Package_List_Res ReadGS2C_Login_Package_List_Res(rennotia.GS2C_Login_Package_List_Res value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.GS2C_Login_Package_List_Res(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2: value.loginPackageReceiveDay = source.ReadInt32(); break;
                case 3: value.todayCanReceiveCount = source.ReadInt32(); break;
                // A field 4 in the input has no case here and is skipped by the default branch.
                case 5:
                {
                    // Each element is read with a null seed, so ReadPackage_Items starts from no
                    // existing object. Results are appended to the existing packageItems list.
                    // There is no packed branch, because protobuf does not pack message-typed
                    // repeated fields.
                    List<rennotia.Package_Items> list5 = value.packageItems;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        list5.Add(ReadPackage_Items(null, source));
                        ProtoReader.EndSubItem(token, source);
                    }
                    while (source.TryReadFieldHeader(5));
                    break;
                }
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.GS2C_Login_Package_List_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes one field-2 sub-message per LoveGuide_State in the list, each delegated to
    /// WriteLoveGuide_State; a null list leaves only errorCode on the wire.
    /// </summary>
    private static void WriteGS2C_LoveGuide_BaseInfo_Res(rennotia.GS2C_LoveGuide_BaseInfo_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_LoveGuide_BaseInfo_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_LoveGuide_BaseInfo_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.errorCode, dest);
        if (value.state != null)
        {
            foreach (rennotia.LoveGuide_State item in value.state)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                WriteLoveGuide_State(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    private static rennotia.GS2C_LoveGuide_BaseInfo_Res ReadGS2C_LoveGuide_BaseInfo_Res(rennotia.GS2C_LoveGuide_BaseInfo_Res value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.GS2C_LoveGuide_BaseInfo_Res(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2:
                {
                    // States accumulate in the existing state list, one new LoveGuide_State per
                    // field-2 entry, read with the same do/while that collects adjacent repeats.
                    List<rennotia.LoveGuide_State> list2 = value.state;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        list2.Add(ReadLoveGuide_State(null, source));
                        ProtoReader.EndSubItem(token, source);
                    }
                    while (source.TryReadFieldHeader(2));
                    break;
                }
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.GS2C_LoveGuide_BaseInfo_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Here state is a single LoveGuide_State rather than a list. It is written as one field-2
    /// sub-message only when non-null, and type, levelId and guideId follow as optional varints.
    /// </summary>
    private static void WriteGS2C_LoveGuide_GuideUpdate_Res(rennotia.GS2C_LoveGuide_GuideUpdate_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_LoveGuide_GuideUpdate_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_LoveGuide_GuideUpdate_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.errorCode, dest);
        if (value.state != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token2 = ProtoWriter.StartSubItem(value.state, dest);
            WriteLoveGuide_State(value.state, dest);
            ProtoWriter.EndSubItem(token2, dest);
        }
        if (value.type != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.type, dest); }
        if (value.levelId != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.levelId, dest); }
        if (value.guideId != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.guideId, dest); }
    }

    private static rennotia.GS2C_LoveGuide_GuideUpdate_Res ReadGS2C_LoveGuide_GuideUpdate_Res(rennotia.GS2C_LoveGuide_GuideUpdate_Res value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.GS2C_LoveGuide_GuideUpdate_Res(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2:
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Passing the current value.state means a second field 2 is read into the same
                    // object instead of a new one, which is protobuf's merge rule for singular
                    // sub-messages. Scalars inside still take the last value, while completeLevels
                    // keeps appending.
                    value.state = ReadLoveGuide_State(value.state, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 3: value.type = source.ReadInt32(); break;
                case 4: value.levelId = source.ReadInt32(); break;
                case 5: value.guideId = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.GS2C_LoveGuide_GuideUpdate_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Every field is optional, so a state whose numbers are all zero and whose completeLevels is
    /// null or empty writes nothing; inside a parent it then appears as header 12 with length 00.
    /// </summary>
    private static void WriteLoveGuide_State(rennotia.LoveGuide_State value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.LoveGuide_State)) ThrowUnexpectedSubtype(typeof(rennotia.LoveGuide_State), value.GetType());
        if (value.guideId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.guideId, dest); }
        // completeLevels is written unpacked, one field-2 header per level in list order, matching
        // the unpacked branch of ReadLoveGuide_State.
        if (value.completeLevels != null)
        {
            foreach (int item in value.completeLevels)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(item, dest);
            }
        }
        if (value.currentLevel != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.currentLevel, dest); }
        if (value.currentCellId != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.currentCellId, dest); }
        if (value.chanllengeState != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.chanllengeState, dest); }
        if (value.guideState != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(value.guideState, dest); }
    }

    private static rennotia.LoveGuide_State ReadLoveGuide_State(rennotia.LoveGuide_State value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.LoveGuide_State(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.guideId = source.ReadInt32(); break;
                case 2:
                {
                    // The packed-or-unpacked logic matches ReadGS2C_GuideIds_Res and appends to
                    // the list already on the instance. When ReadGS2C_LoveGuide_GuideUpdate_Res
                    // merges into an existing state, previously read levels stay and new ones
                    // follow them.
                    List<int> list2 = value.completeLevels;
                    if (source.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source)) list2.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(token, source);
                    }
                    else do { list2.Add(source.ReadInt32()); } while (source.TryReadFieldHeader(2));
                    break;
                }
                case 3: value.currentLevel = source.ReadInt32(); break;
                case 4: value.currentCellId = source.ReadInt32(); break;
                case 5: value.chanllengeState = source.ReadInt32(); break;
                case 6: value.guideState = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.LoveGuide_State(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    private static void WriteGS2C_Magazine_Shop_Buy_Res(rennotia.GS2C_Magazine_Shop_Buy_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Magazine_Shop_Buy_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Magazine_Shop_Buy_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.errorCode, dest);
        // buyRoleId is an int64 compared with 0L and written with WriteInt64. The wire type is the
        // same varint as for the int32 fields, so the width is fixed only by the matching
        // ReadInt64 below.
        if (value.buyRoleId != 0L) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(value.buyRoleId, dest); }
        if (value.stockNum != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.stockNum, dest); }
        if (value.circulation != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.circulation, dest); }
    }

    private static rennotia.GS2C_Magazine_Shop_Buy_Res ReadGS2C_Magazine_Shop_Buy_Res(rennotia.GS2C_Magazine_Shop_Buy_Res value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.GS2C_Magazine_Shop_Buy_Res(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                // Field 2 is read as int64 to match WriteInt64: a role id of 5000000000 needs more
                // than 32 bits.
                case 2: value.buyRoleId = source.ReadInt64(); break;
                case 3: value.stockNum = source.ReadInt32(); break;
                case 4: value.circulation = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.GS2C_Magazine_Shop_Buy_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// goodsId, stockNum, circulation, roleId and rankNum are written even when zero, so each
    /// GoodsInfo carries at least those five fields. Only companyName and modelInfo are optional.
    /// </summary>
    private static void WriteGoodsInfo(rennotia.GS2C_Magazine_Shop_Res.GoodsInfo value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Magazine_Shop_Res.GoodsInfo)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Magazine_Shop_Res.GoodsInfo), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.goodsId, dest);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.stockNum, dest);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.circulation, dest);
        // companyName is left out when null and also when empty, so an empty name and a null name
        // produce the same bytes.
        if (value.companyName != null && value.companyName != "") { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(value.companyName, dest); }
        if (value.modelInfo != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken token5 = ProtoWriter.StartSubItem(value.modelInfo, dest);
            WriteMagazine_Info(value.modelInfo, dest);
            ProtoWriter.EndSubItem(token5, dest);
        }
        // Fields 6 and 7 follow the optional 4 and 5, keeping field numbers ascending on the wire;
        // the reader's switch accepts them in any order.
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt64(value.roleId, dest);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.rankNum, dest);
    }

    private static rennotia.GS2C_Magazine_Shop_Res.GoodsInfo ReadGoodsInfo(rennotia.GS2C_Magazine_Shop_Res.GoodsInfo value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.GS2C_Magazine_Shop_Res.GoodsInfo(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.goodsId = source.ReadInt32(); break;
                case 2: value.stockNum = source.ReadInt32(); break;
                case 3: value.circulation = source.ReadInt32(); break;
                case 4: value.companyName = source.ReadString(); break;
                case 5:
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // The current modelInfo is passed to ReadMagazine_Info and its result replaces
                    // the member, so a repeated field 5 is read against the object produced by the
                    // earlier one.
                    value.modelInfo = ReadMagazine_Info(value.modelInfo, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 6: value.roleId = source.ReadInt64(); break;
                case 7: value.rankNum = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.GS2C_Magazine_Shop_Res.GoodsInfo(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// The goosInfo list is written first as repeated field-2 sub-messages. refreshSpeed follows as
    /// field 3 and is always present, even when 0.
    /// </summary>
    private static void WriteGS2C_Magazine_Shop_Res(rennotia.GS2C_Magazine_Shop_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Magazine_Shop_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Magazine_Shop_Res), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.errorCode, dest);
        if (value.goosInfo != null)
        {
            foreach (rennotia.GS2C_Magazine_Shop_Res.GoodsInfo item in value.goosInfo)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                WriteGoodsInfo(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.refreshSpeed, dest);
    }

    private static rennotia.GS2C_Magazine_Shop_Res ReadGS2C_Magazine_Shop_Res(rennotia.GS2C_Magazine_Shop_Res value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.GS2C_Magazine_Shop_Res(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.errorCode = source.ReadInt32(); break;
                case 2:
                {
                    // Each field-2 entry creates its element through ReadGoodsInfo(null, …) and
                    // appends it to the existing goosInfo list, bounded by its own sub-item token.
                    List<rennotia.GS2C_Magazine_Shop_Res.GoodsInfo> list2 = value.goosInfo;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        list2.Add(ReadGoodsInfo(null, source));
                        ProtoReader.EndSubItem(token, source);
                    }
                    while (source.TryReadFieldHeader(2));
                    break;
                }
                case 3: value.refreshSpeed = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.GS2C_Magazine_Shop_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// The strings here are guarded only by null checks, so an empty companyName, chairmanName or
    /// notice is still written as a header plus zero length, for companyName the bytes 12 00.
    /// </summary>
    private static void WriteCompany_Info(rennotia.Company_Info value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.Company_Info)) ThrowUnexpectedSubtype(typeof(rennotia.Company_Info), value.GetType());
        // Fields 1 and 3 to 7 (companyId, companyRank, companyExp, staffNum, capitalNum,
        // chairmanId) are written unconditionally, so their zeros are explicit on the wire.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(value.companyId, dest);
        if (value.companyName != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(value.companyName, dest); }
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.companyRank, dest);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.companyExp, dest);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.staffNum, dest);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.capitalNum, dest);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt64(value.chairmanId, dest);
        if (value.chairmanName != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); ProtoWriter.WriteString(value.chairmanName, dest); }
        if (value.notice != null) { ProtoWriter.WriteFieldHeader(9, WireType.String, dest); ProtoWriter.WriteString(value.notice, dest); }
        if (value.departmentInfo != null)
        {
            foreach (rennotia.Department_Info item in value.departmentInfo)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                WriteDepartment_Info(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // A bool is written only when true, as varint 1. false is omitted and reads back as
        // whatever the new instance holds.
        if (value.isAllowJoin) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.isAllowJoin, dest); }
        if (value.ranking != 0) { ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest); ProtoWriter.WriteInt32(value.ranking, dest); }
    }

    private static rennotia.Company_Info ReadCompany_Info(rennotia.Company_Info value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.Company_Info(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.companyId = source.ReadInt64(); break;
                case 2: value.companyName = source.ReadString(); break;
                case 3: value.companyRank = source.ReadInt32(); break;
                case 4: value.companyExp = source.ReadInt32(); break;
                case 5: value.staffNum = source.ReadInt32(); break;
                case 6: value.capitalNum = source.ReadInt32(); break;
                case 7: value.chairmanId = source.ReadInt64(); break;
                case 8: value.chairmanName = source.ReadString(); break;
                case 9: value.notice = source.ReadString(); break;
                case 10:
                {
                    // Department entries accumulate in the existing departmentInfo list, each
                    // element built by a null-seeded ReadDepartment_Info call inside its own
                    // sub-item.
                    List<rennotia.Department_Info> list10 = value.departmentInfo;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        list10.Add(ReadDepartment_Info(null, source));
                        ProtoReader.EndSubItem(token, source);
                    }
                    while (source.TryReadFieldHeader(10));
                    break;
                }
                case 11: value.isAllowJoin = source.ReadBoolean(); break;
                case 12: value.ranking = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.Company_Info(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Field numbers jump from 1 to 3, so number 2 is unused. job_id, job_type and endTime are
    /// always written, while isOpen, index, needMoney and haveDoCount appear only when true or
    /// non-zero.
    /// </summary>
    private static void WriteJob_Items(rennotia.Job_Items value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.Job_Items)) ThrowUnexpectedSubtype(typeof(rennotia.Job_Items), value.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.job_id, dest);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.job_type, dest);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value.endTime, dest);
        if (value.isOpen) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.isOpen, dest); }
        if (value.index != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(value.index, dest); }
        if (value.needMoney != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(value.needMoney, dest); }
        if (value.haveDoCount != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteInt32(value.haveDoCount, dest); }
    }

    private static rennotia.Job_Items ReadJob_Items(rennotia.Job_Items value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.Job_Items(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.job_id = source.ReadInt32(); break;
                // A field 2 in the input has no case here and is skipped by the default branch.
                case 3: value.job_type = source.ReadInt32(); break;
                case 4: value.endTime = source.ReadInt32(); break;
                case 5: value.isOpen = source.ReadBoolean(); break;
                case 6: value.index = source.ReadInt32(); break;
                case 7: value.needMoney = source.ReadInt32(); break;
                case 8: value.haveDoCount = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.Job_Items(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// All fourteen int32 members, fields 1 to 14, are optional: each zero value is omitted, so an
    /// all-zero instance writes no bytes at all.
    /// </summary>
    private static void WriteMagic_Attritube(rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube), value.GetType());
        if (value.att != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.att, dest); }
        if (value.def != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.def, dest); }
        if (value.spe != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.spe, dest); }
        if (value.crit != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.crit, dest); }
        if (value.critP != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.critP, dest); }
        if (value.dodge != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(value.dodge, dest); }
        if (value.hp != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(value.hp, dest); }
        if (value.mp != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteInt32(value.mp, dest); }
        if (value.lightR != 0) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest); ProtoWriter.WriteInt32(value.lightR, dest); }
        if (value.darkR != 0) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest); ProtoWriter.WriteInt32(value.darkR, dest); }
        if (value.fireR != 0) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest); ProtoWriter.WriteInt32(value.fireR, dest); }
        if (value.windR != 0) { ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest); ProtoWriter.WriteInt32(value.windR, dest); }
        if (value.waterR != 0) { ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest); ProtoWriter.WriteInt32(value.waterR, dest); }
        // Field numbers up to 15 keep a one-byte header, so landR at field 14 starts with byte 70,
        // followed by its varint.
        if (value.landR != 0) { ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest); ProtoWriter.WriteInt32(value.landR, dest); }
    }
}
