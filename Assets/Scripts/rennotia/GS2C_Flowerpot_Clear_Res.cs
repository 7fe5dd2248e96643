/*
 * Replies to a flowerpot clear with errorCode, an apartmentId and an itemId, all ints on tags 1 to
 * 3.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Flowerpot_Clear_Res")]
    public class GS2C_Flowerpot_Clear_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// apartmentId and itemId are optional and read as 0 when left out. A value of 0 therefore
        /// does not show that the server actually sent 0.
        /// </summary>
        private int _apartmentId;
        [ProtoMember(2, IsRequired=false, Name=@"apartmentId", DataFormat=DataFormat.TwosComplement)]
        public int apartmentId { get { return _apartmentId; } set { _apartmentId = value; } }
        private int _itemId;
        [ProtoMember(3, IsRequired=false, Name=@"itemId", DataFormat=DataFormat.TwosComplement)]
        public int itemId { get { return _itemId; } set { _itemId = value; } }
    }
}
