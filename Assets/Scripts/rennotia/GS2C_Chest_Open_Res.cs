/*
 * Defines a protobuf-net contract for a server-to-client chest opening reply. It has a required
 * int, a repeated list of ChestReward sub-messages, and an optional int. Each ChestReward holds
 * three optional ints that are dropped from the wire when 0. An entry with all zeros is therefore
 * sent as an empty message and still adds one element to the list on read.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Chest_Open_Res")]
    public class GS2C_Chest_Open_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Readonly and never null. An empty reward list sends no tag-2 bytes at all.
        /// </summary>
        private readonly List<rennotia.GS2C_Chest_Open_Res.ChestReward> _chestReward = new List<rennotia.GS2C_Chest_Open_Res.ChestReward>();
        [ProtoMember(2, Name=@"chestReward", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Chest_Open_Res.ChestReward> chestReward { get { return _chestReward; } }
        private int _fromType;
        [ProtoMember(3, IsRequired=false, Name=@"fromType", DataFormat=DataFormat.TwosComplement)]
        public int fromType { get { return _fromType; } set { _fromType = value; } }

        [Serializable, ProtoContract(Name=@"ChestReward")]
        public class ChestReward
        {
            private int _rewardType;
            [ProtoMember(1, IsRequired=false, Name=@"rewardType", DataFormat=DataFormat.TwosComplement)]
            public int rewardType { get { return _rewardType; } set { _rewardType = value; } }
            private int _rewardItem;
            [ProtoMember(2, IsRequired=false, Name=@"rewardItem", DataFormat=DataFormat.TwosComplement)]
            public int rewardItem { get { return _rewardItem; } set { _rewardItem = value; } }
            private int _rewardCount;
            [ProtoMember(3, IsRequired=false, Name=@"rewardCount", DataFormat=DataFormat.TwosComplement)]
            public int rewardCount { get { return _rewardCount; } set { _rewardCount = value; } }
        }
    }
}
