/*
 * Request carrying a single required 64-bit roleId as varint field 1, written even when zero.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Load_Game_Req")]
    public class Load_Game_Req
    {
        private long _roleId;
        [ProtoMember(1, IsRequired=true, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
        public long roleId { get { return _roleId; } set { _roleId = value; } }
    }
}
