/*
 * Protobuf-net message with one isReceive flag at tag 1. False is omitted, so a default instance
 * serializes to zero bytes.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Magazine_Issue_Reward_Req")]
    public class C2GS_Magazine_Issue_Reward_Req
    {
        private bool _isReceive;
        [ProtoMember(1, IsRequired=false, Name=@"isReceive", DataFormat=DataFormat.Default)]
        public bool isReceive { get { return _isReceive; } set { _isReceive = value; } }
    }
}
