/*
 * Reply to a buy request: a required errorCode plus freeTCount as field 2. freeTCount is optional
 * and so omitted when it is 0, so a reader cannot tell a zero count from one that was not sent.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Beauty_Buy_Tcount_Res")]
    public class GS2C_Beauty_Buy_Tcount_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _freeTCount;
        [ProtoMember(2, IsRequired=false, Name=@"freeTCount", DataFormat=DataFormat.TwosComplement)]
        public int freeTCount { get { return _freeTCount; } set { _freeTCount = value; } }
    }
}
