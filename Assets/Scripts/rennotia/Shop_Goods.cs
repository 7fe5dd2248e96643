/*
 * Describes one shop entry as six optional 32-bit numbers: currency type, goods id, count already
 * bought, item id, purchase limit and price.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Shop_Goods")]
    public class Shop_Goods
    {
        /// <summary>
        /// Every member here is optional and has no DefaultValue, so protobuf-net treats 0 as the
        /// default. A zero is not written and an absent tag reads as 0. For example, a price of 0
        /// and a price never sent look the same to the reader.
        /// </summary>
        private int _currencyType;
        [ProtoMember(1, IsRequired=false, Name=@"currencyType", DataFormat=DataFormat.TwosComplement)]
        public int currencyType { get { return _currencyType; } set { _currencyType = value; } }
        private int _goodsId;
        [ProtoMember(2, IsRequired=false, Name=@"goodsId", DataFormat=DataFormat.TwosComplement)]
        public int goodsId { get { return _goodsId; } set { _goodsId = value; } }
        private int _haveBuyCount;
        [ProtoMember(3, IsRequired=false, Name=@"haveBuyCount", DataFormat=DataFormat.TwosComplement)]
        public int haveBuyCount { get { return _haveBuyCount; } set { _haveBuyCount = value; } }
        private int _itemId;
        [ProtoMember(4, IsRequired=false, Name=@"itemId", DataFormat=DataFormat.TwosComplement)]
        public int itemId { get { return _itemId; } set { _itemId = value; } }
        /// <summary>
        /// The limit and the bought count travel as separate tags; this message does not compare
        /// them.
        /// </summary>
        private int _limitCount;
        [ProtoMember(5, IsRequired=false, Name=@"limitCount", DataFormat=DataFormat.TwosComplement)]
        public int limitCount { get { return _limitCount; } set { _limitCount = value; } }
        private int _price;
        [ProtoMember(6, IsRequired=false, Name=@"price", DataFormat=DataFormat.TwosComplement)]
        public int price { get { return _price; } set { _price = value; } }
    }
}
