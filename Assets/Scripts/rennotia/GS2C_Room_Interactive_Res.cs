/*
 * Defines a protobuf message with a required errorCode at tag 1 and an optional taskId at tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Room_Interactive_Res")]
    public class GS2C_Room_Interactive_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _taskId;
        /// <summary>
        /// Optional: a taskId of 0 is not written, and it reads back as 0 when absent.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"taskId", DataFormat=DataFormat.TwosComplement)]
        public int taskId { get { return _taskId; } set { _taskId = value; } }
    }
}
