/*
 * Shapes a protobuf-net reply with the same three-level nesting as the other raid replies: a
 * result code and counters at the top, then CopyFall records, each holding NPCFall records that
 * list ItemInfo entries. Unlike those replies it carries no beginTime and adds a status int in
 * field 7. Its shared field names sit at different tag numbers, so the bytes of one reply cannot
 * be parsed as another.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Raid_GetRaid_Res")]
    public class GS2C_Raid_GetRaid_Res
    {
        /// <summary>
        /// Required field 1; it is written even when 0, unlike every other scalar here.
        /// </summary>
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Optional counter in field 2; like the other optional ints, 0 and absent look the same to
        /// the reader.
        /// </summary>
        private int _alreadyNumber;
        [ProtoMember(2, IsRequired=false, Name=@"alreadyNumber", DataFormat=DataFormat.TwosComplement)]
        public int alreadyNumber { get { return _alreadyNumber; } set { _alreadyNumber = value; } }
        /// <summary>
        /// Field 3 here; each element goes out as a separate record keyed 26, that is (3 &lt;&lt;
        /// 3) | 2, and an empty list writes nothing.
        /// </summary>
        private readonly List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall> _copyFalls = new List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall>();
        [ProtoMember(3, Name=@"copyFalls", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall> copyFalls { get { return _copyFalls; } }
        private int _copyId;
        [ProtoMember(4, IsRequired=false, Name=@"copyId", DataFormat=DataFormat.TwosComplement)]
        public int copyId { get { return _copyId; } set { _copyId = value; } }
        private bool _isFinished;
        [ProtoMember(5, IsRequired=false, Name=@"isFinished", DataFormat=DataFormat.Default)]
        public bool isFinished { get { return _isFinished; } set { _isFinished = value; } }
        /// <summary>
        /// Field 6 in this reply; the same name is field 8 in GS2C_Raid_Accelerate_Res and field 4
        /// in GS2C_Raid_Start_Res.
        /// </summary>
        private int _overageSecond;
        [ProtoMember(6, IsRequired=false, Name=@"overageSecond", DataFormat=DataFormat.TwosComplement)]
        public int overageSecond { get { return _overageSecond; } set { _overageSecond = value; } }
        /// <summary>
        /// Plain int with no enum mapping in this code, so any value sent is stored as is; 0 is
        /// omitted on the wire.
        /// </summary>
        private int _status;
        [ProtoMember(7, IsRequired=false, Name=@"status", DataFormat=DataFormat.TwosComplement)]
        public int status { get { return _status; } set { _status = value; } }

        /// <summary>
        /// Distinct from the CopyFall classes nested in the other replies, despite the identical
        /// layout.
        /// </summary>
        [Serializable, ProtoContract(Name=@"CopyFall")]
        public class CopyFall
        {
            /// <summary>
            /// Optional nested message: left null unless field 1 arrives, and not written while
            /// null.
            /// </summary>
            private rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo _baseInfo = null;
            [ProtoMember(1, IsRequired=false, Name=@"baseInfo", DataFormat=DataFormat.Default), DefaultValue(null)]
            public rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo baseInfo { get { return _baseInfo; } set { _baseInfo = value; } }
            /// <summary>
            /// Per-record flag, separate from the top-level isFinished in field 5.
            /// </summary>
            private bool _isFinished;
            [ProtoMember(2, IsRequired=false, Name=@"isFinished", DataFormat=DataFormat.Default)]
            public bool isFinished { get { return _isFinished; } set { _isFinished = value; } }
            /// <summary>
            /// Created with the object and read-only, so protobuf-net appends decoded NPCFall
            /// entries to it.
            /// </summary>
            private readonly List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall> _npcFalls = new List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall>();
            [ProtoMember(3, Name=@"npcFalls", DataFormat=DataFormat.Default)]
            public List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall> npcFalls { get { return _npcFalls; } }
            private int _raidNO;
            [ProtoMember(4, IsRequired=false, Name=@"raidNO", DataFormat=DataFormat.TwosComplement)]
            public int raidNO { get { return _raidNO; } set { _raidNO = value; } }

            /// <summary>
            /// Reward amounts reused by both CopyFall and NPCFall; a BaseInfo with every amount at
            /// 0 serializes to an empty body, only its key and a zero length byte.
            /// </summary>
            [Serializable, ProtoContract(Name=@"BaseInfo")]
            public class BaseInfo
            {
                private int _basicContribution;
                [ProtoMember(1, IsRequired=false, Name=@"basicContribution", DataFormat=DataFormat.TwosComplement)]
                public int basicContribution { get { return _basicContribution; } set { _basicContribution = value; } }
                private int _basicExp;
                [ProtoMember(2, IsRequired=false, Name=@"basicExp", DataFormat=DataFormat.TwosComplement)]
                public int basicExp { get { return _basicExp; } set { _basicExp = value; } }
                private int _basicMoney;
                [ProtoMember(3, IsRequired=false, Name=@"basicMoney", DataFormat=DataFormat.TwosComplement)]
                public int basicMoney { get { return _basicMoney; } set { _basicMoney = value; } }
                private int _feat;
                [ProtoMember(4, IsRequired=false, Name=@"feat", DataFormat=DataFormat.TwosComplement)]
                public int feat { get { return _feat; } set { _feat = value; } }
                private int _technology;
                [ProtoMember(5, IsRequired=false, Name=@"technology", DataFormat=DataFormat.TwosComplement)]
                public int technology { get { return _technology; } set { _technology = value; } }
            }

            /// <summary>
            /// Only NPCFall.items uses this type.
            /// </summary>
            [Serializable, ProtoContract(Name=@"ItemInfo")]
            public class ItemInfo
            {
                private int _amount;
                [ProtoMember(1, IsRequired=false, Name=@"amount", DataFormat=DataFormat.TwosComplement)]
                public int amount { get { return _amount; } set { _amount = value; } }
                /// <summary>
                /// false is dropped when serializing; true becomes the single byte 1.
                /// </summary>
                private bool _isSale;
                [ProtoMember(2, IsRequired=false, Name=@"isSale", DataFormat=DataFormat.Default)]
                public bool isSale { get { return _isSale; } set { _isSale = value; } }
                private int _itemId;
                [ProtoMember(3, IsRequired=false, Name=@"itemId", DataFormat=DataFormat.TwosComplement)]
                public int itemId { get { return _itemId; } set { _itemId = value; } }
                private int _packType;
                [ProtoMember(4, IsRequired=false, Name=@"packType", DataFormat=DataFormat.TwosComplement)]
                public int packType { get { return _packType; } set { _packType = value; } }
                private int _serialNumber;
                [ProtoMember(5, IsRequired=false, Name=@"serialNumber", DataFormat=DataFormat.TwosComplement)]
                public int serialNumber { get { return _serialNumber; } set { _serialNumber = value; } }
            }

            /// <summary>
            /// Second nesting level under CopyFall: an optional BaseInfo, a list of items, and
            /// npcNO.
            /// </summary>
            [Serializable, ProtoContract(Name=@"NPCFall")]
            public class NPCFall
            {
                private rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo _baseInfo = null;
                [ProtoMember(1, IsRequired=false, Name=@"baseInfo", DataFormat=DataFormat.Default), DefaultValue(null)]
                public rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo baseInfo { get { return _baseInfo; } set { _baseInfo = value; } }
                /// <summary>
                /// Never null; a received NPCFall with no field 2 leaves it empty.
                /// </summary>
                private readonly List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo> _items = new List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo>();
                [ProtoMember(2, Name=@"items", DataFormat=DataFormat.Default)]
                public List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo> items { get { return _items; } }
                private int _npcNO;
                [ProtoMember(3, IsRequired=false, Name=@"npcNO", DataFormat=DataFormat.TwosComplement)]
                public int npcNO { get { return _npcNO; } set { _npcNO = value; } }
            }
        }
    }
}
