/*
 * Carries a single optional 64-bit roleId under protobuf-net tag 1. It is skipped on write when it
 * equals zero, and the reader then sees 0.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Delete_Friend_Req")]
    public class C2GS_Delete_Friend_Req
    {
        private long _roleId;
        [ProtoMember(1, IsRequired=false, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
        public long roleId { get { return _roleId; } set { _roleId = value; } }
    }
}
