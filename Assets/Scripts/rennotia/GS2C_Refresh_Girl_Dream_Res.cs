/*
 * Defines a protobuf message with a required errorCode at tag 1 and two optional fields, newRank
 * and roleGirlId.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Refresh_Girl_Dream_Res")]
    public class GS2C_Refresh_Girl_Dream_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _newRank;
        /// <summary>
        /// Optional int: 0 is left off the wire and reads back as 0.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"newRank", DataFormat=DataFormat.TwosComplement)]
        public int newRank { get { return _newRank; } set { _newRank = value; } }
        private long _roleGirlId;
        /// <summary>
        /// A long varint, so ids above the int range decode without truncation. A roleGirlId of 0
        /// is not written, and it equals the value of an absent tag.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name=@"roleGirlId", DataFormat=DataFormat.TwosComplement)]
        public long roleGirlId { get { return _roleGirlId; } set { _roleGirlId = value; } }
    }
}
