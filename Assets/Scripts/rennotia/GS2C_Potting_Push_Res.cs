/*
 * Holds a push message with a required error code, an optional integer status and an optional
 * 64-bit remaining time, each keyed by tag.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Potting_Push_Res")]
    public class GS2C_Potting_Push_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _flowerStatus;
        [ProtoMember(2, IsRequired=false, Name=@"flowerStatus", DataFormat=DataFormat.TwosComplement)]
        public int flowerStatus { get { return _flowerStatus; } set { _flowerStatus = value; } }
        /// <summary>
        /// This type does not fix the unit. A value of 0 is not written and reads back as 0, the
        /// same as a missing tag.
        /// </summary>
        private long _remainingTime;
        [ProtoMember(3, IsRequired=false, Name=@"remainingTime", DataFormat=DataFormat.TwosComplement)]
        public long remainingTime { get { return _remainingTime; } set { _remainingTime = value; } }
    }
}
