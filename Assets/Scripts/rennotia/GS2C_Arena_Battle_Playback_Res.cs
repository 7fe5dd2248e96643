/*
 * Response wrapping a required errorCode and an optional GS2C_BattleNew_Res at tag 2, embedded as
 * a length-prefixed sub-message.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Arena_Battle_Playback_Res")]
    public class GS2C_Arena_Battle_Playback_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Null unless tag 2 is present, and null is not written, so readers check it before use.
        /// </summary>
        private rennotia.GS2C_BattleNew_Res _battleRes = null;
        [ProtoMember(2, IsRequired=false, Name=@"battleRes", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.GS2C_BattleNew_Res battleRes { get { return _battleRes; } set { _battleRes = value; } }
    }
}
