/*
 * Request contract with two required ints at tags 1 and 2, both written even when they are 0.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Explore_Auto_Req")]
    public class Explore_Auto_Req
    {
        private int _startExploreId;
        /// <summary>
        /// Each value is a varint, so an id below 128 costs one key byte plus one value byte.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name=@"startExploreId", DataFormat=DataFormat.TwosComplement)]
        public int startExploreId { get { return _startExploreId; } set { _startExploreId = value; } }
        private int _endExploreId;
        [ProtoMember(2, IsRequired=true, Name=@"endExploreId", DataFormat=DataFormat.TwosComplement)]
        public int endExploreId { get { return _endExploreId; } set { _endExploreId = value; } }
    }
}
