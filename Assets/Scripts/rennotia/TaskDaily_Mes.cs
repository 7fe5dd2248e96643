/*
 * Carries one optional task id on tag 1. An id of 0 is not written and reads back as 0.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"TaskDaily_Mes")]
    public class TaskDaily_Mes
    {
        private int _taskId;
        [ProtoMember(1, IsRequired=false, Name=@"taskId", DataFormat=DataFormat.TwosComplement)]
        public int taskId { get { return _taskId; } set { _taskId = value; } }
    }
}
