/*
 * Carries a required errorCode, a bool isExchange at tag 2 and the two counters exchangeMaxNumber
 * and exchangedNumber at tags 3 and 4.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Ingot_Exchange_Is_Exchange_Res")]
    public class GS2C_Ingot_Exchange_Is_Exchange_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// The bool is a varint 0 or 1; false is the default, so it is left off the wire, and a
        /// missing field reads as false, the same as an explicit false.
        /// </summary>
        private bool _isExchange;
        [ProtoMember(2, IsRequired=false, Name=@"isExchange", DataFormat=DataFormat.Default)]
        public bool isExchange { get { return _isExchange; } set { _isExchange = value; } }
        private int _exchangeMaxNumber;
        [ProtoMember(3, IsRequired=false, Name=@"exchangeMaxNumber", DataFormat=DataFormat.TwosComplement)]
        public int exchangeMaxNumber { get { return _exchangeMaxNumber; } set { _exchangeMaxNumber = value; } }
        private int _exchangedNumber;
        [ProtoMember(4, IsRequired=false, Name=@"exchangedNumber", DataFormat=DataFormat.TwosComplement)]
        public int exchangedNumber { get { return _exchangedNumber; } set { _exchangedNumber = value; } }
    }
}
