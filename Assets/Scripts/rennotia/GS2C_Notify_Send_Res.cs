/*
 * Holds a pushed chat message with two optional nested records and an optional integer type. It
 * has no error code field.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Notify_Send_Res")]
    public class GS2C_Notify_Send_Res
    {
        /// <summary>
        /// Both nested fields start as null and are skipped when null. Either may be missing after
        /// decoding, so each needs a null check.
        /// </summary>
        private rennotia.BI_Chat_Detail _chatDetail = null;
        [ProtoMember(1, IsRequired=false, Name=@"chatDetail", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.BI_Chat_Detail chatDetail { get { return _chatDetail; } set { _chatDetail = value; } }
        private rennotia.BI_Chat_Player _chatPlayer = null;
        [ProtoMember(2, IsRequired=false, Name=@"chatPlayer", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.BI_Chat_Player chatPlayer { get { return _chatPlayer; } set { _chatPlayer = value; } }
        private int _chatType;
        [ProtoMember(3, IsRequired=false, Name=@"chatType", DataFormat=DataFormat.TwosComplement)]
        public int chatType { get { return _chatType; } set { _chatType = value; } }
    }
}
