/*
 * Carries the reply to a daily-task list request: an error code plus zero or more TaskDailyInfo
 * sub-messages, each holding a starting percentage, a current percentage and a task id.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_TaskDaily_GetList_Res")]
    public class GS2C_TaskDaily_GetList_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// The list is readonly and created up front, so tasks is never null. protobuf-net fills it
        /// by adding each decoded entry, and an empty list writes nothing to the wire.
        /// </summary>
        private readonly List<rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo> _tasks = new List<rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo>();
        [ProtoMember(2, Name=@"tasks", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo> tasks { get { return _tasks; } }

        [Serializable, ProtoContract(Name=@"TaskDailyInfo")]
        public class TaskDailyInfo
        {
            /// <summary>
            /// The three optional ints are left out of the output when they are zero, so a reader
            /// cannot tell an unset value from an explicit 0.
            /// </summary>
            private int _beginPercent;
            [ProtoMember(1, IsRequired=false, Name=@"beginPercent", DataFormat=DataFormat.TwosComplement)]
            public int beginPercent { get { return _beginPercent; } set { _beginPercent = value; } }
            private int _percent;
            [ProtoMember(2, IsRequired=false, Name=@"percent", DataFormat=DataFormat.TwosComplement)]
            public int percent { get { return _percent; } set { _percent = value; } }
            private int _taskId;
            [ProtoMember(3, IsRequired=false, Name=@"taskId", DataFormat=DataFormat.TwosComplement)]
            public int taskId { get { return _taskId; } set { _taskId = value; } }
        }
    }
}
