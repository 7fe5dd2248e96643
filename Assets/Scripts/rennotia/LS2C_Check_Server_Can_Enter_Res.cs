/*
 * Reply with a required errorCode at tag 1 and an optional tip string at tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"LS2C_Check_Server_Can_Enter_Res")]
    public class LS2C_Check_Server_Can_Enter_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// tip is skipped on the wire when null, so receivers should expect null whenever the
        /// sender had no text to give.
        /// </summary>
        private string _tip;
        [ProtoMember(2, IsRequired=false, Name=@"tip", DataFormat=DataFormat.Default)]
        public string tip { get { return _tip; } set { _tip = value; } }
    }
}
