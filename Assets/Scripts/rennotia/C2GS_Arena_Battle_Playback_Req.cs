/*
 * Defines a protobuf-net request with an optional long battleTime under tag 1 and an optional int
 * roleId under tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Arena_Battle_Playback_Req")]
    public class C2GS_Arena_Battle_Playback_Req
    {
        private long _battleTime;
        [ProtoMember(1, IsRequired=false, Name=@"battleTime", DataFormat=DataFormat.TwosComplement)]
        public long battleTime { get { return _battleTime; } set { _battleTime = value; } }
        /// <summary>
        /// roleId is an int here, so only values within the 32-bit range can be sent.
        /// </summary>
        private int _roleId;
        [ProtoMember(2, IsRequired=false, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
        public int roleId { get { return _roleId; } set { _roleId = value; } }
    }
}
