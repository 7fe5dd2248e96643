/*
 * Protobuf-net message whose only content is errorCode, field number 1, encoded as a varint and
 * always emitted because it is marked required.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"LS2C_Account_Code_Res")]
    public class LS2C_Account_Code_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
    }
}
