/*
 * Defines a protobuf message with a required errorCode, a repeated Shop_Goods list, and optional
 * fields for refreshMoney, refreshTime, shopId and shopName. It uses the same tags and types as
 * GS2C_Shop_Refresh_Res, so the same bytes decode into either class.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Shop_Get_Goods_Res")]
    public class GS2C_Shop_Get_Goods_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// The list is read-only and created up front, so goods is never null. Decoding adds each
        /// element in wire order, and an empty list writes nothing.
        /// </summary>
        private readonly List<rennotia.Shop_Goods> _goods = new List<rennotia.Shop_Goods>();
        [ProtoMember(2, Name=@"goods", DataFormat=DataFormat.Default)]
        public List<rennotia.Shop_Goods> goods { get { return _goods; } }
        private int _refreshMoney;
        [ProtoMember(3, IsRequired=false, Name=@"refreshMoney", DataFormat=DataFormat.TwosComplement)]
        public int refreshMoney { get { return _refreshMoney; } set { _refreshMoney = value; } }
        private long _refreshTime;
        /// <summary>
        /// A long varint, so values beyond the int range decode intact. A refreshTime of 0 is
        /// omitted and reads back as 0.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name=@"refreshTime", DataFormat=DataFormat.TwosComplement)]
        public long refreshTime { get { return _refreshTime; } set { _refreshTime = value; } }
        private int _shopId;
        [ProtoMember(5, IsRequired=false, Name=@"shopId", DataFormat=DataFormat.TwosComplement)]
        public int shopId { get { return _shopId; } set { _shopId = value; } }
        private string _shopName;
        /// <summary>
        /// A null string is not written. When tag 6 is absent, shopName stays null, so callers must
        /// check for null before using it.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name=@"shopName", DataFormat=DataFormat.Default)]
        public string shopName { get { return _shopName; } set { _shopName = value; } }
    }
}
