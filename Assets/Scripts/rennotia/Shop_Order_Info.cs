/*
 * Carries an order's status on a required tag, always written even at 0, alongside an optional
 * order id and slot.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Shop_Order_Info")]
    public class Shop_Order_Info
    {
        private int _orderStatus;
        [ProtoMember(1, IsRequired=true, Name=@"orderStatus", DataFormat=DataFormat.TwosComplement)]
        public int orderStatus { get { return _orderStatus; } set { _orderStatus = value; } }
        /// <summary>
        /// Optional, so an id of 0 is dropped on write and reads back as 0; the same holds for
        /// orderSlot on tag 3.
        /// </summary>
        private int _orderId;
        [ProtoMember(2, IsRequired=false, Name=@"orderId", DataFormat=DataFormat.TwosComplement)]
        public int orderId { get { return _orderId; } set { _orderId = value; } }
        private int _orderSlot;
        [ProtoMember(3, IsRequired=false, Name=@"orderSlot", DataFormat=DataFormat.TwosComplement)]
        public int orderSlot { get { return _orderSlot; } set { _orderSlot = value; } }
    }
}
