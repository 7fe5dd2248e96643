/*
 * Wraps a reply with a required errorCode and an optional needScore integer, which protobuf-net
 * maps to tags 1 and 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Model_Round_Enter_Res")]
    public class GS2C_Model_Round_Enter_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Omitted on the wire when zero, so a zero here reads the same as no value.
        /// </summary>
        private int _needScore;
        [ProtoMember(2, IsRequired=false, Name=@"needScore", DataFormat=DataFormat.TwosComplement)]
        public int needScore { get { return _needScore; } set { _needScore = value; } }
    }
}
