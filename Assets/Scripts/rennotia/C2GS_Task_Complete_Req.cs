namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Request body that names a task and a girl by integer id, under tags 1 and 2.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2GS_Task_Complete_Req")]
    public class C2GS_Task_Complete_Req
    {
        /// <summary>
        /// Varint under tag 1; a taskId of 0 is omitted.
        /// </summary>
        private int _taskId;
        [ProtoMember(1, IsRequired=false, Name=@"taskId", DataFormat=DataFormat.TwosComplement)]
        public int taskId { get { return _taskId; } set { _taskId = value; } }
        /// <summary>
        /// Varint under tag 2; this girlId is an int, unlike the long girlId in some other
        /// requests.
        /// </summary>
        private int _girlId;
        [ProtoMember(2, IsRequired=false, Name=@"girlId", DataFormat=DataFormat.TwosComplement)]
        public int girlId { get { return _girlId; } set { _girlId = value; } }
    }
}
