/*
 * Protobuf-net message with one 64-bit girl id at tag 1. It has the same layout as
 * C2GS_Get_GirlDating_Spend_Req but is a separate contract.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_GirlDating_Spend_Req")]
    public class C2GS_GirlDating_Spend_Req
    {
        private long _girlId;
        [ProtoMember(1, IsRequired=false, Name=@"girlId", DataFormat=DataFormat.TwosComplement)]
        public long girlId { get { return _girlId; } set { _girlId = value; } }
    }
}
