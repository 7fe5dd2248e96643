/*
 * Reply with a required error code and a repeated list of Item_Pack messages under tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Pack_From_Temp_To_Other_Res")]
    public class Pack_From_Temp_To_Other_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Read-only and pre-allocated: decoding adds entries to this instance, so with no packs it
        /// stays empty rather than null.
        /// </summary>
        private readonly List<rennotia.Item_Pack> _itemPackList = new List<rennotia.Item_Pack>();
        [ProtoMember(2, Name=@"itemPackList", DataFormat=DataFormat.Default)]
        public List<rennotia.Item_Pack> itemPackList { get { return _itemPackList; } }
    }
}
