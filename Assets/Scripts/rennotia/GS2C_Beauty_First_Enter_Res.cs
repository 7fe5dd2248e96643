/*
 * Reply on first entering the contest: errorCode, contestNumber, remainTime, isJoin and isAgain on
 * tags 1 to 5. Every field is required, so all five are always written, including false flags and
 * zero counts.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Beauty_First_Enter_Res")]
    public class GS2C_Beauty_First_Enter_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _contestNumber;
        [ProtoMember(2, IsRequired=true, Name=@"contestNumber", DataFormat=DataFormat.TwosComplement)]
        public int contestNumber { get { return _contestNumber; } set { _contestNumber = value; } }
        /// <summary>
        /// remainTime is a long written as a plain varint; a negative value would still be sent,
        /// taking ten bytes.
        /// </summary>
        private long _remainTime;
        [ProtoMember(3, IsRequired=true, Name=@"remainTime", DataFormat=DataFormat.TwosComplement)]
        public long remainTime { get { return _remainTime; } set { _remainTime = value; } }
        /// <summary>
        /// The two required booleans are written even when false, so the reader always receives an
        /// explicit value.
        /// </summary>
        private bool _isJoin;
        [ProtoMember(4, IsRequired=true, Name=@"isJoin", DataFormat=DataFormat.Default)]
        public bool isJoin { get { return _isJoin; } set { _isJoin = value; } }
        private bool _isAgain;
        [ProtoMember(5, IsRequired=true, Name=@"isAgain", DataFormat=DataFormat.Default)]
        public bool isAgain { get { return _isAgain; } set { _isAgain = value; } }
    }
}
