/*
 * Reply with a required errorCode at tag 1 and an optional sysNotice string at tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"LS2C_System_Notice_Res")]
    public class LS2C_System_Notice_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// sysNotice is omitted when null, so receivers get null rather than text if the sender
        /// supplied none.
        /// </summary>
        private string _sysNotice;
        [ProtoMember(2, IsRequired=false, Name=@"sysNotice", DataFormat=DataFormat.Default)]
        public string sysNotice { get { return _sysNotice; } set { _sysNotice = value; } }
    }
}
