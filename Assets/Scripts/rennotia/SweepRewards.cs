/*
 * Holds one reward as three optional numbers: type, item and count. Each zero is left off the wire
 * and reads back as 0.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"SweepRewards")]
    public class SweepRewards
    {
        private int _rewardType;
        [ProtoMember(1, IsRequired=false, Name=@"rewardType", DataFormat=DataFormat.TwosComplement)]
        public int rewardType { get { return _rewardType; } set { _rewardType = value; } }
        private int _rewardItem;
        [ProtoMember(2, IsRequired=false, Name=@"rewardItem", DataFormat=DataFormat.TwosComplement)]
        public int rewardItem { get { return _rewardItem; } set { _rewardItem = value; } }
        /// <summary>
        /// Example: a count of 0 adds no bytes, while a count of 5 adds two: the tag byte for field
        /// 3 and the one-byte varint 5.
        /// </summary>
        private int _rewardCount;
        [ProtoMember(3, IsRequired=false, Name=@"rewardCount", DataFormat=DataFormat.TwosComplement)]
        public int rewardCount { get { return _rewardCount; } set { _rewardCount = value; } }
    }
}
