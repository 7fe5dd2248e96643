/*
 * Request body that names a shop and a goods type by integer, under tags 1 and 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Shop_Get_Goods_Req")]
    public class C2GS_Shop_Get_Goods_Req
    {
        /// <summary>
        /// Varint under tag 1; a shopId of 0 is omitted, so the receiver sees 0 whether or not it
        /// was set.
        /// </summary>
        private int _shopId;
        [ProtoMember(1, IsRequired=false, Name=@"shopId", DataFormat=DataFormat.TwosComplement)]
        public int shopId { get { return _shopId; } set { _shopId = value; } }
        /// <summary>
        /// Varint under tag 2; a goodsType of 0 is omitted in the same way.
        /// </summary>
        private int _goodsType;
        [ProtoMember(2, IsRequired=false, Name=@"goodsType", DataFormat=DataFormat.TwosComplement)]
        public int goodsType { get { return _goodsType; } set { _goodsType = value; } }
    }
}
