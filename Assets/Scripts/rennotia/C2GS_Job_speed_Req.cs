/*
 * Protobuf-net message with a work id at tag 1 and a speed-up type code at tag 2. Both ints are
 * omitted when zero, and the contract sets no range on the type code.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Job_speed_Req")]
    public class C2GS_Job_speed_Req
    {
        private int _workId;
        [ProtoMember(1, IsRequired=false, Name=@"workId", DataFormat=DataFormat.TwosComplement)]
        public int workId { get { return _workId; } set { _workId = value; } }
        private int _speedUpType;
        [ProtoMember(2, IsRequired=false, Name=@"speedUpType", DataFormat=DataFormat.TwosComplement)]
        public int speedUpType { get { return _speedUpType; } set { _speedUpType = value; } }
    }
}
