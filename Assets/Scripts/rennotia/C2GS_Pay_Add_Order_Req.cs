/*
 * Protobuf-net message with a 64-bit goods id (tag 1), two strings for channel identity and
 * channel name (tags 2 and 3), and an integer recharge type (tag 4).
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Pay_Add_Order_Req")]
    public class C2GS_Pay_Add_Order_Req
    {
        private long _goodsId;
        [ProtoMember(1, IsRequired=false, Name=@"goodsId", DataFormat=DataFormat.TwosComplement)]
        public long goodsId { get { return _goodsId; } set { _goodsId = value; } }
        private string _channelIdentity;
        /// <summary>
        /// Null strings are not written, so either channel field may be absent on the receiving
        /// side.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"channelIdentity", DataFormat=DataFormat.Default)]
        public string channelIdentity { get { return _channelIdentity; } set { _channelIdentity = value; } }
        private string _channelName;
        [ProtoMember(3, IsRequired=false, Name=@"channelName", DataFormat=DataFormat.Default)]
        public string channelName { get { return _channelName; } set { _channelName = value; } }
        private int _rechargeType;
        /// <summary>
        /// The recharge type is a plain int code; 0 is omitted like the other zero defaults.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name=@"rechargeType", DataFormat=DataFormat.TwosComplement)]
        public int rechargeType { get { return _rechargeType; } set { _rechargeType = value; } }
    }
}
