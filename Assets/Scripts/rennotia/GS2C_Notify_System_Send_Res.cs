/*
 * Holds a single optional text field at tag 1. A null string is not written, so a message without
 * tag 1 decodes with the field left null.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Notify_System_Send_Res")]
    public class GS2C_Notify_System_Send_Res
    {
        private string _message;
        [ProtoMember(1, IsRequired=false, Name=@"message", DataFormat=DataFormat.Default)]
        public string message { get { return _message; } set { _message = value; } }
    }
}
