/*
 * Reply to a running daily-task query: an error code, a 64-bit nowTime, a category number and a
 * repeated list of TaskDaily_Mes sub-messages under tags 1 to 4.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_TaskDaily_GetRunning_Res")]
    public class GS2C_TaskDaily_GetRunning_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Encoded as a varint, so it spends as many bytes as its magnitude needs. A zero value is
        /// omitted and reads back as 0.
        /// </summary>
        private long _nowTime;
        [ProtoMember(2, IsRequired=false, Name=@"nowTime", DataFormat=DataFormat.TwosComplement)]
        public long nowTime { get { return _nowTime; } set { _nowTime = value; } }
        private int _taskCategory;
        [ProtoMember(3, IsRequired=false, Name=@"taskCategory", DataFormat=DataFormat.TwosComplement)]
        public int taskCategory { get { return _taskCategory; } set { _taskCategory = value; } }
        /// <summary>
        /// Never null. Each TaskDaily_Mes is written as its own length-prefixed field-4 entry, in
        /// list order.
        /// </summary>
        private readonly List<rennotia.TaskDaily_Mes> _tasks = new List<rennotia.TaskDaily_Mes>();
        [ProtoMember(4, Name=@"tasks", DataFormat=DataFormat.Default)]
        public List<rennotia.TaskDaily_Mes> tasks { get { return _tasks; } }
    }
}
