/*
 * Record of two required ints at tags 1 and 2. Both are always written, so an ItemNum of 0 still
 * appears on the wire as a key byte plus one value byte.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Dream_Info")]
    public class Dream_Info
    {
        private int _ItemId;
        [ProtoMember(1, IsRequired=true, Name=@"ItemId", DataFormat=DataFormat.TwosComplement)]
        public int ItemId { get { return _ItemId; } set { _ItemId = value; } }
        private int _ItemNum;
        [ProtoMember(2, IsRequired=true, Name=@"ItemNum", DataFormat=DataFormat.TwosComplement)]
        public int ItemNum { get { return _ItemNum; } set { _ItemNum = value; } }
    }
}
