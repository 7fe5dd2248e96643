/*
 * Carries a single optional girlId integer under protobuf-net tag 1. It is omitted from the output
 * when it is zero.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Flower_Invitation_Girl_Req")]
    public class C2GS_Flower_Invitation_Girl_Req
    {
        private int _girlId;
        [ProtoMember(1, IsRequired=false, Name=@"girlId", DataFormat=DataFormat.TwosComplement)]
        public int girlId { get { return _girlId; } set { _girlId = value; } }
    }
}
