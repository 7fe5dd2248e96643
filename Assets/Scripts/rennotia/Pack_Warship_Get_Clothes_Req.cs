/*
 * Request carrying one required 64-bit id under tag 1, written even when it is zero.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Pack_Warship_Get_Clothes_Req")]
    public class Pack_Warship_Get_Clothes_Req
    {
        private long _roleGirlId;
        [ProtoMember(1, IsRequired=true, Name=@"roleGirlId", DataFormat=DataFormat.TwosComplement)]
        public long roleGirlId { get { return _roleGirlId; } set { _roleGirlId = value; } }
    }
}
