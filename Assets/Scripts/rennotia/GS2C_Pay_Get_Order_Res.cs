/*
 * Holds an order reply decoded by protobuf-net. It has a required error code at tag 1 and a
 * required order id at tag 2. It also has optional status, goods and amount integers, a time kept
 * as a string, and a repeated nested record list at tag 10. Amounts are 32-bit integers sent
 * alongside a separate unit field. This type does no conversion between them.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Pay_Get_Order_Res")]
    public class GS2C_Pay_Get_Order_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private string _orderId;
        /// <summary>
        /// Marked required, so unlike the optional strings in this type it is written on every
        /// serialize.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name=@"orderId", DataFormat=DataFormat.Default)]
        public string orderId { get { return _orderId; } set { _orderId = value; } }
        private int _payStatus;
        [ProtoMember(3, IsRequired=false, Name=@"payStatus", DataFormat=DataFormat.TwosComplement)]
        public int payStatus { get { return _payStatus; } set { _payStatus = value; } }
        private string _goodName;
        [ProtoMember(4, IsRequired=false, Name=@"goodName", DataFormat=DataFormat.Default)]
        public string goodName { get { return _goodName; } set { _goodName = value; } }
        private int _goodNumber;
        [ProtoMember(5, IsRequired=false, Name=@"goodNumber", DataFormat=DataFormat.TwosComplement)]
        public int goodNumber { get { return _goodNumber; } set { _goodNumber = value; } }
        private int _totalAmount;
        /// <summary>
        /// A plain 32-bit varint, so a total above int.MaxValue cannot be carried. A zero total is
        /// not written and reads back as 0.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name=@"totalAmount", DataFormat=DataFormat.TwosComplement)]
        public int totalAmount { get { return _totalAmount; } set { _totalAmount = value; } }
        private int _totalRebateAmount;
        [ProtoMember(7, IsRequired=false, Name=@"totalRebateAmount", DataFormat=DataFormat.TwosComplement)]
        public int totalRebateAmount { get { return _totalRebateAmount; } set { _totalRebateAmount = value; } }
        private int _amountUnit;
        [ProtoMember(8, IsRequired=false, Name=@"amountUnit", DataFormat=DataFormat.TwosComplement)]
        public int amountUnit { get { return _amountUnit; } set { _amountUnit = value; } }
        /// <summary>
        /// Kept as the raw string received; this type does not parse it into a date.
        /// </summary>
        private string _payTime;
        [ProtoMember(9, IsRequired=false, Name=@"payTime", DataFormat=DataFormat.Default)]
        public string payTime { get { return _payTime; } set { _payTime = value; } }
        /// <summary>
        /// A getter-only list that protobuf-net appends to, one element for each occurrence of tag
        /// 10. It is empty, never null, when none arrive.
        /// </summary>
        private readonly List<rennotia.BI_Pay_HandselResources_Mes> _handselResourcesArray = new List<rennotia.BI_Pay_HandselResources_Mes>();
        [ProtoMember(10, Name=@"handselResourcesArray", DataFormat=DataFormat.Default)]
        public List<rennotia.BI_Pay_HandselResources_Mes> handselResourcesArray { get { return _handselResourcesArray; } }
    }
}
