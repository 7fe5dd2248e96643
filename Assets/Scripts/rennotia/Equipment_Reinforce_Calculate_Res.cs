/*
 * Response contract with a required int at tag 1, followed by an optional long id that defaults to
 * -1, an optional int and an optional long at tags 2 to 4.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Equipment_Reinforce_Calculate_Res")]
    public class Equipment_Reinforce_Calculate_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private long _roleWarShipId = -1L;
        /// <summary>
        /// As in the requests, -1 is the default value, which is not written and is restored by the
        /// initializer. Any other id, including 0, is transmitted.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"roleWarShipId", DataFormat=DataFormat.TwosComplement), DefaultValue(-1L)]
        public long roleWarShipId { get { return _roleWarShipId; } set { _roleWarShipId = value; } }
        private int _newLevel;
        [ProtoMember(3, IsRequired=false, Name=@"newLevel", DataFormat=DataFormat.TwosComplement)]
        public int newLevel { get { return _newLevel; } set { _newLevel = value; } }
        private long _needMoney;
        /// <summary>
        /// An optional long, so a needMoney of 0 is omitted and decodes as 0.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name=@"needMoney", DataFormat=DataFormat.TwosComplement)]
        public long needMoney { get { return _needMoney; } set { _needMoney = value; } }
    }
}
