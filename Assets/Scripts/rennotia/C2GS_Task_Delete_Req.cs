namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Request body with one integer task id, written as a varint under tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2GS_Task_Delete_Req")]
    public class C2GS_Task_Delete_Req
    {
        /// <summary>
        /// Optional field: a taskId of 0 is left off, so the payload is then empty.
        /// </summary>
        private int _taskId;
        [ProtoMember(1, IsRequired=false, Name=@"taskId", DataFormat=DataFormat.TwosComplement)]
        public int taskId { get { return _taskId; } set { _taskId = value; } }
    }
}
