/*
 * One chat entry: a required role name, a required message text and an optional deviceModel int.
 * The two strings go out as length-prefixed UTF-8 under tags 1 and 2, and deviceModel under tag 3
 * is skipped when it is 0.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Get_Chat_Detail")]
    public class Get_Chat_Detail
    {
        private string _roleName;
        [ProtoMember(1, IsRequired=true, Name=@"roleName", DataFormat=DataFormat.Default)]
        public string roleName { get { return _roleName; } set { _roleName = value; } }
        private string _message;
        [ProtoMember(2, IsRequired=true, Name=@"message", DataFormat=DataFormat.Default)]
        public string message { get { return _message; } set { _message = value; } }
        private int _deviceModel;
        [ProtoMember(3, IsRequired=false, Name=@"deviceModel", DataFormat=DataFormat.TwosComplement)]
        public int deviceModel { get { return _deviceModel; } set { _deviceModel = value; } }
    }
}
