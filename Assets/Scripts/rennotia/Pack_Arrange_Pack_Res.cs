/*
 * Reply with a required error code and a repeated list of Item_Pack messages under tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Pack_Arrange_Pack_Res")]
    public class Pack_Arrange_Pack_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Although the name is singular, this holds a list; an empty list writes nothing and reads
        /// back as empty, never null.
        /// </summary>
        private readonly List<rennotia.Item_Pack> _itemPack = new List<rennotia.Item_Pack>();
        [ProtoMember(2, Name=@"itemPack", DataFormat=DataFormat.Default)]
        public List<rennotia.Item_Pack> itemPack { get { return _itemPack; } }
    }
}
