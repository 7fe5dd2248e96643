/*
 * Defines a protobuf-net contract for a short server-to-client vote reply: a required int that is
 * always written and an optional int that is omitted when zero.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Beauty_Third_Vote_Res")]
    public class GS2C_Beauty_Third_Vote_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _voteNum;
        [ProtoMember(2, IsRequired=false, Name=@"voteNum", DataFormat=DataFormat.TwosComplement)]
        public int voteNum { get { return _voteNum; } set { _voteNum = value; } }
    }
}
