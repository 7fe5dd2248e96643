/*
 * Describes one girl owned by a role through a required 64-bit id, a few optional numbers, five
 * optional nested messages and three repeated lists. The contract types for those nested messages
 * are declared inside the class. Player_Short_Info_Res carries a list of these. Scalars at their
 * default are not written, and nested messages start as null. After reading, an absent block is
 * therefore null and an absent list is empty. generalListId is the one field whose default is -1
 * rather than 0.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Role_Girl")]
    public class Role_Girl
    {
        /// <summary>
        /// The only required top-level field, so it is always written; every other member may be
        /// absent from the wire.
        /// </summary>
        private long _roleGirlId;
        [ProtoMember(1, IsRequired=true, Name=@"roleGirlId", DataFormat=DataFormat.TwosComplement)]
        public long roleGirlId { get { return _roleGirlId; } set { _roleGirlId = value; } }
        /// <summary>
        /// Optional: a current life of 0 is dropped on write and reads back as 0, just like a
        /// missing value.
        /// </summary>
        private int _roleCurrentLife;
        [ProtoMember(2, IsRequired=false, Name=@"roleCurrentLife", DataFormat=DataFormat.TwosComplement)]
        public int roleCurrentLife { get { return _roleCurrentLife; } set { _roleCurrentLife = value; } }
        private int _evolutionLevel;
        [ProtoMember(3, IsRequired=false, Name=@"evolutionLevel", DataFormat=DataFormat.TwosComplement)]
        public int evolutionLevel { get { return _evolutionLevel; } set { _evolutionLevel = value; } }
        /// <summary>
        /// Starts at -1, and DefaultValue(-1L) tells the serializer to skip that value. The
        /// initializer and the attribute must agree, because a missing tag is not filled in on read
        /// and the field keeps whatever the initializer set. For example, a value of -1 is not sent
        /// and reads back as -1, while 0 is sent as a one-byte key and a one-byte varint.
        /// </summary>
        private long _generalListId = -1L;
        [ProtoMember(4, IsRequired=false, Name=@"generalListId", DataFormat=DataFormat.TwosComplement), DefaultValue(-1L)]
        public long generalListId { get { return _generalListId; } set { _generalListId = value; } }
        /// <summary>
        /// Null by default and skipped when null; consumers must check roleGirlBase,
        /// roleGirlProperty, roleGirlDating, roleGirlFlower and dreamInfo for null before reading
        /// their fields.
        /// </summary>
        private rennotia.Role_Girl.Role_Girl_Base _roleGirlBase = null;
        [ProtoMember(5, IsRequired=false, Name=@"roleGirlBase", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Role_Girl.Role_Girl_Base roleGirlBase { get { return _roleGirlBase; } set { _roleGirlBase = value; } }
        private rennotia.Role_Girl.Role_Girl_Property _roleGirlProperty = null;
        [ProtoMember(6, IsRequired=false, Name=@"roleGirlProperty", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Role_Girl.Role_Girl_Property roleGirlProperty { get { return _roleGirlProperty; } set { _roleGirlProperty = value; } }
        /// <summary>
        /// Item_Pack entries in a read-only list that deserialization appends to, so the list is
        /// empty rather than null when the girl has no equipment.
        /// </summary>
        private readonly List<rennotia.Item_Pack> _roleGirlEquipmentList = new List<rennotia.Item_Pack>();
        [ProtoMember(7, Name=@"roleGirlEquipmentList", DataFormat=DataFormat.Default)]
        public List<rennotia.Item_Pack> roleGirlEquipmentList { get { return _roleGirlEquipmentList; } }
        private rennotia.Role_Girl.Role_Girl_Dating _roleGirlDating = null;
        [ProtoMember(8, IsRequired=false, Name=@"roleGirlDating", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Role_Girl.Role_Girl_Dating roleGirlDating { get { return _roleGirlDating; } set { _roleGirlDating = value; } }
        private rennotia.Role_Girl.Role_Girl_Flower _roleGirlFlower = null;
        [ProtoMember(9, IsRequired=false, Name=@"roleGirlFlower", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Role_Girl.Role_Girl_Flower roleGirlFlower { get { return _roleGirlFlower; } set { _roleGirlFlower = value; } }
        /// <summary>
        /// Tag-10 list of suit id and status pairs; repeated entries are added in the order they
        /// arrive.
        /// </summary>
        private readonly List<rennotia.Role_Girl.Role_Girl_Suit> _suits = new List<rennotia.Role_Girl.Role_Girl_Suit>();
        [ProtoMember(10, Name=@"suits", DataFormat=DataFormat.Default)]
        public List<rennotia.Role_Girl.Role_Girl_Suit> suits { get { return _suits; } }
        private rennotia.Role_Girl.Role_Girl_Dream _dreamInfo = null;
        [ProtoMember(11, IsRequired=false, Name=@"dreamInfo", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Role_Girl.Role_Girl_Dream dreamInfo { get { return _dreamInfo; } set { _dreamInfo = value; } }
        /// <summary>
        /// Tag-12 list of PowerLoveInfo pairs, read-only and never null.
        /// </summary>
        private readonly List<rennotia.Role_Girl.PowerLoveInfo> _powerLoveInfo = new List<rennotia.Role_Girl.PowerLoveInfo>();
        [ProtoMember(12, Name=@"powerLoveInfo", DataFormat=DataFormat.Default)]
        public List<rennotia.Role_Girl.PowerLoveInfo> powerLoveInfo { get { return _powerLoveInfo; } }

        /// <summary>
        /// Both fields are optional, so an element with Type and Num at 0 is sent as an empty
        /// sub-message, yet it still counts as one list element on read.
        /// </summary>
        [Serializable, ProtoContract(Name=@"PowerLoveInfo")]
        public class PowerLoveInfo
        {
            private int _Type;
            [ProtoMember(1, IsRequired=false, Name=@"Type", DataFormat=DataFormat.TwosComplement)]
            public int Type { get { return _Type; } set { _Type = value; } }
            private int _Num;
            [ProtoMember(2, IsRequired=false, Name=@"Num", DataFormat=DataFormat.TwosComplement)]
            public int Num { get { return _Num; } set { _Num = value; } }
        }

        /// <summary>
        /// Core data of a girl. The first six fields are required and always written; GirlNextExp,
        /// ExpLock, GirlMaxRank and girlStatus are optional and left out when 0 or false.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Role_Girl_Base")]
        public class Role_Girl_Base
        {
            /// <summary>
            /// A required string, written as length-prefixed UTF-8.
            /// </summary>
            private string _GirlName;
            [ProtoMember(1, IsRequired=true, Name=@"GirlName", DataFormat=DataFormat.Default)]
            public string GirlName { get { return _GirlName; } set { _GirlName = value; } }
            private int _GirlId;
            [ProtoMember(2, IsRequired=true, Name=@"GirlId", DataFormat=DataFormat.TwosComplement)]
            public int GirlId { get { return _GirlId; } set { _GirlId = value; } }
            private int _GirlTypeId;
            [ProtoMember(3, IsRequired=true, Name=@"GirlTypeId", DataFormat=DataFormat.TwosComplement)]
            public int GirlTypeId { get { return _GirlTypeId; } set { _GirlTypeId = value; } }
            private int _GirlTon;
            [ProtoMember(4, IsRequired=true, Name=@"GirlTon", DataFormat=DataFormat.TwosComplement)]
            public int GirlTon { get { return _GirlTon; } set { _GirlTon = value; } }
            private int _GirlRank;
            [ProtoMember(5, IsRequired=true, Name=@"GirlRank", DataFormat=DataFormat.TwosComplement)]
            public int GirlRank { get { return _GirlRank; } set { _GirlRank = value; } }
            private int _GirlExp;
            [ProtoMember(6, IsRequired=true, Name=@"GirlExp", DataFormat=DataFormat.TwosComplement)]
            public int GirlExp { get { return _GirlExp; } set { _GirlExp = value; } }
            private int _GirlNextExp;
            [ProtoMember(7, IsRequired=false, Name=@"GirlNextExp", DataFormat=DataFormat.TwosComplement)]
            public int GirlNextExp { get { return _GirlNextExp; } set { _GirlNextExp = value; } }
            /// <summary>
            /// Optional bool: false is left out, and true is written as a varint 1.
            /// </summary>
            private bool _ExpLock;
            [ProtoMember(8, IsRequired=false, Name=@"ExpLock", DataFormat=DataFormat.Default)]
            public bool ExpLock { get { return _ExpLock; } set { _ExpLock = value; } }
            private int _GirlMaxRank;
            [ProtoMember(9, IsRequired=false, Name=@"GirlMaxRank", DataFormat=DataFormat.TwosComplement)]
            public int GirlMaxRank { get { return _GirlMaxRank; } set { _GirlMaxRank = value; } }
            private bool _girlStatus;
            [ProtoMember(10, IsRequired=false, Name=@"girlStatus", DataFormat=DataFormat.Default)]
            public bool girlStatus { get { return _girlStatus; } set { _girlStatus = value; } }
        }

        /// <summary>
        /// Holds two optional ints. A block that is set with both values at 0 is still sent, as an
        /// empty sub-message, which differs from a null block that sends nothing.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Role_Girl_Dating")]
        public class Role_Girl_Dating
        {
            private int _datingStatus;
            [ProtoMember(1, IsRequired=false, Name=@"datingStatus", DataFormat=DataFormat.TwosComplement)]
            public int datingStatus { get { return _datingStatus; } set { _datingStatus = value; } }
            private int _datingTime;
            [ProtoMember(2, IsRequired=false, Name=@"datingTime", DataFormat=DataFormat.TwosComplement)]
            public int datingTime { get { return _datingTime; } set { _datingTime = value; } }
        }

        /// <summary>
        /// Holds a dream id plus a read-only list of Dream_Info items; the list is appended to
        /// during reading and stays empty when tag 2 is absent.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Role_Girl_Dream")]
        public class Role_Girl_Dream
        {
            private int _dreamId;
            [ProtoMember(1, IsRequired=false, Name=@"dreamId", DataFormat=DataFormat.TwosComplement)]
            public int dreamId { get { return _dreamId; } set { _dreamId = value; } }
            private readonly List<rennotia.Dream_Info> _dreamItemLst = new List<rennotia.Dream_Info>();
            [ProtoMember(2, Name=@"dreamItemLst", DataFormat=DataFormat.Default)]
            public List<rennotia.Dream_Info> dreamItemLst { get { return _dreamItemLst; } }
        }

        /// <summary>
        /// Holds a flower id and a count, both optional and read back as 0 when missing.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Role_Girl_Flower")]
        public class Role_Girl_Flower
        {
            private int _flowerID;
            [ProtoMember(1, IsRequired=false, Name=@"flowerID", DataFormat=DataFormat.TwosComplement)]
            public int flowerID { get { return _flowerID; } set { _flowerID = value; } }
            private int _flowerNum;
            [ProtoMember(2, IsRequired=false, Name=@"flowerNum", DataFormat=DataFormat.TwosComplement)]
            public int flowerNum { get { return _flowerNum; } set { _flowerNum = value; } }
        }

        /// <summary>
        /// Holds four optional ints. An all-zero block that was set arrives as an empty but
        /// non-null object, while one that was never set stays null.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Role_Girl_Property")]
        public class Role_Girl_Property
        {
            private int _knowledge;
            [ProtoMember(1, IsRequired=false, Name=@"knowledge", DataFormat=DataFormat.TwosComplement)]
            public int knowledge { get { return _knowledge; } set { _knowledge = value; } }
            private int _charm;
            [ProtoMember(2, IsRequired=false, Name=@"charm", DataFormat=DataFormat.TwosComplement)]
            public int charm { get { return _charm; } set { _charm = value; } }
            private int _contact;
            [ProtoMember(3, IsRequired=false, Name=@"contact", DataFormat=DataFormat.TwosComplement)]
            public int contact { get { return _contact; } set { _contact = value; } }
            private int _fate;
            [ProtoMember(4, IsRequired=false, Name=@"fate", DataFormat=DataFormat.TwosComplement)]
            public int fate { get { return _fate; } set { _fate = value; } }
        }

        /// <summary>
        /// Holds a suit id and a status, both optional ints that are dropped on write when 0.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Role_Girl_Suit")]
        public class Role_Girl_Suit
        {
            private int _suitId;
            [ProtoMember(1, IsRequired=false, Name=@"suitId", DataFormat=DataFormat.TwosComplement)]
            public int suitId { get { return _suitId; } set { _suitId = value; } }
            private int _status;
            [ProtoMember(2, IsRequired=false, Name=@"status", DataFormat=DataFormat.TwosComplement)]
            public int status { get { return _status; } set { _status = value; } }
        }
    }
}
