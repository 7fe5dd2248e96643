/*
 * Response describing arena state: a required errorCode, a rank, an optional last-reward
 * sub-message, a remaining time, counts, a girl id with a cloth list, and a ranking list. It nests
 * two contracts, Arena_Reward and Arena_Role_Ranking, each serialized as a length-prefixed
 * sub-message inside its parent field.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Arena_Info_Res")]
    public class GS2C_Arena_Info_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _roleRank;
        [ProtoMember(2, IsRequired=false, Name=@"roleRank", DataFormat=DataFormat.TwosComplement)]
        public int roleRank { get { return _roleRank; } set { _roleRank = value; } }
        /// <summary>
        /// Null when tag 3 is missing, so callers check it before reading reward amounts. When set,
        /// a reward whose four ints are all 0 still encodes as an empty sub-message.
        /// </summary>
        private rennotia.GS2C_Arena_Info_Res.Arena_Reward _lastReward = null;
        [ProtoMember(3, IsRequired=false, Name=@"lastReward", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.GS2C_Arena_Info_Res.Arena_Reward lastReward { get { return _lastReward; } set { _lastReward = value; } }
        /// <summary>
        /// remainTime is a long varint. This contract does not fix its unit, and a value of 0 is
        /// omitted on write.
        /// </summary>
        private long _remainTime;
        [ProtoMember(4, IsRequired=false, Name=@"remainTime", DataFormat=DataFormat.TwosComplement)]
        public long remainTime { get { return _remainTime; } set { _remainTime = value; } }
        private int _challengeNum;
        [ProtoMember(5, IsRequired=false, Name=@"challengeNum", DataFormat=DataFormat.TwosComplement)]
        public int challengeNum { get { return _challengeNum; } set { _challengeNum = value; } }
        private int _buyNum;
        [ProtoMember(6, IsRequired=false, Name=@"buyNum", DataFormat=DataFormat.TwosComplement)]
        public int buyNum { get { return _buyNum; } set { _buyNum = value; } }
        private int _girlId;
        [ProtoMember(7, IsRequired=false, Name=@"girlId", DataFormat=DataFormat.TwosComplement)]
        public int girlId { get { return _girlId; } set { _girlId = value; } }
        /// <summary>
        /// Getter-only list that is never null. Each int is written under its own tag 8 key, since
        /// IsPacked is not set.
        /// </summary>
        private readonly List<int> _girlCloth = new List<int>();
        [ProtoMember(8, Name=@"girlCloth", DataFormat=DataFormat.TwosComplement)]
        public List<int> girlCloth { get { return _girlCloth; } }
        /// <summary>
        /// Entries keep the order in which they were read. Nothing here sorts them by the ranking
        /// field, so any ordering by rank depends on the sender.
        /// </summary>
        private readonly List<rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking> _playerRanking = new List<rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking>();
        [ProtoMember(9, Name=@"playerRanking", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking> playerRanking { get { return _playerRanking; } }

        [Serializable, ProtoContract(Name=@"Arena_Reward")]
        public class Arena_Reward
        {
            private int _rank;
            [ProtoMember(1, IsRequired=false, Name=@"rank", DataFormat=DataFormat.TwosComplement)]
            public int rank { get { return _rank; } set { _rank = value; } }
            private int _arenaDiamond;
            [ProtoMember(2, IsRequired=false, Name=@"arenaDiamond", DataFormat=DataFormat.TwosComplement)]
            public int arenaDiamond { get { return _arenaDiamond; } set { _arenaDiamond = value; } }
            private int _arenaMoney;
            [ProtoMember(3, IsRequired=false, Name=@"arenaMoney", DataFormat=DataFormat.TwosComplement)]
            public int arenaMoney { get { return _arenaMoney; } set { _arenaMoney = value; } }
            private int _addContact;
            [ProtoMember(4, IsRequired=false, Name=@"addContact", DataFormat=DataFormat.TwosComplement)]
            public int addContact { get { return _addContact; } set { _addContact = value; } }
        }

        [Serializable, ProtoContract(Name=@"Arena_Role_Ranking")]
        public class Arena_Role_Ranking
        {
            /// <summary>
            /// isNpc is omitted when false, so an entry without tag 1 reads with isNpc false.
            /// </summary>
            private bool _isNpc;
            [ProtoMember(1, IsRequired=false, Name=@"isNpc", DataFormat=DataFormat.Default)]
            public bool isNpc { get { return _isNpc; } set { _isNpc = value; } }
            /// <summary>
            /// roleId is a TwosComplement long. A value of 0 is omitted on write and reads back as
            /// 0, so 0 and a missing id cannot be told apart.
            /// </summary>
            private long _roleId;
            [ProtoMember(2, IsRequired=false, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
            public long roleId { get { return _roleId; } set { _roleId = value; } }
            private string _admiralName;
            [ProtoMember(3, IsRequired=false, Name=@"admiralName", DataFormat=DataFormat.Default)]
            public string admiralName { get { return _admiralName; } set { _admiralName = value; } }
            private string _admiralAvatar;
            [ProtoMember(4, IsRequired=false, Name=@"admiralAvatar", DataFormat=DataFormat.Default)]
            public string admiralAvatar { get { return _admiralAvatar; } set { _admiralAvatar = value; } }
            /// <summary>
            /// ranking is a separate int per entry. For a list read as ranking 3 then ranking 1,
            /// the order stays 3 then 1 after a round trip.
            /// </summary>
            private int _ranking;
            [ProtoMember(5, IsRequired=false, Name=@"ranking", DataFormat=DataFormat.TwosComplement)]
            public int ranking { get { return _ranking; } set { _ranking = value; } }
            /// <summary>
            /// Optional strings stay null when their tag is absent, while an empty string is
            /// written as a zero-length field.
            /// </summary>
            private string _roleAddress;
            [ProtoMember(6, IsRequired=false, Name=@"roleAddress", DataFormat=DataFormat.Default)]
            public string roleAddress { get { return _roleAddress; } set { _roleAddress = value; } }
        }
    }
}
