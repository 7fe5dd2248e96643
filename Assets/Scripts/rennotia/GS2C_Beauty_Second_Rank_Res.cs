/*
 * Defines a protobuf-net contract for a server-to-client rank reply. The reply holds a header of
 * ints and a string, an optional nested rank entry, and a repeated list of rank entries, each of
 * which is its own nested contract. protobuf-net reads and writes each property by its tag number,
 * so the tag, not the property name, is what must match the sender. Fields marked IsRequired are
 * written even when zero. The others are skipped on write when they hold their default, so a
 * reader sees 0, null or false for anything absent.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Beauty_Second_Rank_Res")]
    public class GS2C_Beauty_Second_Rank_Res
    {
        private int _errorCode;
        /// <summary>
        /// Tag 1 is written as a varint. With TwosComplement, a negative value such as -1 takes ten
        /// bytes on the wire because it is not zigzag-encoded.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _chartType;
        /// <summary>
        /// Optional ints like this one are left off the wire when 0, so a reader cannot tell a zero
        /// from an absent value.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"chartType", DataFormat=DataFormat.TwosComplement)]
        public int chartType { get { return _chartType; } set { _chartType = value; } }
        private int _nowPage;
        [ProtoMember(3, IsRequired=false, Name=@"nowPage", DataFormat=DataFormat.TwosComplement)]
        public int nowPage { get { return _nowPage; } set { _nowPage = value; } }
        private int _totalPage;
        [ProtoMember(4, IsRequired=false, Name=@"totalPage", DataFormat=DataFormat.TwosComplement)]
        public int totalPage { get { return _totalPage; } set { _totalPage = value; } }
        private string _themeName;
        /// <summary>
        /// Strings go out as length-prefixed UTF-8. A null value is not written, so the reader
        /// keeps null.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name=@"themeName", DataFormat=DataFormat.Default)]
        public string themeName { get { return _themeName; } set { _themeName = value; } }
        private rennotia.GS2C_Beauty_Second_Rank_Res.rank _myRank = null;
        /// <summary>
        /// DefaultValue(null) makes null the default, so with no entry the field is omitted and the
        /// property stays null after reading. Callers must check it before use.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name=@"myRank", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.GS2C_Beauty_Second_Rank_Res.rank myRank { get { return _myRank; } set { _myRank = value; } }
        private int _remainVotingNum;
        [ProtoMember(7, IsRequired=false, Name=@"remainVotingNum", DataFormat=DataFormat.TwosComplement)]
        public int remainVotingNum { get { return _remainVotingNum; } set { _remainVotingNum = value; } }
        /// <summary>
        /// The list is readonly and created up front, so it is never null. protobuf-net appends
        /// each incoming tag-8 element to this existing instance through the getter, and an empty
        /// list sends nothing. Each element is written as its own length-delimited sub-message.
        /// </summary>
        private readonly List<rennotia.GS2C_Beauty_Second_Rank_Res.rank> _rankRecord = new List<rennotia.GS2C_Beauty_Second_Rank_Res.rank>();
        [ProtoMember(8, Name=@"rankRecord", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Beauty_Second_Rank_Res.rank> rankRecord { get { return _rankRecord; } }
        private int _dataType;
        [ProtoMember(9, IsRequired=true, Name=@"dataType", DataFormat=DataFormat.TwosComplement)]
        public int dataType { get { return _dataType; } set { _dataType = value; } }
        private int _viewType;
        [ProtoMember(10, IsRequired=true, Name=@"viewType", DataFormat=DataFormat.TwosComplement)]
        public int viewType { get { return _viewType; } set { _viewType = value; } }

        /// <summary>
        /// Nested contract for one entry. Its tags are numbered from 1 independently of the outer
        /// message, so tag 1 here does not clash with errorCode.
        /// </summary>
        [Serializable, ProtoContract(Name=@"rank")]
        public class rank
        {
            private long _roleId;
            /// <summary>
            /// Encoded as a 64-bit varint, so values above int.MaxValue survive the round trip.
            /// </summary>
            [ProtoMember(1, IsRequired=true, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
            public long roleId { get { return _roleId; } set { _roleId = value; } }
            private string _roleName;
            [ProtoMember(2, IsRequired=true, Name=@"roleName", DataFormat=DataFormat.Default)]
            public string roleName { get { return _roleName; } set { _roleName = value; } }
            private int _girlId;
            [ProtoMember(3, IsRequired=true, Name=@"girlId", DataFormat=DataFormat.TwosComplement)]
            public int girlId { get { return _girlId; } set { _girlId = value; } }
            private string _girlName;
            [ProtoMember(4, IsRequired=true, Name=@"girlName", DataFormat=DataFormat.Default)]
            public string girlName { get { return _girlName; } set { _girlName = value; } }
            private int _roleRank;
            [ProtoMember(5, IsRequired=true, Name=@"roleRank", DataFormat=DataFormat.TwosComplement)]
            public int roleRank { get { return _roleRank; } set { _roleRank = value; } }
            private int _roleScore;
            [ProtoMember(6, IsRequired=true, Name=@"roleScore", DataFormat=DataFormat.TwosComplement)]
            public int roleScore { get { return _roleScore; } set { _roleScore = value; } }
            private bool _isFriend;
            /// <summary>
            /// A bool is written as a one-byte varint, 0 or 1. Because it is optional, false is not
            /// written at all.
            /// </summary>
            [ProtoMember(7, IsRequired=false, Name=@"isFriend", DataFormat=DataFormat.Default)]
            public bool isFriend { get { return _isFriend; } set { _isFriend = value; } }
            /// <summary>
            /// Repeated ints go out unpacked, one key plus one varint per element, because IsPacked
            /// is not set. For example, [3, 300] becomes 40 03 40 AC 02, where 0x40 is the key (8
            /// &lt;&lt; 3) | 0.
            /// </summary>
            private readonly List<int> _itemList = new List<int>();
            [ProtoMember(8, Name=@"itemList", DataFormat=DataFormat.TwosComplement)]
            public List<int> itemList { get { return _itemList; } }
            private string _companyName;
            [ProtoMember(9, IsRequired=false, Name=@"companyName", DataFormat=DataFormat.Default)]
            public string companyName { get { return _companyName; } set { _companyName = value; } }
        }
    }
}
