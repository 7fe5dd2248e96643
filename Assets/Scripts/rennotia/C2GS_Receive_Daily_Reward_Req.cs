/*
 * Request body with one integer reward id, which protobuf-net writes as a varint under tag 1.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Receive_Daily_Reward_Req")]
    public class C2GS_Receive_Daily_Reward_Req
    {
        /// <summary>
        /// Optional field: a rewardId of 0 is not written at all, so the receiver reads 0 whether
        /// or not it was set.
        /// </summary>
        private int _rewardId;
        [ProtoMember(1, IsRequired=false, Name=@"rewardId", DataFormat=DataFormat.TwosComplement)]
        public int rewardId { get { return _rewardId; } set { _rewardId = value; } }
    }
}
