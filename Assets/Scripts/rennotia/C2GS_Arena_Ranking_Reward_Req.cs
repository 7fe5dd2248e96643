/*
 * Defines a protobuf-net request with one optional int, rewardType, under tag 1; a zero value is
 * left out when written.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Arena_Ranking_Reward_Req")]
    public class C2GS_Arena_Ranking_Reward_Req
    {
        private int _rewardType;
        [ProtoMember(1, IsRequired=false, Name=@"rewardType", DataFormat=DataFormat.TwosComplement)]
        public int rewardType { get { return _rewardType; } set { _rewardType = value; } }
    }
}
