/*
 * Holds a ranking reply: a required errorCode, an optional Magazine_Info under tag 2 and a list of
 * nested ModelInfo rows under tag 3. Each row carries two required strings, a required 64-bit
 * roleId and two optional fields.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Model_Daily_Ranking_Res")]
    public class GS2C_Model_Daily_Ranking_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Null when tag 2 is absent, so code reading myInfo has to handle that case.
        /// </summary>
        private rennotia.Magazine_Info _myInfo = null;
        [ProtoMember(2, IsRequired=false, Name=@"myInfo", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Magazine_Info myInfo { get { return _myInfo; } set { _myInfo = value; } }
        /// <summary>
        /// Rows keep the order in which they appear on the wire; nothing here sorts them by
        /// totalScore.
        /// </summary>
        private readonly List<rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo> _info = new List<rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo>();
        [ProtoMember(3, Name=@"info", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo> info { get { return _info; } }

        [Serializable, ProtoContract(Name=@"ModelInfo")]
        public class ModelInfo
        {
            private string _roleName;
            [ProtoMember(1, IsRequired=true, Name=@"roleName", DataFormat=DataFormat.Default)]
            public string roleName { get { return _roleName; } set { _roleName = value; } }
            private string _girlName;
            [ProtoMember(2, IsRequired=true, Name=@"girlName", DataFormat=DataFormat.Default)]
            public string girlName { get { return _girlName; } set { _girlName = value; } }
            /// <summary>
            /// Optional string that is absent when null; a reader then gets null, not an empty
            /// string.
            /// </summary>
            private string _companyName;
            [ProtoMember(3, IsRequired=false, Name=@"companyName", DataFormat=DataFormat.Default)]
            public string companyName { get { return _companyName; } set { _companyName = value; } }
            /// <summary>
            /// Required, so a roleId of 0 is still written, while a totalScore of 0 is dropped.
            /// </summary>
            private long _roleId;
            [ProtoMember(4, IsRequired=true, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
            public long roleId { get { return _roleId; } set { _roleId = value; } }
            private int _totalScore;
            [ProtoMember(5, IsRequired=false, Name=@"totalScore", DataFormat=DataFormat.TwosComplement)]
            public int totalScore { get { return _totalScore; } set { _totalScore = value; } }
        }
    }
}
