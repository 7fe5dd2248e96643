/*
 * Request carrying one required integer, the pack type, as tag 1, written even when it is zero.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Pack_Get_All_Pack_Req")]
    public class Pack_Get_All_Pack_Req
    {
        private int _packType;
        [ProtoMember(1, IsRequired=true, Name=@"packType", DataFormat=DataFormat.TwosComplement)]
        public int packType { get { return _packType; } set { _packType = value; } }
    }
}
