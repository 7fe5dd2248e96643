/*
 * Defines a protobuf message with a required errorCode at tag 1 and five optional ints at tags 2
 * to 6. protobuf-net reads them by tag, so the tag numbers, not the property names or their order,
 * fix the wire format.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Shop_Buy_Res")]
    public class GS2C_Shop_Buy_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _haveBuyCount;
        /// <summary>
        /// Optional like tags 3 to 6: a value of 0 is not sent, so a received haveBuyCount of 0 may
        /// mean the tag was missing.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"haveBuyCount", DataFormat=DataFormat.TwosComplement)]
        public int haveBuyCount { get { return _haveBuyCount; } set { _haveBuyCount = value; } }
        private int _itemId;
        [ProtoMember(3, IsRequired=false, Name=@"itemId", DataFormat=DataFormat.TwosComplement)]
        public int itemId { get { return _itemId; } set { _itemId = value; } }
        private int _itemNum;
        [ProtoMember(4, IsRequired=false, Name=@"itemNum", DataFormat=DataFormat.TwosComplement)]
        public int itemNum { get { return _itemNum; } set { _itemNum = value; } }
        private int _limitCount;
        /// <summary>
        /// Decoded independently of haveBuyCount. Nothing in this class checks that haveBuyCount
        /// stays at or below limitCount.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name=@"limitCount", DataFormat=DataFormat.TwosComplement)]
        public int limitCount { get { return _limitCount; } set { _limitCount = value; } }
        private int _shopId;
        /// <summary>
        /// Tag 6 is the highest used. A new field needs an unused tag so that older readers skip
        /// it.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name=@"shopId", DataFormat=DataFormat.TwosComplement)]
        public int shopId { get { return _shopId; } set { _shopId = value; } }
    }
}
