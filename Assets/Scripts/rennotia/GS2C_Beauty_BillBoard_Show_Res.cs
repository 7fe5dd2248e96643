/*
 * Describes a billboard showing: an error code, stage, contest number, remaining votes and an
 * optional nested block that holds the winners list. The winners are reached only through
 * showInfo, so a reader must null-check showInfo before walking them. When field 4 is absent
 * showInfo stays null.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Beauty_BillBoard_Show_Res")]
    public class GS2C_Beauty_BillBoard_Show_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _stage;
        [ProtoMember(2, IsRequired=false, Name=@"stage", DataFormat=DataFormat.TwosComplement)]
        public int stage { get { return _stage; } set { _stage = value; } }
        private int _contestNumber;
        [ProtoMember(3, IsRequired=false, Name=@"contestNumber", DataFormat=DataFormat.TwosComplement)]
        public int contestNumber { get { return _contestNumber; } set { _contestNumber = value; } }
        /// <summary>
        /// Null when field 4 is missing; a non-null BoardShowInfo with no winners is still written
        /// as a present, empty message, which reads back as an object rather than null.
        /// </summary>
        private rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo _showInfo = null;
        [ProtoMember(4, IsRequired=false, Name=@"showInfo", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo showInfo { get { return _showInfo; } set { _showInfo = value; } }
        private int _remainVotingNum;
        [ProtoMember(5, IsRequired=false, Name=@"remainVotingNum", DataFormat=DataFormat.TwosComplement)]
        public int remainVotingNum { get { return _remainVotingNum; } set { _remainVotingNum = value; } }

        /// <summary>
        /// Nested contract whose tags are scoped to itself, so its field 1 does not clash with the
        /// outer message's field 1.
        /// </summary>
        [Serializable, ProtoContract(Name=@"BoardShowInfo")]
        public class BoardShowInfo
        {
            /// <summary>
            /// Winners are appended to this pre-created list in wire order; it is empty when none
            /// are sent.
            /// </summary>
            private readonly List<rennotia.Beauty_Contestant> _winners = new List<rennotia.Beauty_Contestant>();
            [ProtoMember(1, Name=@"winners", DataFormat=DataFormat.Default)]
            public List<rennotia.Beauty_Contestant> winners { get { return _winners; } }
        }
    }
}
