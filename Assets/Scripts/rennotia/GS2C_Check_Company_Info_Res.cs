/*
 * Defines a protobuf-net contract for a server-to-client reply carrying a required int and an
 * optional nested Company_Info message.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Check_Company_Info_Res")]
    public class GS2C_Check_Company_Info_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private rennotia.Company_Info _companyInfo = null;
        /// <summary>
        /// Omitted when null, and it reads back as null unless tag 2 was sent, so callers must
        /// check it before use.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"companyInfo", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Company_Info companyInfo { get { return _companyInfo; } set { _companyInfo = value; } }
    }
}
