/*
 * Reply message with two required varint integers, errorCode as field 1 and playerID as field 2.
 * Both are written even when zero, so a fully zero message encodes to four bytes.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"LS2C_Account_Register_Res")]
    public class LS2C_Account_Register_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _playerID;
        [ProtoMember(2, IsRequired=true, Name=@"playerID", DataFormat=DataFormat.TwosComplement)]
        public int playerID { get { return _playerID; } set { _playerID = value; } }
    }
}
