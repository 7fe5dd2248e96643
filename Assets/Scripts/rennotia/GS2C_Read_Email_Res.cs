/*
 * Defines a protobuf message with a required errorCode at tag 1 and an optional emailId at tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Read_Email_Res")]
    public class GS2C_Read_Email_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private long _emailId;
        /// <summary>
        /// Optional long, so an emailId of 0 is not sent and reads back as 0 when the tag is
        /// absent.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"emailId", DataFormat=DataFormat.TwosComplement)]
        public long emailId { get { return _emailId; } set { _emailId = value; } }
    }
}
