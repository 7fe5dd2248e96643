/*
 * Response contract with a required int at tag 1 and an optional nested Player_Role message at tag
 * 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Create_Player_Res")]
    public class Create_Player_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private rennotia.Player_Role _playerRole = null;
        /// <summary>
        /// This starts as null and is omitted while null, so a reader must check it for null before
        /// using its members.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"playerRole", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Player_Role playerRole { get { return _playerRole; } set { _playerRole = value; } }
    }
}
