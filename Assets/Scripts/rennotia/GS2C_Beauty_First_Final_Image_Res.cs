/*
 * Reply holding a required errorCode, an optional roleGirlId and a repeated list of int item ids.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Beauty_First_Final_Image_Res")]
    public class GS2C_Beauty_First_Final_Image_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private long _roleGirlId;
        [ProtoMember(2, IsRequired=false, Name=@"roleGirlId", DataFormat=DataFormat.TwosComplement)]
        public long roleGirlId { get { return _roleGirlId; } set { _roleGirlId = value; } }
        /// <summary>
        /// Repeated int field 3 with no IsPacked set, so each id is written as its own tagged
        /// varint and appended in wire order.
        /// </summary>
        private readonly List<int> _itemList = new List<int>();
        [ProtoMember(3, Name=@"itemList", DataFormat=DataFormat.TwosComplement)]
        public List<int> itemList { get { return _itemList; } }
    }
}
