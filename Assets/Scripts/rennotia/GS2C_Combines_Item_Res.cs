/*
 * Defines a protobuf-net contract for a server-to-client reply with a required int and an unpacked
 * repeated int list. For example, itemId [7, 9] writes the key 0x10 before each value, as 10 07 10
 * 09.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Combines_Item_Res")]
    public class GS2C_Combines_Item_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private readonly List<int> _itemId = new List<int>();
        [ProtoMember(2, Name=@"itemId", DataFormat=DataFormat.TwosComplement)]
        public List<int> itemId { get { return _itemId; } }
    }
}
