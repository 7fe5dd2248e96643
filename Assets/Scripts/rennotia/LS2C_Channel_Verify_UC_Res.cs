/*
 * Reply with a required errorCode as field 1 and an optional accountId string as field 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"LS2C_Channel_Verify_UC_Res")]
    public class LS2C_Channel_Verify_UC_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// accountId keeps its default of null when it is absent from the stream, so callers should
        /// check for null before using it.
        /// </summary>
        private string _accountId;
        [ProtoMember(2, IsRequired=false, Name=@"accountId", DataFormat=DataFormat.Default)]
        public string accountId { get { return _accountId; } set { _accountId = value; } }
    }
}
