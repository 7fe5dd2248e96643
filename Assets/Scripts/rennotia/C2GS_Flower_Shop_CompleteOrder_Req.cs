/*
 * Sends one optional orderId integer under protobuf-net tag 1. An orderId of 0 leaves the encoded
 * message empty.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Flower_Shop_CompleteOrder_Req")]
    public class C2GS_Flower_Shop_CompleteOrder_Req
    {
        private int _orderId;
        [ProtoMember(1, IsRequired=false, Name=@"orderId", DataFormat=DataFormat.TwosComplement)]
        public int orderId { get { return _orderId; } set { _orderId = value; } }
    }
}
