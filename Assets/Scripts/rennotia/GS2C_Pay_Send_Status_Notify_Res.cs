/*
 * Holds a reply whose three fields (error code, order id and status) are all required, so each is
 * written on every serialize.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Pay_Send_Status_Notify_Res")]
    public class GS2C_Pay_Send_Status_Notify_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private string _orderId;
        [ProtoMember(2, IsRequired=true, Name=@"orderId", DataFormat=DataFormat.Default)]
        public string orderId { get { return _orderId; } set { _orderId = value; } }
        private int _payStatus;
        /// <summary>
        /// Unlike the status in the other pay replies, this one is required, so a status of 0 still
        /// appears on the wire.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name=@"payStatus", DataFormat=DataFormat.TwosComplement)]
        public int payStatus { get { return _payStatus; } set { _payStatus = value; } }
    }
}
