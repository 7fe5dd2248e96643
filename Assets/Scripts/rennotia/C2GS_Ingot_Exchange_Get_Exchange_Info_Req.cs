/*
 * Protobuf-net message carrying an exchange type as a varint at tag 1. Because it is an optional
 * int with no default, a value of 0 is not sent.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Ingot_Exchange_Get_Exchange_Info_Req")]
    public class C2GS_Ingot_Exchange_Get_Exchange_Info_Req
    {
        private int _exchangeType;
        [ProtoMember(1, IsRequired=false, Name=@"exchangeType", DataFormat=DataFormat.TwosComplement)]
        public int exchangeType { get { return _exchangeType; } set { _exchangeType = value; } }
    }
}
