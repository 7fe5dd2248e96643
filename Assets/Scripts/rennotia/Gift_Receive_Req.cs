/*
 * Request to receive a gift: a required giftId plus an optional activationCode string, which is
 * left unset (null) unless assigned.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Gift_Receive_Req")]
    public class Gift_Receive_Req
    {
        private int _giftId;
        [ProtoMember(1, IsRequired=true, Name=@"giftId", DataFormat=DataFormat.TwosComplement)]
        public int giftId { get { return _giftId; } set { _giftId = value; } }
        private string _activationCode;
        [ProtoMember(2, IsRequired=false, Name=@"activationCode", DataFormat=DataFormat.Default)]
        public string activationCode { get { return _activationCode; } set { _activationCode = value; } }
    }
}
