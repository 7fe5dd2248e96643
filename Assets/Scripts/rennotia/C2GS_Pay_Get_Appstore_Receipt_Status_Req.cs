/*
 * Protobuf-net message with three strings: an order id (tag 1), a receipt (tag 2) and a
 * changeOrder value (tag 3).
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Pay_Get_Appstore_Receipt_Status_Req")]
    public class C2GS_Pay_Get_Appstore_Receipt_Status_Req
    {
        private string _orderId;
        [ProtoMember(1, IsRequired=false, Name=@"orderId", DataFormat=DataFormat.Default)]
        public string orderId { get { return _orderId; } set { _orderId = value; } }
        private string _receipt;
        /// <summary>
        /// Strings go out length-prefixed with no size cap in the contract, and any left null are
        /// omitted from the payload.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"receipt", DataFormat=DataFormat.Default)]
        public string receipt { get { return _receipt; } set { _receipt = value; } }
        private string _changeOrder;
        [ProtoMember(3, IsRequired=false, Name=@"changeOrder", DataFormat=DataFormat.Default)]
        public string changeOrder { get { return _changeOrder; } set { _changeOrder = value; } }
    }
}
