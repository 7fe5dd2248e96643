/*
 * Reply to receiving a gift, with a required error code, an optional giftId and an optional
 * giftExplain string. Absent fields read back as 0 and null, since neither backing field is
 * initialised.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Gift_Receive_Res")]
    public class Gift_Receive_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _giftId;
        [ProtoMember(2, IsRequired=false, Name=@"giftId", DataFormat=DataFormat.TwosComplement)]
        public int giftId { get { return _giftId; } set { _giftId = value; } }
        private string _giftExplain;
        [ProtoMember(3, IsRequired=false, Name=@"giftExplain", DataFormat=DataFormat.Default)]
        public string giftExplain { get { return _giftExplain; } set { _giftExplain = value; } }
    }
}
