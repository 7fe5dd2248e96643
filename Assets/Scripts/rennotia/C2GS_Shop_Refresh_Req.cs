/*
 * Request body that names a shop and a refresh type by integer, under tags 1 and 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Shop_Refresh_Req")]
    public class C2GS_Shop_Refresh_Req
    {
        /// <summary>
        /// Varint under tag 1; a value of 0 is not written and reads back as 0.
        /// </summary>
        private int _shopId;
        [ProtoMember(1, IsRequired=false, Name=@"shopId", DataFormat=DataFormat.TwosComplement)]
        public int shopId { get { return _shopId; } set { _shopId = value; } }
        /// <summary>
        /// Varint under tag 2; a value of 0 is not written, so 0 cannot be told apart from unset.
        /// </summary>
        private int _refreshType;
        [ProtoMember(2, IsRequired=false, Name=@"refreshType", DataFormat=DataFormat.TwosComplement)]
        public int refreshType { get { return _refreshType; } set { _refreshType = value; } }
    }
}
