/*
 * Holds a reply with a required error code and a required bool at tags 1 and 2, plus two optional
 * nested records at tags 3 and 4.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Player_Company_Info_Res")]
    public class GS2C_Player_Company_Info_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private bool _isJoin;
        /// <summary>
        /// Required, so false is still written, unlike the optional bools in the other replies.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name=@"isJoin", DataFormat=DataFormat.Default)]
        public bool isJoin { get { return _isJoin; } set { _isJoin = value; } }
        /// <summary>
        /// Both nested records start as null and stay null when their tag is missing. Nothing in
        /// this type ties them to the bool at tag 2, so check each one for null.
        /// </summary>
        private rennotia.Company_Info _companyInfo = null;
        [ProtoMember(3, IsRequired=false, Name=@"companyInfo", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Company_Info companyInfo { get { return _companyInfo; } set { _companyInfo = value; } }
        private rennotia.Player_Company_Info _playerInfo = null;
        [ProtoMember(4, IsRequired=false, Name=@"playerInfo", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Player_Company_Info playerInfo { get { return _playerInfo; } set { _playerInfo = value; } }
    }
}
