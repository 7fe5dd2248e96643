/*
 * Purchase reply: a required error code and a list of Item_Pack entries under tag 2. The
 * capitalised ItemPackList name only affects the Name attribute, not the binary wire format.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Item_Store_Buy_Item_Res")]
    public class Item_Store_Buy_Item_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private readonly List<rennotia.Item_Pack> _ItemPackList = new List<rennotia.Item_Pack>();
        [ProtoMember(2, Name=@"ItemPackList", DataFormat=DataFormat.Default)]
        public List<rennotia.Item_Pack> ItemPackList { get { return _ItemPackList; } }
    }
}
