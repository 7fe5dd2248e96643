/*
 * Reply with a required error code, an optional 64-bit id and a repeated list of Item_Pack entries
 * under tag 3.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Pack_Warship_Get_Clothes_Res")]
    public class Pack_Warship_Get_Clothes_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Optional: zero is omitted and decodes as zero.
        /// </summary>
        private long _roleGirlId;
        [ProtoMember(2, IsRequired=false, Name=@"roleGirlId", DataFormat=DataFormat.TwosComplement)]
        public long roleGirlId { get { return _roleGirlId; } set { _roleGirlId = value; } }
        /// <summary>
        /// Read-only and pre-allocated, so decoding appends here and an empty reply leaves it
        /// empty, not null.
        /// </summary>
        private readonly List<rennotia.Item_Pack> _itemPackList = new List<rennotia.Item_Pack>();
        [ProtoMember(3, Name=@"itemPackList", DataFormat=DataFormat.Default)]
        public List<rennotia.Item_Pack> itemPackList { get { return _itemPackList; } }
    }
}
