/*
 * Defines a protobuf-net contract for a two-field server-to-client reply: a required int that is
 * always sent and an optional int that is dropped from the wire when zero.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Buy_Lovepoint_Res")]
    public class GS2C_Buy_Lovepoint_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _buyType;
        [ProtoMember(2, IsRequired=false, Name=@"buyType", DataFormat=DataFormat.TwosComplement)]
        public int buyType { get { return _buyType; } set { _buyType = value; } }
    }
}
