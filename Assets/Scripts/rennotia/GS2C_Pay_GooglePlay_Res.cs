/*
 * Holds a reply with a required error code and a required order id, plus an optional integer goods
 * id at tag 3.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Pay_GooglePlay_Res")]
    public class GS2C_Pay_GooglePlay_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private string _orderId;
        [ProtoMember(2, IsRequired=true, Name=@"orderId", DataFormat=DataFormat.Default)]
        public string orderId { get { return _orderId; } set { _orderId = value; } }
        private int _goodId;
        /// <summary>
        /// An optional 32-bit varint. When tag 3 is absent it stays 0, so 0 also stands for "no
        /// value".
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name=@"goodId", DataFormat=DataFormat.TwosComplement)]
        public int goodId { get { return _goodId; } set { _goodId = value; } }
    }
}
