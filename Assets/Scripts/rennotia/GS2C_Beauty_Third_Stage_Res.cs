/*
 * Defines a protobuf-net contract for a server-to-client stage reply. It carries five required
 * scalars and one optional nested Beauty_Contestant message.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Beauty_Third_Stage_Res")]
    public class GS2C_Beauty_Third_Stage_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _contestNumber;
        [ProtoMember(2, IsRequired=true, Name=@"contestNumber", DataFormat=DataFormat.TwosComplement)]
        public int contestNumber { get { return _contestNumber; } set { _contestNumber = value; } }
        private long _remainTime;
        /// <summary>
        /// Required long, so it is written even when its value is 0.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name=@"remainTime", DataFormat=DataFormat.TwosComplement)]
        public long remainTime { get { return _remainTime; } set { _remainTime = value; } }
        private int _JackpotNum;
        [ProtoMember(4, IsRequired=true, Name=@"JackpotNum", DataFormat=DataFormat.TwosComplement)]
        public int JackpotNum { get { return _JackpotNum; } set { _JackpotNum = value; } }
        private bool _isEnterThirdStage;
        /// <summary>
        /// Required bool, so false is sent explicitly as 0 instead of being omitted.
        /// </summary>
        [ProtoMember(5, IsRequired=true, Name=@"isEnterThirdStage", DataFormat=DataFormat.Default)]
        public bool isEnterThirdStage { get { return _isEnterThirdStage; } set { _isEnterThirdStage = value; } }
        private rennotia.Beauty_Contestant _myInfo = null;
        /// <summary>
        /// Null by default and omitted when null. After reading it stays null unless the sender
        /// included tag 6, so callers must check it before use.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name=@"myInfo", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Beauty_Contestant myInfo { get { return _myInfo; } set { _myInfo = value; } }
    }
}
