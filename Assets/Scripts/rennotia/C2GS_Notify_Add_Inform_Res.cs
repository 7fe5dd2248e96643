/*
 * Protobuf-net contract holding an error code at tag 1 and an optional message string at tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Notify_Add_Inform_Res")]
    public class C2GS_Notify_Add_Inform_Res
    {
        private int _errorCode;
        /// <summary>
        /// Because the code is marked required, it is written even when it is 0; the message is
        /// omitted when null.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private string _message;
        [ProtoMember(2, IsRequired=false, Name=@"message", DataFormat=DataFormat.Default)]
        public string message { get { return _message; } set { _message = value; } }
    }
}
