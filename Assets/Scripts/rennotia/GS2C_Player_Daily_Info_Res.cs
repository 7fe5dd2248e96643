/*
 * Holds a daily-info reply with a required error code, an optional integer, a repeated nested task
 * record and a repeated integer list, decoded by tag. Each task has two required integers and an
 * optional bool. The two lists are filled independently of each other.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Player_Daily_Info_Res")]
    public class GS2C_Player_Daily_Info_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _liveness;
        [ProtoMember(2, IsRequired=false, Name=@"liveness", DataFormat=DataFormat.TwosComplement)]
        public int liveness { get { return _liveness; } set { _liveness = value; } }
        /// <summary>
        /// A getter-only list. Each occurrence of tag 3 adds one nested object in wire order, and
        /// the list stays empty when none arrive.
        /// </summary>
        private readonly List<rennotia.GS2C_Player_Daily_Info_Res.DaliyTask> _tasks = new List<rennotia.GS2C_Player_Daily_Info_Res.DaliyTask>();
        [ProtoMember(3, Name=@"tasks", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Player_Daily_Info_Res.DaliyTask> tasks { get { return _tasks; } }
        /// <summary>
        /// Integers are written unpacked, one tag 4 per element. Duplicates are kept as they
        /// arrive.
        /// </summary>
        private readonly List<int> _rewardId = new List<int>();
        [ProtoMember(4, Name=@"rewardId", DataFormat=DataFormat.TwosComplement)]
        public List<int> rewardId { get { return _rewardId; } }

        [Serializable, ProtoContract(Name=@"DaliyTask")]
        public class DaliyTask
        {
            private int _taskId;
            [ProtoMember(1, IsRequired=true, Name=@"taskId", DataFormat=DataFormat.TwosComplement)]
            public int taskId { get { return _taskId; } set { _taskId = value; } }
            private int _completeCount;
            [ProtoMember(2, IsRequired=true, Name=@"completeCount", DataFormat=DataFormat.TwosComplement)]
            public int completeCount { get { return _completeCount; } set { _completeCount = value; } }
            /// <summary>
            /// An optional bool, so false is not written. This type does not derive it from
            /// completeCount.
            /// </summary>
            private bool _isCompleteTask;
            [ProtoMember(3, IsRequired=false, Name=@"isCompleteTask", DataFormat=DataFormat.Default)]
            public bool isCompleteTask { get { return _isCompleteTask; } set { _isCompleteTask = value; } }
        }
    }
}
