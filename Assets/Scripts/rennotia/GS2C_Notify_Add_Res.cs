/*
 * Holds a reply with a required error code, an optional nested chat record and an optional integer
 * target id, all keyed by tag.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Notify_Add_Res")]
    public class GS2C_Notify_Add_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Starts as null and stays null when tag 2 is absent. DefaultValue(null) also keeps a null
        /// value from being written, so readers must check it for null before use.
        /// </summary>
        private rennotia.BI_Chat_Detail _chatDetail = null;
        [ProtoMember(2, IsRequired=false, Name=@"chatDetail", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.BI_Chat_Detail chatDetail { get { return _chatDetail; } set { _chatDetail = value; } }
        private int _targetId;
        [ProtoMember(3, IsRequired=false, Name=@"targetId", DataFormat=DataFormat.TwosComplement)]
        public int targetId { get { return _targetId; } set { _targetId = value; } }
    }
}
