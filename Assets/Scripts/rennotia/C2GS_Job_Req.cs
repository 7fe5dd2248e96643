/*
 * Protobuf-net message combining a work id (tag 1), a 64-bit friend id (tag 2), a friend type (tag
 * 3) and a needDiamond amount (tag 4).
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Job_Req")]
    public class C2GS_Job_Req
    {
        /// <summary>
        /// Tag numbers 1 to 4, not property names, identify members in the binary encoding, so they
        /// must not be renumbered or reused.
        /// </summary>
        private int _workId;
        [ProtoMember(1, IsRequired=false, Name=@"workId", DataFormat=DataFormat.TwosComplement)]
        public int workId { get { return _workId; } set { _workId = value; } }
        private long _friendId;
        [ProtoMember(2, IsRequired=false, Name=@"friendId", DataFormat=DataFormat.TwosComplement)]
        public long friendId { get { return _friendId; } set { _friendId = value; } }
        private int _friendType;
        [ProtoMember(3, IsRequired=false, Name=@"friendType", DataFormat=DataFormat.TwosComplement)]
        public int friendType { get { return _friendType; } set { _friendType = value; } }
        private int _needDiamond;
        /// <summary>
        /// All four members are optional, so a zero diamond cost, like any zero here, is absent
        /// from the payload rather than sent.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name=@"needDiamond", DataFormat=DataFormat.TwosComplement)]
        public int needDiamond { get { return _needDiamond; } set { _needDiamond = value; } }
    }
}
