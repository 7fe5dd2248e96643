/*
 * Reply with a required error code followed by an optional girl id, item id, first-get flag and
 * item count under tags 2 to 5.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Pack_Give_Item_Res")]
    public class Pack_Give_Item_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Only errorCode is required. Each of the fields after it that is zero or false is omitted
        /// and reads back as that default, so a reader has to look at errorCode before trusting
        /// them.
        /// </summary>
        private int _girlId;
        [ProtoMember(2, IsRequired=false, Name=@"girlId", DataFormat=DataFormat.TwosComplement)]
        public int girlId { get { return _girlId; } set { _girlId = value; } }
        private int _itemId;
        [ProtoMember(3, IsRequired=false, Name=@"itemId", DataFormat=DataFormat.TwosComplement)]
        public int itemId { get { return _itemId; } set { _itemId = value; } }
        /// <summary>
        /// In DataFormat.Default a bool is a varint 0 or 1; false equals the default and is not
        /// written, so an absent flag and false read back the same.
        /// </summary>
        private bool _isFirstGet;
        [ProtoMember(4, IsRequired=false, Name=@"isFirstGet", DataFormat=DataFormat.Default)]
        public bool isFirstGet { get { return _isFirstGet; } set { _isFirstGet = value; } }
        /// <summary>
        /// Zero is omitted, so a zero count and a missing count look alike to the reader.
        /// </summary>
        private int _itemNum;
        [ProtoMember(5, IsRequired=false, Name=@"itemNum", DataFormat=DataFormat.TwosComplement)]
        public int itemNum { get { return _itemNum; } set { _itemNum = value; } }
    }
}
