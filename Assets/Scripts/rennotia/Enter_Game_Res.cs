/*
 * Response contract with a required int at tag 1, then optional fields at tags 2 to 5: a flag, a
 * nested Player_Role and two more flags.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Enter_Game_Res")]
    public class Enter_Game_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private bool _isFirst;
        [ProtoMember(2, IsRequired=false, Name=@"isFirst", DataFormat=DataFormat.Default)]
        public bool isFirst { get { return _isFirst; } set { _isFirst = value; } }
        private rennotia.Player_Role _playerRole = null;
        /// <summary>
        /// This stays null unless tag 3 is present in the payload, so readers must check it for
        /// null.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name=@"playerRole", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Player_Role playerRole { get { return _playerRole; } set { _playerRole = value; } }
        private bool _isActive;
        [ProtoMember(4, IsRequired=false, Name=@"isActive", DataFormat=DataFormat.Default)]
        public bool isActive { get { return _isActive; } set { _isActive = value; } }
        private bool _closeAppstore;
        /// <summary>
        /// A false value and a missing field decode the same way, since only true is transmitted.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name=@"closeAppstore", DataFormat=DataFormat.Default)]
        public bool closeAppstore { get { return _closeAppstore; } set { _closeAppstore = value; } }
    }
}
