/*
 * Reply giving a required error code and an optional TermId. A TermId of 0 is not written, so a
 * reader sees 0 both when 0 was sent and when the field was absent.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Term_IsFinish_Res")]
    public class GS2C_Term_IsFinish_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _TermId;
        [ProtoMember(2, IsRequired=false, Name=@"TermId", DataFormat=DataFormat.TwosComplement)]
        public int TermId { get { return _TermId; } set { _TermId = value; } }
    }
}
