/*
 * Pairs a required reason code, written even when 0, with a repeated list of Item_Pack entries on
 * tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Send_Item_Pack")]
    public class Send_Item_Pack
    {
        private int _reasonCode;
        [ProtoMember(1, IsRequired=true, Name=@"reasonCode", DataFormat=DataFormat.TwosComplement)]
        public int reasonCode { get { return _reasonCode; } set { _reasonCode = value; } }
        /// <summary>
        /// Unlike the get-only lists, this one has a setter, so a caller can swap in another list.
        /// Deserializing adds to whatever list is assigned at the time.
        /// </summary>
        private List<rennotia.Item_Pack> _itemPackList = new List<rennotia.Item_Pack>();
        [ProtoMember(2, Name=@"itemPackList", DataFormat=DataFormat.Default)]
        public List<rennotia.Item_Pack> itemPackList { get { return _itemPackList; } set { _itemPackList = value; } }
    }
}
