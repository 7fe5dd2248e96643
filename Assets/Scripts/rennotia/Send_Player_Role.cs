/*
 * Pairs a required reason code with an optional Player_Role. The code is written even at 0, while
 * the role is sent only when set.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Send_Player_Role")]
    public class Send_Player_Role
    {
        private int _reasonCode;
        [ProtoMember(1, IsRequired=true, Name=@"reasonCode", DataFormat=DataFormat.TwosComplement)]
        public int reasonCode { get { return _reasonCode; } set { _reasonCode = value; } }
        /// <summary>
        /// A null role leaves tag 2 off the wire, and a message without it reads back with
        /// playerRole null.
        /// </summary>
        private rennotia.Player_Role _playerRole = null;
        [ProtoMember(2, IsRequired=false, Name=@"playerRole", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Player_Role playerRole { get { return _playerRole; } set { _playerRole = value; } }
    }
}
