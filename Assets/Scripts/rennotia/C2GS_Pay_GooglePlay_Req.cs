/*
 * Protobuf-net message with three strings, orderId (tag 1), purchaseData (tag 2) and signature
 * (tag 3), each written as length-prefixed UTF-8.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Pay_GooglePlay_Req")]
    public class C2GS_Pay_GooglePlay_Req
    {
        private string _orderId;
        [ProtoMember(1, IsRequired=false, Name=@"orderId", DataFormat=DataFormat.Default)]
        public string orderId { get { return _orderId; } set { _orderId = value; } }
        private string _purchaseData;
        [ProtoMember(2, IsRequired=false, Name=@"purchaseData", DataFormat=DataFormat.Default)]
        public string purchaseData { get { return _purchaseData; } set { _purchaseData = value; } }
        private string _signature;
        /// <summary>
        /// The contract does not check the signature; a null signature, like any null string here,
        /// is simply not sent.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name=@"signature", DataFormat=DataFormat.Default)]
        public string signature { get { return _signature; } set { _signature = value; } }
    }
}
