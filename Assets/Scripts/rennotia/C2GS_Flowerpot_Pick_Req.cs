/*
 * Carries a single optional apartmentId integer under protobuf-net tag 1. An apartmentId of 0 is
 * not written, so the payload is then empty.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Flowerpot_Pick_Req")]
    public class C2GS_Flowerpot_Pick_Req
    {
        private int _apartmentId;
        [ProtoMember(1, IsRequired=false, Name=@"apartmentId", DataFormat=DataFormat.TwosComplement)]
        public int apartmentId { get { return _apartmentId; } set { _apartmentId = value; } }
    }
}
