/*
 * Pairs a magicId and a combinesType, both optional integers, under protobuf-net tags 1 and 2. A
 * combinesType of 0 is dropped on write, which leaves only tag 1 when magicId is nonzero.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Combines_Magic_Req")]
    public class C2GS_Combines_Magic_Req
    {
        private int _magicId;
        [ProtoMember(1, IsRequired=false, Name=@"magicId", DataFormat=DataFormat.TwosComplement)]
        public int magicId { get { return _magicId; } set { _magicId = value; } }
        private int _combinesType;
        [ProtoMember(2, IsRequired=false, Name=@"combinesType", DataFormat=DataFormat.TwosComplement)]
        public int combinesType { get { return _combinesType; } set { _combinesType = value; } }
    }
}
