/*
 * Holds one sweep entry: optional ids, a flag and a type, plus a repeated list of SweepRewards on
 * tag 4.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"SweepInfo")]
    public class SweepInfo
    {
        private int _branchTaskId;
        [ProtoMember(1, IsRequired=false, Name=@"branchTaskId", DataFormat=DataFormat.TwosComplement)]
        public int branchTaskId { get { return _branchTaskId; } set { _branchTaskId = value; } }
        /// <summary>
        /// An optional bool with no DefaultValue, so false is not written and an absent tag reads
        /// as false.
        /// </summary>
        private bool _haveBranchTask;
        [ProtoMember(2, IsRequired=false, Name=@"haveBranchTask", DataFormat=DataFormat.Default)]
        public bool haveBranchTask { get { return _haveBranchTask; } set { _haveBranchTask = value; } }
        private int _id;
        [ProtoMember(3, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
        public int id { get { return _id; } set { _id = value; } }
        /// <summary>
        /// Get-only, so deserializing adds each tag-4 reward to this existing list, and an empty
        /// list adds nothing to the message.
        /// </summary>
        private readonly List<rennotia.SweepRewards> _sweepReward = new List<rennotia.SweepRewards>();
        [ProtoMember(4, Name=@"sweepReward", DataFormat=DataFormat.Default)]
        public List<rennotia.SweepRewards> sweepReward { get { return _sweepReward; } }
        /// <summary>
        /// The type is carried on tag 5, after the list on tag 4; it is the tag, not the order of
        /// declaration, that fixes its place on the wire.
        /// </summary>
        private int _type;
        [ProtoMember(5, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement)]
        public int type { get { return _type; } set { _type = value; } }
    }
}
