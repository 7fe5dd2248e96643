/*
 * Defines a protobuf-net request with an optional int ranking under tag 1 and an optional long
 * roleId under tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Arena_Magic_Battle_Req")]
    public class C2GS_Arena_Magic_Battle_Req
    {
        /// <summary>
        /// A zero ranking is left out when written and reads back as zero.
        /// </summary>
        private int _ranking;
        [ProtoMember(1, IsRequired=false, Name=@"ranking", DataFormat=DataFormat.TwosComplement)]
        public int ranking { get { return _ranking; } set { _ranking = value; } }
        private long _roleId;
        [ProtoMember(2, IsRequired=false, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
        public long roleId { get { return _roleId; } set { _roleId = value; } }
    }
}
