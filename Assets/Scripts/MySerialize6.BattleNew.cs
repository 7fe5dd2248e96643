/*
 * Encodes and decodes three message classes in protocol-buffer wire format through protobuf-net's
 * ProtoWriter and ProtoReader, as part of the MySerialize6 type model. Each Write method emits
 * fields under fixed field numbers and leaves out most zero, false or null values. Nested messages
 * and list elements are bracketed by StartSubItem/EndSubItem and handed to the element type's own
 * Write or Read method, so writing a GS2C_BattleNew_Res drives WriteBattleStepInfo once per step.
 * Each Read method loops over field headers until the reader reports none are left, creates its
 * target on the first field seen, and skips unknown numbers. The field numbers in a Write method
 * and the branches of its Read method must stay in step, because nothing else ties them together.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize6 : TypeModel
{
    /// <summary>
    /// Writes a GS2C_BattleLevelMap_Res as fields 1 to 5. errorCode is always written. mapType,
    /// isTowerSuccess and currentBuildingId are written only when they are not 0 or false. A null
    /// battleCellInfo writes nothing. The caller must pass a non-null a, because a.GetType()
    /// dereferences it before anything is written.
    /// </summary>
    private static void WriteGS2C_BattleLevelMap_Res(rennotia.GS2C_BattleLevelMap_Res a, ProtoWriter b)
    {
        // Only the exact type is accepted. An instance of a subclass makes ThrowUnexpectedSubtype
        // throw instead of being written as its base type.
        if (a.GetType() != typeof(rennotia.GS2C_BattleLevelMap_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_BattleLevelMap_Res), a.GetType());
        int num = a.errorCode;
        // Field 1 is written even when errorCode is 0, so it is always on the wire. Its header
        // byte is (1<<3)|0 = 0x08. A negative code such as -1 is sign-extended to a 10-byte varint
        // by the int32 encoding.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(num, b);
        int num3 = a.mapType;
        // Omitting 0 works because a freshly created target already holds 0. A caller-supplied
        // target passed to ReadGS2C_BattleLevelMap_Res keeps its old mapType when field 2 is
        // absent.
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(num3, b);
        }
        List<rennotia.BattleCellInfo> list = a.battleCellInfo;
        // A null list and an empty list both produce no bytes, so the reader cannot tell them
        // apart.
        if (list != null)
        {
            List<rennotia.BattleCellInfo> list2 = list;
            foreach (rennotia.BattleCellInfo battleInfo in list2)
            {
                // Each element gets its own field-3 header with wire type String, which is
                // length-delimited. The header byte is (3<<3)|2 = 0x1A. Elements are not packed.
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                // StartSubItem and EndSubItem bracket the nested encoding so that its byte length
                // precedes its content. The token from StartSubItem must go back to EndSubItem for
                // the same element.
                SubItemToken st = ProtoWriter.StartSubItem(battleInfo, b);
                WriteBattleCellInfo(battleInfo, b);
                ProtoWriter.EndSubItem(st, b);
            }
        }
        bool num5 = a.isTowerSuccess;
        // Only true is written; false is the default and is left out.
        if (num5)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteBoolean(num5, b);
        }
        int num7 = a.currentBuildingId;
        if (num7 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(num7, b);
        }
    }

    /// <summary>
    /// Decodes a GS2C_BattleLevelMap_Res, merging into a when it is non-null and otherwise creating
    /// one. A scalar field that appears twice is overwritten, so the last value wins. The method
    /// returns a non-null object even for empty input.
    /// </summary>
    private static rennotia.GS2C_BattleLevelMap_Res ReadGS2C_BattleLevelMap_Res(rennotia.GS2C_BattleLevelMap_Res a, ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Any positive value is a field number to dispatch; for example, byte 0x08 gives
        // field 1 with wire type Variant.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                // The target is created only when the first field arrives, so an object passed in
                // by the caller is filled rather than replaced. Each branch repeats this check
                // because any field may come first.
                if (a == null)
                {
                    var localSG_GS2C_BattleLevelMap_Res = new rennotia.GS2C_BattleLevelMap_Res();
                    // Registers the newly created instance with the reader before its fields are
                    // read into it.
                    ProtoReader.NoteObject(localSG_GS2C_BattleLevelMap_Res, b);
                    a = localSG_GS2C_BattleLevelMap_Res;
                }
                a.errorCode = b.ReadInt32();
                continue;
            }
            else if (num == 2)
            {
                if (a == null)
                {
                    var localSG_GS2C_BattleLevelMap_Res2 = new rennotia.GS2C_BattleLevelMap_Res();
                    ProtoReader.NoteObject(localSG_GS2C_BattleLevelMap_Res2, b);
                    a = localSG_GS2C_BattleLevelMap_Res2;
                }
                a.mapType = b.ReadInt32();
                continue;
            }
            else if (num == 3)
            {
                if (a == null)
                {
                    var localSG_GS2C_BattleLevelMap_Res3 = new rennotia.GS2C_BattleLevelMap_Res();
                    ProtoReader.NoteObject(localSG_GS2C_BattleLevelMap_Res3, b);
                    a = localSG_GS2C_BattleLevelMap_Res3;
                }
                // Decoded elements are appended to battleCellInfo, so entries already in a list
                // present on the target are kept ahead of the new ones.
                List<rennotia.BattleCellInfo> battleCellInfo = a.battleCellInfo;
                if (battleCellInfo == null)
                {
                    battleCellInfo = new List<rennotia.BattleCellInfo>();
                }
                // FieldNumber holds the number of the header just read, which is 3 here.
                // TryReadFieldHeader consumes the next header only if it has this same number. A
                // run of consecutive elements is therefore read in one do-loop, while elements
                // split by other fields come back through the outer while.
                int fieldNumber = b.FieldNumber;
                do
                {
                    List<rennotia.BattleCellInfo> list3 = battleCellInfo;
                    // Each element is length-prefixed. StartSubItem reads the length and confines
                    // ReadBattleCellInfo to those bytes, and EndSubItem restores the outer limit
                    // afterwards.
                    SubItemToken st3 = ProtoReader.StartSubItem(b);
                    // Passing null makes every element a new BattleCellInfo, never merged into an
                    // existing entry.
                    rennotia.BattleCellInfo localBattleCellInfo = ReadBattleCellInfo(null, b);
                    ProtoReader.EndSubItem(st3, b);
                    list3.Add(localBattleCellInfo);
                }
                while (b.TryReadFieldHeader(fieldNumber));
                continue;
            }
            else if (num == 4)
            {
                if (a == null)
                {
                    var localSG_GS2C_BattleLevelMap_Res4 = new rennotia.GS2C_BattleLevelMap_Res();
                    ProtoReader.NoteObject(localSG_GS2C_BattleLevelMap_Res4, b);
                    a = localSG_GS2C_BattleLevelMap_Res4;
                }
                a.isTowerSuccess = b.ReadBoolean();
                continue;
            }
            else if (num == 5)
            {
                if (a == null)
                {
                    var localSG_GS2C_BattleLevelMap_Res5 = new rennotia.GS2C_BattleLevelMap_Res();
                    ProtoReader.NoteObject(localSG_GS2C_BattleLevelMap_Res5, b);
                    a = localSG_GS2C_BattleLevelMap_Res5;
                }
                a.currentBuildingId = b.ReadInt32();
                continue;
            }
            // Any field number outside 1 to 5 reaches this point. SkipField discards its payload
            // according to its wire type, so messages that carry extra fields still decode.
            if (a == null)
            {
                var localSG_GS2C_BattleLevelMap_Res6 = new rennotia.GS2C_BattleLevelMap_Res();
                ProtoReader.NoteObject(localSG_GS2C_BattleLevelMap_Res6, b);
                a = localSG_GS2C_BattleLevelMap_Res6;
            }
            b.SkipField();
        }
        // When no field was read at all, for example a zero-length sub-item, a fresh object is
        // still created so the caller never gets null back.
        if (a == null)
        {
            var localSG_GS2C_BattleLevelMap_Res7 = new rennotia.GS2C_BattleLevelMap_Res();
            ProtoReader.NoteObject(localSG_GS2C_BattleLevelMap_Res7, b);
            a = localSG_GS2C_BattleLevelMap_Res7;
        }
        return a;
    }

    /// <summary>
    /// Writes a GS2C_BattleNew_Res as fields 1 to 11. errorCode (1) and result (5) are always
    /// written. The battleInfo elements, enemyInfo and selfInfo are nested length-delimited
    /// messages. The remaining ints are left out when they are zero.
    /// </summary>
    private static void WriteGS2C_BattleNew_Res(rennotia.GS2C_BattleNew_Res a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.GS2C_BattleNew_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_BattleNew_Res), a.GetType());
        int num = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(num, b);
        List<rennotia.BattleStepInfo> list = a.battleInfo;
        // list2 and st are declared once and reused by the blocks that follow.
        List<rennotia.BattleStepInfo> list2;
        SubItemToken st;
        if (list != null)
        {
            list2 = list;
            // List order is kept on the wire, and ReadGS2C_BattleNew_Res appends elements in the
            // order they arrive.
            foreach (rennotia.BattleStepInfo item in list2)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                st = ProtoWriter.StartSubItem(item, b);
                WriteBattleStepInfo(item, b);
                ProtoWriter.EndSubItem(st, b);
            }
        }
        rennotia.BattleBaseInfo battleBaseInfo = a.enemyInfo;
        // A null enemyInfo writes nothing. On read, a missing field 3 leaves enemyInfo as it was
        // on the target.
        if (battleBaseInfo != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            st = ProtoWriter.StartSubItem(battleBaseInfo, b);
            WriteBattleBaseInfo(battleBaseInfo, b);
            ProtoWriter.EndSubItem(st, b);
        }
        rennotia.BattleBaseInfo battleBaseInfo2 = a.selfInfo;
        if (battleBaseInfo2 != null)
        {
            // selfInfo uses field 4 with the same nested writer as enemyInfo. Only the field
            // number distinguishes the two sides, and the reader depends on that.
            ProtoWriter.WriteFieldHeader(4, WireType.String, b);
            st = ProtoWriter.StartSubItem(battleBaseInfo2, b);
            WriteBattleBaseInfo(battleBaseInfo2, b);
            ProtoWriter.EndSubItem(st, b);
        }
        int num3 = a.result;
        // result is written even when it is 0, like errorCode.
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoWriter.WriteInt32(num3, b);
        int num5 = a.mapType;
        if (num5 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt32(num5, b);
        }
        // A final hp of 0 is not written, so the reader sees 0 only when it decodes into a fresh
        // object.
        int num7 = a.finalSelfhp;
        if (num7 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
            ProtoWriter.WriteInt32(num7, b);
        }
        int num9 = a.finalSelfmp;
        if (num9 != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoWriter.WriteInt32(num9, b);
        }
        int num11 = a.finalOtherhp;
        if (num11 != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
            ProtoWriter.WriteInt32(num11, b);
        }
        int num13 = a.finalOthermp;
        if (num13 != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
            ProtoWriter.WriteInt32(num13, b);
        }
        int num15 = a.rebornTimes;
        if (num15 != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
            ProtoWriter.WriteInt32(num15, b);
        }
    }

    /// <summary>
    /// Decodes a GS2C_BattleNew_Res with the same lazy creation, last-value-wins and skip rules as
    /// the level-map reader. Fields 3 and 4 are decoded into the BattleBaseInfo already on the
    /// target rather than into a new one.
    /// </summary>
    private static rennotia.GS2C_BattleNew_Res ReadGS2C_BattleNew_Res(rennotia.GS2C_BattleNew_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (a == null)
                {
                    var localSG_GS2C_BattleNew_Res = new rennotia.GS2C_BattleNew_Res();
                    ProtoReader.NoteObject(localSG_GS2C_BattleNew_Res, b);
                    a = localSG_GS2C_BattleNew_Res;
                }
                a.errorCode = b.ReadInt32();
                continue;
            }
            else if (num == 2)
            {
                if (a == null)
                {
                    var localSG_GS2C_BattleNew_Res2 = new rennotia.GS2C_BattleNew_Res();
                    ProtoReader.NoteObject(localSG_GS2C_BattleNew_Res2, b);
                    a = localSG_GS2C_BattleNew_Res2;
                }
                List<rennotia.BattleStepInfo> battleInfo = a.battleInfo;
                if (battleInfo == null)
                {
                    battleInfo = new List<rennotia.BattleStepInfo>();
                }
                // This is 2 here, so only consecutive field-2 headers are consumed by the do-loop.
                int fieldNumber = b.FieldNumber;
                do
                {
                    List<rennotia.BattleStepInfo> list3 = battleInfo;
                    SubItemToken st3 = ProtoReader.StartSubItem(b);
                    // Each step is decoded into a new BattleStepInfo by ReadBattleStepInfo.
                    rennotia.BattleStepInfo localBattleStepInfo = ReadBattleStepInfo(null, b);
                    ProtoReader.EndSubItem(st3, b);
                    list3.Add(localBattleStepInfo);
                }
                while (b.TryReadFieldHeader(fieldNumber));
                continue;
            }
            else if (num == 3)
            {
                if (a == null)
                {
                    var localSG_GS2C_BattleNew_Res3 = new rennotia.GS2C_BattleNew_Res();
                    ProtoReader.NoteObject(localSG_GS2C_BattleNew_Res3, b);
                    a = localSG_GS2C_BattleNew_Res3;
                }
                // The alias keeps the target whose enemyInfo was read, so the result is stored
                // back on that same object.
                rennotia.GS2C_BattleNew_Res localSG_GS2C_BattleNew_Res4 = a;
                rennotia.BattleBaseInfo enemyInfo = a.enemyInfo;
                SubItemToken st4 = ProtoReader.StartSubItem(b);
                // The current enemyInfo is passed in, so a second field-3 occurrence updates the
                // same object instead of discarding the fields read earlier.
                rennotia.BattleBaseInfo localBattleBaseInfo = ReadBattleBaseInfo(enemyInfo, b);
                ProtoReader.EndSubItem(st4, b);
                // enemyInfo is assigned only when the nested reader returns an object. A null
                // result leaves the previous value in place.
                if (localBattleBaseInfo != null)
                {
                    localSG_GS2C_BattleNew_Res4.enemyInfo = localBattleBaseInfo;
                }
                continue;
            }
            else if (num == 4)
            {
                if (a == null)
                {
                    var localSG_GS2C_BattleNew_Res5 = new rennotia.GS2C_BattleNew_Res();
                    ProtoReader.NoteObject(localSG_GS2C_BattleNew_Res5, b);
                    a = localSG_GS2C_BattleNew_Res5;
                }
                rennotia.GS2C_BattleNew_Res localSG_GS2C_BattleNew_Res6 = a;
                rennotia.BattleBaseInfo selfInfo = a.selfInfo;
                SubItemToken st5 = ProtoReader.StartSubItem(b);
                // This is the same merge as field 3, applied to selfInfo.
                rennotia.BattleBaseInfo localBattleBaseInfo2 = ReadBattleBaseInfo(selfInfo, b);
                ProtoReader.EndSubItem(st5, b);
                if (localBattleBaseInfo2 != null)
                {
                    localSG_GS2C_BattleNew_Res6.selfInfo = localBattleBaseInfo2;
                }
                continue;
            }
            else if (num == 5)
            {
                if (a == null)
                {
                    var localSG_GS2C_BattleNew_Res7 = new rennotia.GS2C_BattleNew_Res();
                    ProtoReader.NoteObject(localSG_GS2C_BattleNew_Res7, b);
                    a = localSG_GS2C_BattleNew_Res7;
                }
                a.result = b.ReadInt32();
                continue;
            }
            else if (num == 6)
            {
                if (a == null)
                {
                    var localSG_GS2C_BattleNew_Res8 = new rennotia.GS2C_BattleNew_Res();
                    ProtoReader.NoteObject(localSG_GS2C_BattleNew_Res8, b);
                    a = localSG_GS2C_BattleNew_Res8;
                }
                a.mapType = b.ReadInt32();
                continue;
            }
            else if (num == 7)
            {
                if (a == null)
                {
                    var localSG_GS2C_BattleNew_Res9 = new rennotia.GS2C_BattleNew_Res();
                    ProtoReader.NoteObject(localSG_GS2C_BattleNew_Res9, b);
                    a = localSG_GS2C_BattleNew_Res9;
                }
                a.finalSelfhp = b.ReadInt32();
                continue;
            }
            else if (num == 8)
            {
                if (a == null)
                {
                    var localSG_GS2C_BattleNew_Res10 = new rennotia.GS2C_BattleNew_Res();
                    ProtoReader.NoteObject(localSG_GS2C_BattleNew_Res10, b);
                    a = localSG_GS2C_BattleNew_Res10;
                }
                a.finalSelfmp = b.ReadInt32();
                continue;
            }
            else if (num == 9)
            {
                if (a == null)
                {
                    var localSG_GS2C_BattleNew_Res11 = new rennotia.GS2C_BattleNew_Res();
                    ProtoReader.NoteObject(localSG_GS2C_BattleNew_Res11, b);
                    a = localSG_GS2C_BattleNew_Res11;
                }
                a.finalOtherhp = b.ReadInt32();
                continue;
            }
            else if (num == 10)
            {
                if (a == null)
                {
                    var localSG_GS2C_BattleNew_Res12 = new rennotia.GS2C_BattleNew_Res();
                    ProtoReader.NoteObject(localSG_GS2C_BattleNew_Res12, b);
                    a = localSG_GS2C_BattleNew_Res12;
                }
                a.finalOthermp = b.ReadInt32();
                continue;
            }
            else if (num == 11)
            {
                if (a == null)
                {
                    var localSG_GS2C_BattleNew_Res13 = new rennotia.GS2C_BattleNew_Res();
                    ProtoReader.NoteObject(localSG_GS2C_BattleNew_Res13, b);
                    a = localSG_GS2C_BattleNew_Res13;
                }
                a.rebornTimes = b.ReadInt32();
                continue;
            }
            // Field numbers outside 1 to 11 are skipped here.
            if (a == null)
            {
                var localSG_GS2C_BattleNew_Res14 = new rennotia.GS2C_BattleNew_Res();
                ProtoReader.NoteObject(localSG_GS2C_BattleNew_Res14, b);
                a = localSG_GS2C_BattleNew_Res14;
            }
            b.SkipField();
        }
        // An empty message still produces a new object, so the result is never null.
        if (a == null)
        {
            var localSG_GS2C_BattleNew_Res15 = new rennotia.GS2C_BattleNew_Res();
            ProtoReader.NoteObject(localSG_GS2C_BattleNew_Res15, b);
            a = localSG_GS2C_BattleNew_Res15;
        }
        return a;
    }

    /// <summary>
    /// Writes one BattleStepInfo as fields 1 to 19. isMyDamage (4) and DamageType (7) are always
    /// written. The four PassiveSkillInfo lists (fields 2, 3, 13 and 14) are written element by
    /// element through WritePassiveSkillInfo. The other scalars are skipped when zero or false.
    /// </summary>
    private static void WriteBattleStepInfo(rennotia.BattleStepInfo a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.BattleStepInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BattleStepInfo), a.GetType());
        int step = a.step;
        if (step != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(step, b);
        }
        List<rennotia.PassiveSkillInfo> myPassiveSkillInfo = a.MyPassiveSkillInfo;
        List<rennotia.PassiveSkillInfo> list;
        // A single enumerator variable serves all four list blocks. Each block disposes it in
        // finally before the next block reassigns it; the while/try/finally shape does what
        // foreach does.
        List<rennotia.PassiveSkillInfo>.Enumerator enumerator;
        SubItemToken st;
        if (myPassiveSkillInfo != null)
        {
            list = myPassiveSkillInfo;
            // If the list is changed while it is being written, List<T>'s enumerator throws
            // InvalidOperationException from MoveNext.
            enumerator = list.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    rennotia.PassiveSkillInfo current = enumerator.Current;
                    // The header byte for field 2, length-delimited, is (2<<3)|2 = 0x12.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    st = ProtoWriter.StartSubItem(current, b);
                    WritePassiveSkillInfo(current, b);
                    ProtoWriter.EndSubItem(st, b);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        List<rennotia.PassiveSkillInfo> otherPassiveSkillInfo = a.OtherPassiveSkillInfo;
        if (otherPassiveSkillInfo != null)
        {
            list = otherPassiveSkillInfo;
            enumerator = list.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    rennotia.PassiveSkillInfo current2 = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                    st = ProtoWriter.StartSubItem(current2, b);
                    WritePassiveSkillInfo(current2, b);
                    ProtoWriter.EndSubItem(st, b);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        bool isMyDamage = a.isMyDamage;
        // isMyDamage is written even when false, unlike isMiss at field 10, which is written only
        // when true.
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteBoolean(isMyDamage, b);
        int selfSpeed = a.selfSpeed;
        if (selfSpeed != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(selfSpeed, b);
        }
        int otherSpeed = a.otherSpeed;
        if (otherSpeed != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt32(otherSpeed, b);
        }
        int damageType = a.DamageType;
        // DamageType is always sent, even when it is 0.
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
        ProtoWriter.WriteInt32(damageType, b);
        int magicId = a.magicId;
        if (magicId != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoWriter.WriteInt32(magicId, b);
        }
        int magicLv = a.magicLv;
        if (magicLv != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
            ProtoWriter.WriteInt32(magicLv, b);
        }
        bool isMiss = a.isMiss;
        if (isMiss)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
            ProtoWriter.WriteBoolean(isMiss, b);
        }
        int critValue = a.critValue;
        if (critValue != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
            ProtoWriter.WriteInt32(critValue, b);
        }
        int damage = a.damage;
        if (damage != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
            ProtoWriter.WriteInt32(damage, b);
        }
        // AttackActiveSkillInfo and DefenceActiveSkillInfo have the same element type and element
        // writer as the passive lists. Only field numbers 13 and 14 tell them apart on the wire.
        List<rennotia.PassiveSkillInfo> attackActiveSkillInfo = a.AttackActiveSkillInfo;
        if (attackActiveSkillInfo != null)
        {
            list = attackActiveSkillInfo;
            enumerator = list.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    rennotia.PassiveSkillInfo current3 = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(13, WireType.String, b);
                    st = ProtoWriter.StartSubItem(current3, b);
                    WritePassiveSkillInfo(current3, b);
                    ProtoWriter.EndSubItem(st, b);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        List<rennotia.PassiveSkillInfo> defenceActiveSkillInfo = a.DefenceActiveSkillInfo;
        if (defenceActiveSkillInfo != null)
        {
            list = defenceActiveSkillInfo;
            enumerator = list.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    rennotia.PassiveSkillInfo current4 = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(14, WireType.String, b);
                    st = ProtoWriter.StartSubItem(current4, b);
                    WritePassiveSkillInfo(current4, b);
                    ProtoWriter.EndSubItem(st, b);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        int selfhp = a.selfhp;
        if (selfhp != 0)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, b);
            ProtoWriter.WriteInt32(selfhp, b);
        }
        int selfmp = a.selfmp;
        if (selfmp != 0)
        {
            // Field numbers 16 and above need a two-byte header: (16<<3)|0 = 128 is encoded as the
            // varint bytes 0x80 0x01.
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, b);
            ProtoWriter.WriteInt32(selfmp, b);
        }
        int otherhp = a.otherhp;
        if (otherhp != 0)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, b);
            ProtoWriter.WriteInt32(otherhp, b);
        }
        int othermp = a.othermp;
        if (othermp != 0)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, b);
            ProtoWriter.WriteInt32(othermp, b);
        }
        // magicRank is written last as field 19. The reader dispatches on the field number, not on
        // position, so the order of these blocks does not matter to it.
        int magicRank = a.magicRank;
        if (magicRank != 0)
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, b);
            ProtoWriter.WriteInt32(magicRank, b);
        }
    }

    /// <summary>
    /// Decodes a BattleStepInfo over 19 field branches. List fields collect consecutive elements
    /// through TryReadFieldHeader, unknown numbers are skipped, and the result is non-null even
    /// when no fields arrive.
    /// </summary>
    private static rennotia.BattleStepInfo ReadBattleStepInfo(rennotia.BattleStepInfo a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (a == null)
                {
                    var localSG_BattleStepInfo = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(localSG_BattleStepInfo, b);
                    a = localSG_BattleStepInfo;
                }
                a.step = b.ReadInt32();
                continue;
            }
            else if (num == 2)
            {
                if (a == null)
                {
                    var localSG_BattleStepInfo2 = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(localSG_BattleStepInfo2, b);
                    a = localSG_BattleStepInfo2;
                }
                List<rennotia.PassiveSkillInfo> myPassiveSkillInfo = a.MyPassiveSkillInfo;
                if (myPassiveSkillInfo == null)
                {
                    myPassiveSkillInfo = new List<rennotia.PassiveSkillInfo>();
                }
                // Each list branch keeps its own fieldNumber variable (2, 3, 13 and 14), so each
                // do-loop consumes only headers for its own list.
                int fieldNumber = b.FieldNumber;
                do
                {
                    List<rennotia.PassiveSkillInfo> list3 = myPassiveSkillInfo;
                    SubItemToken st3 = ProtoReader.StartSubItem(b);
                    // Passing null gives each element its own new PassiveSkillInfo.
                    rennotia.PassiveSkillInfo localPassiveSkillInfo = ReadPassiveSkillInfo(null, b);
                    ProtoReader.EndSubItem(st3, b);
                    list3.Add(localPassiveSkillInfo);
                }
                while (b.TryReadFieldHeader(fieldNumber));
                continue;
            }
            else if (num == 3)
            {
                if (a == null)
                {
                    var localSG_BattleStepInfo3 = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(localSG_BattleStepInfo3, b);
                    a = localSG_BattleStepInfo3;
                }
                List<rennotia.PassiveSkillInfo> otherPassiveSkillInfo = a.OtherPassiveSkillInfo;
                if (otherPassiveSkillInfo == null)
                {
                    otherPassiveSkillInfo = new List<rennotia.PassiveSkillInfo>();
                }
                int fieldNumber2 = b.FieldNumber;
                do
                {
                    List<rennotia.PassiveSkillInfo> list4 = otherPassiveSkillInfo;
                    SubItemToken st4 = ProtoReader.StartSubItem(b);
                    rennotia.PassiveSkillInfo localPassiveSkillInfo2 = ReadPassiveSkillInfo(null, b);
                    ProtoReader.EndSubItem(st4, b);
                    list4.Add(localPassiveSkillInfo2);
                }
                while (b.TryReadFieldHeader(fieldNumber2));
                continue;
            }
            else if (num == 4)
            {
                if (a == null)
                {
                    var localSG_BattleStepInfo4 = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(localSG_BattleStepInfo4, b);
                    a = localSG_BattleStepInfo4;
                }
                a.isMyDamage = b.ReadBoolean();
                continue;
            }
            else if (num == 5)
            {
                if (a == null)
                {
                    var localSG_BattleStepInfo5 = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(localSG_BattleStepInfo5, b);
                    a = localSG_BattleStepInfo5;
                }
                a.selfSpeed = b.ReadInt32();
                continue;
            }
            else if (num == 6)
            {
                if (a == null)
                {
                    var localSG_BattleStepInfo6 = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(localSG_BattleStepInfo6, b);
                    a = localSG_BattleStepInfo6;
                }
                a.otherSpeed = b.ReadInt32();
                continue;
            }
            else if (num == 7)
            {
                if (a == null)
                {
                    var localSG_BattleStepInfo7 = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(localSG_BattleStepInfo7, b);
                    a = localSG_BattleStepInfo7;
                }
                a.DamageType = b.ReadInt32();
                continue;
            }
            else if (num == 8)
            {
                if (a == null)
                {
                    var localSG_BattleStepInfo8 = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(localSG_BattleStepInfo8, b);
                    a = localSG_BattleStepInfo8;
                }
                a.magicId = b.ReadInt32();
                continue;
            }
            else if (num == 9)
            {
                if (a == null)
                {
                    var localSG_BattleStepInfo9 = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(localSG_BattleStepInfo9, b);
                    a = localSG_BattleStepInfo9;
                }
                a.magicLv = b.ReadInt32();
                continue;
            }
            else if (num == 10)
            {
                if (a == null)
                {
                    var localSG_BattleStepInfo10 = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(localSG_BattleStepInfo10, b);
                    a = localSG_BattleStepInfo10;
                }
                a.isMiss = b.ReadBoolean();
                continue;
            }
            else if (num == 11)
            {
                if (a == null)
                {
                    var localSG_BattleStepInfo11 = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(localSG_BattleStepInfo11, b);
                    a = localSG_BattleStepInfo11;
                }
                a.critValue = b.ReadInt32();
                continue;
            }
            else if (num == 12)
            {
                if (a == null)
                {
                    var localSG_BattleStepInfo12 = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(localSG_BattleStepInfo12, b);
                    a = localSG_BattleStepInfo12;
                }
                a.damage = b.ReadInt32();
                continue;
            }
            else if (num == 13)
            {
                if (a == null)
                {
                    var localSG_BattleStepInfo13 = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(localSG_BattleStepInfo13, b);
                    a = localSG_BattleStepInfo13;
                }
                // Field 13 elements are appended after any entries already in
                // attackActiveSkillInfo, in arrival order.
                List<rennotia.PassiveSkillInfo> attackActiveSkillInfo = a.AttackActiveSkillInfo;
                if (attackActiveSkillInfo == null)
                {
                    attackActiveSkillInfo = new List<rennotia.PassiveSkillInfo>();
                }
                int fieldNumber3 = b.FieldNumber;
                do
                {
                    List<rennotia.PassiveSkillInfo> list5 = attackActiveSkillInfo;
                    SubItemToken st5 = ProtoReader.StartSubItem(b);
                    rennotia.PassiveSkillInfo localPassiveSkillInfo3 = ReadPassiveSkillInfo(null, b);
                    ProtoReader.EndSubItem(st5, b);
                    list5.Add(localPassiveSkillInfo3);
                }
                while (b.TryReadFieldHeader(fieldNumber3));
                continue;
            }
            else if (num == 14)
            {
                if (a == null)
                {
                    var localSG_BattleStepInfo14 = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(localSG_BattleStepInfo14, b);
                    a = localSG_BattleStepInfo14;
                }
                // Field 14 follows the same append rules as field 13, for defenceActiveSkillInfo.
                List<rennotia.PassiveSkillInfo> defenceActiveSkillInfo = a.DefenceActiveSkillInfo;
                if (defenceActiveSkillInfo == null)
                {
                    defenceActiveSkillInfo = new List<rennotia.PassiveSkillInfo>();
                }
                int fieldNumber4 = b.FieldNumber;
                do
                {
                    List<rennotia.PassiveSkillInfo> list6 = defenceActiveSkillInfo;
                    SubItemToken st6 = ProtoReader.StartSubItem(b);
                    rennotia.PassiveSkillInfo localPassiveSkillInfo4 = ReadPassiveSkillInfo(null, b);
                    ProtoReader.EndSubItem(st6, b);
                    list6.Add(localPassiveSkillInfo4);
                }
                while (b.TryReadFieldHeader(fieldNumber4));
                continue;
            }
            else if (num == 15)
            {
                if (a == null)
                {
                    var localSG_BattleStepInfo15 = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(localSG_BattleStepInfo15, b);
                    a = localSG_BattleStepInfo15;
                }
                // selfhp is overwritten by each field-15 header, so when it is repeated the last
                // value is kept.
                a.selfhp = b.ReadInt32();
                continue;
            }
            else if (num == 16)
            {
                if (a == null)
                {
                    var localSG_BattleStepInfo16 = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(localSG_BattleStepInfo16, b);
                    a = localSG_BattleStepInfo16;
                }
                a.selfmp = b.ReadInt32();
                continue;
            }
            else if (num == 17)
            {
                if (a == null)
                {
                    var localSG_BattleStepInfo17 = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(localSG_BattleStepInfo17, b);
                    a = localSG_BattleStepInfo17;
                }
                a.otherhp = b.ReadInt32();
                continue;
            }
            else if (num == 18)
            {
                if (a == null)
                {
                    var localSG_BattleStepInfo18 = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(localSG_BattleStepInfo18, b);
                    a = localSG_BattleStepInfo18;
                }
                a.othermp = b.ReadInt32();
                continue;
            }
            else if (num == 19)
            {
                if (a == null)
                {
                    var localSG_BattleStepInfo19 = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(localSG_BattleStepInfo19, b);
                    a = localSG_BattleStepInfo19;
                }
                a.magicRank = b.ReadInt32();
                continue;
            }
            if (a == null)
            {
                var localSG_BattleStepInfo20 = new rennotia.BattleStepInfo();
                ProtoReader.NoteObject(localSG_BattleStepInfo20, b);
                a = localSG_BattleStepInfo20;
            }
            // Field numbers outside 1 to 19 are skipped here.
            b.SkipField();
        }
        // If no fields were read and no target was passed in, a new BattleStepInfo is created so
        // the result is never null.
        if (a == null)
        {
            var localSG_BattleStepInfo21 = new rennotia.BattleStepInfo();
            ProtoReader.NoteObject(localSG_BattleStepInfo21, b);
            a = localSG_BattleStepInfo21;
        }
        return a;
    }
}
