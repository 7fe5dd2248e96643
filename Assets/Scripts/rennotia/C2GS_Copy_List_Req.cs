/*
 * Pairs a 64-bit roleId under tag 1 with a 32-bit seaId under tag 2 for protobuf-net. Either field
 * is skipped while it is zero and reads back as zero.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Copy_List_Req")]
    public class C2GS_Copy_List_Req
    {
        private long _roleId;
        [ProtoMember(1, IsRequired=false, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
        public long roleId { get { return _roleId; } set { _roleId = value; } }
        private int _seaId;
        [ProtoMember(2, IsRequired=false, Name=@"seaId", DataFormat=DataFormat.TwosComplement)]
        public int seaId { get { return _seaId; } set { _seaId = value; } }
    }
}
