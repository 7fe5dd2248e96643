/*
 * Reply listing running tasks as GetRunning_TaskItem sub-messages after a required error code.
 * Each sub-message wraps one optional taskId, so every entry is length-prefixed rather than a bare
 * int.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Task_GetRunning_Res")]
    public class GS2C_Task_GetRunning_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Never null. An entry with taskId 7 encodes as 0x12 0x02 0x08 0x07, where the length byte
        /// counts the inner key and value.
        /// </summary>
        private readonly List<rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem> _tasks = new List<rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem>();
        [ProtoMember(2, Name=@"tasks", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem> tasks { get { return _tasks; } }

        [Serializable, ProtoContract(Name=@"GetRunning_TaskItem")]
        public class GetRunning_TaskItem
        {
            private int _taskId;
            [ProtoMember(1, IsRequired=false, Name=@"taskId", DataFormat=DataFormat.TwosComplement)]
            public int taskId { get { return _taskId; } set { _taskId = value; } }
        }
    }
}
