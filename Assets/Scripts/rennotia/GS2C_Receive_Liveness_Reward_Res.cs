/*
 * Defines a protobuf message with a required errorCode at tag 1 and an optional rewardMoney at tag
 * 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Receive_Liveness_Reward_Res")]
    public class GS2C_Receive_Liveness_Reward_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _rewardMoney;
        /// <summary>
        /// Optional, so a rewardMoney of 0 is not written, and a decoded 0 may mean the tag was
        /// absent.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"rewardMoney", DataFormat=DataFormat.TwosComplement)]
        public int rewardMoney { get { return _rewardMoney; } set { _rewardMoney = value; } }
    }
}
