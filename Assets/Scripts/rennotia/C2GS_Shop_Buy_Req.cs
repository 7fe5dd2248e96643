/*
 * Request body for buying goods, carrying four integers for shop, goods, item and quantity under
 * tags 1 to 4. Each field is an optional varint, so any field left at 0 is dropped from the
 * payload.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Shop_Buy_Req")]
    public class C2GS_Shop_Buy_Req
    {
        /// <summary>
        /// Varint under tag 1, with key byte 08.
        /// </summary>
        private int _shopId;
        [ProtoMember(1, IsRequired=false, Name=@"shopId", DataFormat=DataFormat.TwosComplement)]
        public int shopId { get { return _shopId; } set { _shopId = value; } }
        /// <summary>
        /// Varint under tag 2, with key byte 10.
        /// </summary>
        private int _goodsId;
        [ProtoMember(2, IsRequired=false, Name=@"goodsId", DataFormat=DataFormat.TwosComplement)]
        public int goodsId { get { return _goodsId; } set { _goodsId = value; } }
        /// <summary>
        /// Varint under tag 3, with key byte 18.
        /// </summary>
        private int _itemId;
        [ProtoMember(3, IsRequired=false, Name=@"itemId", DataFormat=DataFormat.TwosComplement)]
        public int itemId { get { return _itemId; } set { _itemId = value; } }
        /// <summary>
        /// Varint under tag 4: an itemNum of 5 is written as 20 05, and a negative count would take
        /// ten bytes because of two's complement encoding.
        /// </summary>
        private int _itemNum;
        [ProtoMember(4, IsRequired=false, Name=@"itemNum", DataFormat=DataFormat.TwosComplement)]
        public int itemNum { get { return _itemNum; } set { _itemNum = value; } }
    }
}
