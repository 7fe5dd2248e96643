/*
 * Converts three server responses and the rank record nested in one of them to and from protobuf
 * bytes, using protobuf-net's ProtoReader and ProtoWriter inside the partial TypeModel class. Each
 * Write method first refuses any subclass instance. It then emits fields in ascending number order
 * and leaves out optional numbers that are zero and strings that are null or empty. Each Read
 * method loops over field headers and creates its target lazily when it sees the first field, or
 * at the end if none arrives, so it never returns null; unknown fields are skipped. The ranking
 * response carries rank records as length-delimited sub-messages: the single myRank goes through
 * Writerank and Readrank with the existing record passed in, while each rankRecord entry is read
 * into a new record.
 */
using System;
using System.Collections.Generic;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ProtoBuf;
using ProtoBuf.Meta;
using global::rennotia;

    public sealed partial class MySerialize7 : TypeModel
    {
        /// <summary>
        /// Reads one rank record until the reader reports no further field header, which inside a
        /// nested record means the end of the sub-item opened by the caller's StartSubItem. When
        /// instance is non-null, the fields read are stored on that object, and fields absent from
        /// the input keep whatever it already held. When instance is null, a record is created at
        /// the first field seen, or after the loop if none was seen, so the caller always gets a
        /// record back.
        /// </summary>
        private static global::rennotia.GS2C_Beauty_Second_Rank_Res.rank Readrank(global::rennotia.GS2C_Beauty_Second_Rank_Res.rank instance, ProtoBuf.ProtoReader source)
        {
            // num holds the field number of the current header; ReadFieldHeader returns 0 once the
            // data or the current sub-item runs out, which ends the loop.
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // Every branch creates the target before it consumes its field, so a
                        // record passed in by the caller is reused as is and a new one is
                        // allocated only here or after the loop.
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Rank_Res.rank created = new global::rennotia.GS2C_Beauty_Second_Rank_Res.rank();
                            // NoteObject records the freshly created object with the reader before
                            // any of its fields is filled; protobuf-net uses this for its object
                            // tracking.
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // roleId is the only 64-bit field of the record; ReadInt64 decodes a
                        // varint, so a roleId of 300 arrives as the two bytes 0xAC 0x02.
                        instance.roleId = source.ReadInt64();
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Rank_Res.rank created = new global::rennotia.GS2C_Beauty_Second_Rank_Res.rank();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // The string is stored only when ReadString gives a non-null value, so
                        // this path never sets roleName to null; an empty string on the wire does
                        // replace an earlier name.
                        global::rennotia.GS2C_Beauty_Second_Rank_Res.rank roleTarget = instance;
                        string roleName = source.ReadString();
                        if (roleName != null)
                        {
                            roleTarget.roleName = roleName;
                        }
                        continue;
                    case 3:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Rank_Res.rank created = new global::rennotia.GS2C_Beauty_Second_Rank_Res.rank();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // Each scalar case simply overwrites its field, so if the same field
                        // number appears twice in the input the last value read wins.
                        instance.girlId = source.ReadInt32();
                        continue;
                    case 4:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Rank_Res.rank created = new global::rennotia.GS2C_Beauty_Second_Rank_Res.rank();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        global::rennotia.GS2C_Beauty_Second_Rank_Res.rank girlTarget = instance;
                        string girlName = source.ReadString();
                        if (girlName != null)
                        {
                            girlTarget.girlName = girlName;
                        }
                        continue;
                    case 5:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Rank_Res.rank created = new global::rennotia.GS2C_Beauty_Second_Rank_Res.rank();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.roleRank = source.ReadInt32();
                        continue;
                    case 6:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Rank_Res.rank created = new global::rennotia.GS2C_Beauty_Second_Rank_Res.rank();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.roleScore = source.ReadInt32();
                        continue;
                    case 7:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Rank_Res.rank created = new global::rennotia.GS2C_Beauty_Second_Rank_Res.rank();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // isFriend travels as a varint where 0 means false and 1 means true.
                        instance.isFriend = source.ReadBoolean();
                        continue;
                    case 8:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Rank_Res.rank created = new global::rennotia.GS2C_Beauty_Second_Rank_Res.rank();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // itemList is the only repeated field of the record. Values are appended
                        // after any already in the existing itemList; when the field holds no
                        // list, they go into a newly made one.
                        List<int> values = instance.itemList;
                        if (values == null)
                        {
                            values = new List<int>();
                        }
                        // The integer list can arrive in two layouts. In packed form the header
                        // has wire type String and one length-delimited block holds every number:
                        // the list 3, 5 arrives as key 0x42, length 2, then 0x03 0x05. HasSubValue
                        // keeps the loop going until that block is used up.
                        if (source.WireType == WireType.String)
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                values.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            // In unpacked form every element has its own header, so the same list
                            // arrives as 0x40 0x03 0x40 0x05. The first value is read at once.
                            // TryReadFieldHeader then consumes the next header only if it carries
                            // the same field number, so a run of repeats is read in one pass and
                            // any other field is left for the outer loop.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                values.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        continue;
                    case 9:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Rank_Res.rank created = new global::rennotia.GS2C_Beauty_Second_Rank_Res.rank();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        global::rennotia.GS2C_Beauty_Second_Rank_Res.rank companyTarget = instance;
                        string companyName = source.ReadString();
                        if (companyName != null)
                        {
                            companyTarget.companyName = companyName;
                        }
                        continue;
                    // Field numbers outside 1 to 9 are skipped with SkipField, so input carrying
                    // fields this model does not map still decodes. The record is still created,
                    // so input made only of unknown fields yields an empty record rather than
                    // null.
                    default:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Rank_Res.rank created = new global::rennotia.GS2C_Beauty_Second_Rank_Res.rank();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        source.SkipField();
                        continue;
                }
            }
            // Reached only when the caller passed null and no field header was read, as with a
            // zero-length sub-item. The new record is registered and returned with whatever values
            // its constructor sets.
            if (instance == null)
            {
                global::rennotia.GS2C_Beauty_Second_Rank_Res.rank created = new global::rennotia.GS2C_Beauty_Second_Rank_Res.rank();
                ProtoReader.NoteObject(created, source);
                instance = created;
                return instance;
            }
            return instance;
        }
        /// <summary>
        /// Writes a ranking response with fields 1 to 10 in ascending order. errorCode, dataType
        /// and viewType are written even when zero. The other numbers are left out when zero, and
        /// themeName is left out when null or empty, so a reader filling an existing object keeps
        /// that object's prior value for each omitted field.
        /// </summary>
        private static void WriteGS2C_Beauty_Second_Rank_Res(global::rennotia.GS2C_Beauty_Second_Rank_Res instance, ProtoBuf.ProtoWriter dest)
        {
            // Any instance whose runtime type is a subclass is refused through
            // ThrowUnexpectedSubtype, because this writer covers exactly the fields of this one
            // type.
            if (instance.GetType() != typeof(global::rennotia.GS2C_Beauty_Second_Rank_Res))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_Second_Rank_Res), instance.GetType());
            }
            // Field 1 with a varint header is the single key byte 0x08. A negative errorCode sent
            // through WriteInt32 as a varint is sign-extended and takes ten bytes, while 0 takes
            // one.
            int errorCode = instance.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errorCode, dest);
            int chartType = instance.chartType;
            // Zero counts as not set here. Skipping it saves the key and value bytes, but the
            // reading side then cannot tell a 0 from a field that was never sent.
            if (chartType != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(chartType, dest);
            }
            int nowPage = instance.nowPage;
            if (nowPage != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(nowPage, dest);
            }
            int totalPage = instance.totalPage;
            if (totalPage != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(totalPage, dest);
            }
            string themeName = instance.themeName;
            if (themeName != null)
            {
                // Both null and the empty string are omitted, so an empty themeName and a missing
                // one look the same on the wire.
                if (!(themeName == ""))
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    ProtoWriter.WriteString(themeName, dest);
                }
            }
            // myRank is written as a nested message. Field 6 with wire type String gives key 0x32,
            // StartSubItem opens a length-prefixed block, Writerank fills it, and EndSubItem
            // closes it and settles the length. A null myRank writes nothing at all.
            global::rennotia.GS2C_Beauty_Second_Rank_Res.rank myRank = instance.myRank;
            if (myRank != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(myRank, dest);
                Writerank(myRank, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            int remainVotingNum = instance.remainVotingNum;
            if (remainVotingNum != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(remainVotingNum, dest);
            }
            // Each record in rankRecord gets its own field-8 header and sub-message, one after
            // another. This unpacked layout is what the reader's TryReadFieldHeader loop consumes.
            // A null list and an empty list both produce no bytes, so the reader cannot tell them
            // apart.
            List<global::rennotia.GS2C_Beauty_Second_Rank_Res.rank> rankRecord = instance.rankRecord;
            if (rankRecord != null)
            {
                List<global::rennotia.GS2C_Beauty_Second_Rank_Res.rank> list = rankRecord;
                // The loop uses List's own enumerator, so changing rankRecord while this write
                // runs makes MoveNext throw.
                using (List<global::rennotia.GS2C_Beauty_Second_Rank_Res.rank>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        global::rennotia.GS2C_Beauty_Second_Rank_Res.rank current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                        Writerank(current, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            // Fields 9 and 10 are written unconditionally, so every message from this writer
            // carries dataType and viewType, even when they are zero.
            int dataType = instance.dataType;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(dataType, dest);
            int viewType = instance.viewType;
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteInt32(viewType, dest);
        }
        /// <summary>
        /// Reads a ranking response that mirrors the layout written by
        /// WriteGS2C_Beauty_Second_Rank_Res, using the same pattern: lazy creation, storing onto a
        /// caller-supplied instance, and skipping unknown fields. The default branch is listed
        /// first, which changes nothing because a C# switch picks its case by value, not by
        /// position.
        /// </summary>
        private static global::rennotia.GS2C_Beauty_Second_Rank_Res ReadGS2C_Beauty_Second_Rank_Res(global::rennotia.GS2C_Beauty_Second_Rank_Res instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    // Any field number other than 1 to 10 is skipped, and the response object is
                    // still created so the method returns a value.
                    default:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Rank_Res created = new global::rennotia.GS2C_Beauty_Second_Rank_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        source.SkipField();
                        continue;
                    case 1:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Rank_Res created = new global::rennotia.GS2C_Beauty_Second_Rank_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // As in the rank reader, a repeated field number simply overwrites, so the
                        // last occurrence of errorCode in the input is the one kept.
                        instance.errorCode = source.ReadInt32();
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Rank_Res created = new global::rennotia.GS2C_Beauty_Second_Rank_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.chartType = source.ReadInt32();
                        continue;
                    case 3:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Rank_Res created = new global::rennotia.GS2C_Beauty_Second_Rank_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.nowPage = source.ReadInt32();
                        continue;
                    case 4:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Rank_Res created = new global::rennotia.GS2C_Beauty_Second_Rank_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.totalPage = source.ReadInt32();
                        continue;
                    case 5:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Rank_Res created = new global::rennotia.GS2C_Beauty_Second_Rank_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // themeName is replaced only by a non-null string, matching the guard used
                        // for every string in this file.
                        global::rennotia.GS2C_Beauty_Second_Rank_Res themeTarget = instance;
                        string themeName = source.ReadString();
                        if (themeName != null)
                        {
                            themeTarget.themeName = themeName;
                        }
                        continue;
                    case 6:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Rank_Res created = new global::rennotia.GS2C_Beauty_Second_Rank_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // myRank is filled rather than replaced. The current myRank, which may be
                        // null, is passed to Readrank, so a second field 6 in the same input
                        // updates the same record. StartSubItem limits Readrank to this field's
                        // length so its header loop stops at the block's end, and EndSubItem
                        // returns the reader to the enclosing response.
                        global::rennotia.GS2C_Beauty_Second_Rank_Res rankTarget = instance;
                        global::rennotia.GS2C_Beauty_Second_Rank_Res.rank myRank = instance.myRank;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::rennotia.GS2C_Beauty_Second_Rank_Res.rank readRank = Readrank(myRank, source);
                        ProtoReader.EndSubItem(token, source);
                        // Readrank as shown always returns a record, so this assignment runs
                        // whenever field 6 appears; if myRank was already set, it receives the
                        // same object back.
                        if (readRank != null)
                        {
                            rankTarget.myRank = readRank;
                        }
                        continue;
                    case 7:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Rank_Res created = new global::rennotia.GS2C_Beauty_Second_Rank_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.remainVotingNum = source.ReadInt32();
                        continue;
                    case 8:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Rank_Res created = new global::rennotia.GS2C_Beauty_Second_Rank_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // Entries are appended after any already in the existing rankRecord; when
                        // the field holds no list, they go into a newly made one.
                        List<global::rennotia.GS2C_Beauty_Second_Rank_Res.rank> values = instance.rankRecord;
                        if (values == null)
                        {
                            values = new List<global::rennotia.GS2C_Beauty_Second_Rank_Res.rank>();
                        }
                        // FieldNumber keeps the current number, 8, so that the loop below can keep
                        // consuming consecutive headers for the same field.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<global::rennotia.GS2C_Beauty_Second_Rank_Res.rank> list = values;
                            token = ProtoReader.StartSubItem(source);
                            // Every entry starts from null instead of an existing record, so each
                            // one becomes a separate new object, unlike myRank. A zero-length
                            // sub-item still produces an empty record, which is added.
                            global::rennotia.GS2C_Beauty_Second_Rank_Res.rank item = Readrank(null, source);
                            ProtoReader.EndSubItem(token, source);
                            // Entries are added in wire order, so the list keeps the order in
                            // which the writer enumerated its records.
                            list.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    case 9:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Rank_Res created = new global::rennotia.GS2C_Beauty_Second_Rank_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // dataType and viewType are read like any other scalar; the writer always
                        // sends them, but input without them leaves the instance's current values.
                        instance.dataType = source.ReadInt32();
                        continue;
                    case 10:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Rank_Res created = new global::rennotia.GS2C_Beauty_Second_Rank_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.viewType = source.ReadInt32();
                        continue;
                }
            }
            if (instance == null)
            {
                global::rennotia.GS2C_Beauty_Second_Rank_Res created = new global::rennotia.GS2C_Beauty_Second_Rank_Res();
                ProtoReader.NoteObject(created, source);
                instance = created;
                return instance;
            }
            return instance;
        }
        /// <summary>
        /// Writes a reward response with fields 1 to 15 in ascending order. errorCode,
        /// contestNumber and rewardType are always written. Every later number is written only when
        /// nonzero, and the two strings only when neither null nor empty.
        /// </summary>
        private static void WriteGS2C_Beauty_Second_Reward_Res(global::rennotia.GS2C_Beauty_Second_Reward_Res instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::rennotia.GS2C_Beauty_Second_Reward_Res))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_Second_Reward_Res), instance.GetType());
            }
            int errorCode = instance.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errorCode, dest);
            // Because fields 1 to 3 are unconditional, a contestNumber of 0 still costs two bytes,
            // key 0x10 and value 0x00.
            int contestNumber = instance.contestNumber;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(contestNumber, dest);
            int rewardType = instance.rewardType;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rewardType, dest);
            // From rank onward every field is optional. A zero rank leaves out its header, and a
            // reader filling an existing object keeps that object's earlier rank.
            int rank = instance.rank;
            if (rank != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(rank, dest);
            }
            // girlName is skipped when null or empty; the reader then keeps whatever girlName its
            // target already held.
            string girlName = instance.girlName;
            if (girlName != null)
            {
                if (!(girlName == ""))
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    ProtoWriter.WriteString(girlName, dest);
                }
            }
            int girlId = instance.girlId;
            if (girlId != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(girlId, dest);
            }
            int auditionNum = instance.auditionNum;
            if (auditionNum != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(auditionNum, dest);
            }
            int score = instance.score;
            if (score != 0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(score, dest);
            }
            int rewardIngot = instance.rewardIngot;
            if (rewardIngot != 0)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(rewardIngot, dest);
            }
            int rewardMoney = instance.rewardMoney;
            if (rewardMoney != 0)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteInt32(rewardMoney, dest);
            }
            int popularityNum = instance.popularityNum;
            if (popularityNum != 0)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteInt32(popularityNum, dest);
            }
            // voteRoleId is the only 64-bit value of this response. It is compared with zero as a
            // long and written as a varint with WriteInt64 under a Variant header.
            long voteRoleId = instance.voteRoleId;
            if (voteRoleId != 0)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
                ProtoWriter.WriteInt64(voteRoleId, dest);
            }
            // voteRoleName follows the same rule as girlName: null and the empty string are both
            // omitted.
            string voteRoleName = instance.voteRoleName;
            if (voteRoleName != null)
            {
                if (!(voteRoleName == ""))
                {
                    ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
                    ProtoWriter.WriteString(voteRoleName, dest);
                }
            }
            int totalVoteGirl = instance.totalVoteGirl;
            if (totalVoteGirl != 0)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
                ProtoWriter.WriteInt32(totalVoteGirl, dest);
            }
            // Field 15 is the last with a one-byte key, since (15 << 3) | 0 is 0x78; field numbers
            // from 16 upward would need two-byte keys.
            int totalJackpotNum = instance.totalJackpotNum;
            if (totalJackpotNum != 0)
            {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
                ProtoWriter.WriteInt32(totalJackpotNum, dest);
            }
        }
        /// <summary>
        /// Reads a reward response, mapping field numbers 1 to 15 onto the instance and skipping
        /// any other number. The object is created lazily, and a caller-supplied instance keeps its
        /// values for fields absent from the input.
        /// </summary>
        private static global::rennotia.GS2C_Beauty_Second_Reward_Res ReadGS2C_Beauty_Second_Reward_Res(global::rennotia.GS2C_Beauty_Second_Reward_Res instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    // Unmapped numbers are skipped rather than rejected, so input carrying extra
                    // fields still decodes.
                    default:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Reward_Res created = new global::rennotia.GS2C_Beauty_Second_Reward_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        source.SkipField();
                        continue;
                    case 1:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Reward_Res created = new global::rennotia.GS2C_Beauty_Second_Reward_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.errorCode = source.ReadInt32();
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Reward_Res created = new global::rennotia.GS2C_Beauty_Second_Reward_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.contestNumber = source.ReadInt32();
                        continue;
                    case 3:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Reward_Res created = new global::rennotia.GS2C_Beauty_Second_Reward_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.rewardType = source.ReadInt32();
                        continue;
                    case 4:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Reward_Res created = new global::rennotia.GS2C_Beauty_Second_Reward_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.rank = source.ReadInt32();
                        continue;
                    case 5:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Reward_Res created = new global::rennotia.GS2C_Beauty_Second_Reward_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        global::rennotia.GS2C_Beauty_Second_Reward_Res girlTarget = instance;
                        string girlName = source.ReadString();
                        if (girlName != null)
                        {
                            girlTarget.girlName = girlName;
                        }
                        continue;
                    case 6:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Reward_Res created = new global::rennotia.GS2C_Beauty_Second_Reward_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.girlId = source.ReadInt32();
                        continue;
                    case 7:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Reward_Res created = new global::rennotia.GS2C_Beauty_Second_Reward_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.auditionNum = source.ReadInt32();
                        continue;
                    case 8:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Reward_Res created = new global::rennotia.GS2C_Beauty_Second_Reward_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.score = source.ReadInt32();
                        continue;
                    case 9:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Reward_Res created = new global::rennotia.GS2C_Beauty_Second_Reward_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.rewardIngot = source.ReadInt32();
                        continue;
                    case 10:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Reward_Res created = new global::rennotia.GS2C_Beauty_Second_Reward_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.rewardMoney = source.ReadInt32();
                        continue;
                    case 11:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Reward_Res created = new global::rennotia.GS2C_Beauty_Second_Reward_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.popularityNum = source.ReadInt32();
                        continue;
                    case 12:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Reward_Res created = new global::rennotia.GS2C_Beauty_Second_Reward_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // ReadInt64 matches the WriteInt64 used on the writing side for
                        // voteRoleId, so the full 64-bit value comes back.
                        instance.voteRoleId = source.ReadInt64();
                        continue;
                    case 13:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Reward_Res created = new global::rennotia.GS2C_Beauty_Second_Reward_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // voteRoleName is replaced only by a non-null string.
                        global::rennotia.GS2C_Beauty_Second_Reward_Res voteTarget = instance;
                        string voteRoleName = source.ReadString();
                        if (voteRoleName != null)
                        {
                            voteTarget.voteRoleName = voteRoleName;
                        }
                        continue;
                    case 14:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Reward_Res created = new global::rennotia.GS2C_Beauty_Second_Reward_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.totalVoteGirl = source.ReadInt32();
                        continue;
                    case 15:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Reward_Res created = new global::rennotia.GS2C_Beauty_Second_Reward_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.totalJackpotNum = source.ReadInt32();
                        continue;
                }
            }
            // With a null instance and no field read, a fresh response is registered and returned,
            // so an empty payload still decodes to an object.
            if (instance == null)
            {
                global::rennotia.GS2C_Beauty_Second_Reward_Res created = new global::rennotia.GS2C_Beauty_Second_Reward_Res();
                ProtoReader.NoteObject(created, source);
                instance = created;
                return instance;
            }
            return instance;
        }
        /// <summary>
        /// Writes a stage response with fields 1 to 7 in order. errorCode, contestNumber,
        /// remainTime and isEnter are always written. score, rank and roleGirlId are left out when
        /// zero.
        /// </summary>
        private static void WriteGS2C_Beauty_Second_Stage_Res(global::rennotia.GS2C_Beauty_Second_Stage_Res instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::rennotia.GS2C_Beauty_Second_Stage_Res))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_Second_Stage_Res), instance.GetType());
            }
            int errorCode = instance.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errorCode, dest);
            int contestNumber = instance.contestNumber;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(contestNumber, dest);
            // remainTime is a 64-bit varint and is written even when zero, so the field is always
            // present in this writer's output.
            long remainTime = instance.remainTime;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt64(remainTime, dest);
            // isEnter is sent even when false, as key 0x20 followed by 0x00, so the reader always
            // receives an explicit value for it.
            bool isEnter = instance.isEnter;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isEnter, dest);
            int score = instance.score;
            if (score != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(score, dest);
            }
            int rank = instance.rank;
            if (rank != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(rank, dest);
            }
            // roleGirlId is 64-bit like remainTime but optional: a zero value writes no bytes.
            long roleGirlId = instance.roleGirlId;
            if (roleGirlId != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt64(roleGirlId, dest);
            }
        }
        /// <summary>
        /// Reads a stage response, mapping fields 1 to 7 and skipping any other number. The
        /// instance is created lazily, and values already on a caller-supplied instance survive for
        /// fields the input lacks.
        /// </summary>
        private static global::rennotia.GS2C_Beauty_Second_Stage_Res ReadGS2C_Beauty_Second_Stage_Res(global::rennotia.GS2C_Beauty_Second_Stage_Res instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Stage_Res created = new global::rennotia.GS2C_Beauty_Second_Stage_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        source.SkipField();
                        continue;
                    case 1:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Stage_Res created = new global::rennotia.GS2C_Beauty_Second_Stage_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.errorCode = source.ReadInt32();
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Stage_Res created = new global::rennotia.GS2C_Beauty_Second_Stage_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.contestNumber = source.ReadInt32();
                        continue;
                    case 3:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Stage_Res created = new global::rennotia.GS2C_Beauty_Second_Stage_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // remainTime is read with ReadInt64 to match the 64-bit write, so values
                        // beyond the Int32 range are kept intact.
                        instance.remainTime = source.ReadInt64();
                        continue;
                    case 4:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Stage_Res created = new global::rennotia.GS2C_Beauty_Second_Stage_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // isEnter uses the varint boolean encoding, where 0 is false and 1 is
                        // true.
                        instance.isEnter = source.ReadBoolean();
                        continue;
                    case 5:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Stage_Res created = new global::rennotia.GS2C_Beauty_Second_Stage_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.score = source.ReadInt32();
                        continue;
                    case 6:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Stage_Res created = new global::rennotia.GS2C_Beauty_Second_Stage_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.rank = source.ReadInt32();
                        continue;
                    case 7:
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Beauty_Second_Stage_Res created = new global::rennotia.GS2C_Beauty_Second_Stage_Res();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // roleGirlId is also decoded as a 64-bit varint, matching WriteInt64 on
                        // the writing side.
                        instance.roleGirlId = source.ReadInt64();
                        continue;
                }
            }
            // A null instance with no field read yields a new registered response, so this reader,
            // like the others in this class, never returns null.
            if (instance == null)
            {
                global::rennotia.GS2C_Beauty_Second_Stage_Res created = new global::rennotia.GS2C_Beauty_Second_Stage_Res();
                ProtoReader.NoteObject(created, source);
                instance = created;
                return instance;
            }
            return instance;
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
