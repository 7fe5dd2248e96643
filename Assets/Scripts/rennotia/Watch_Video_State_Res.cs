/*
 * Carries three required numbers: an error code, a remaining time and a watch count. Each is
 * written on every serialize, so the receiver gets an explicit value even when it is 0.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Watch_Video_State_Res")]
    public class Watch_Video_State_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Because this is required, a remaining time of 0 is sent explicitly rather than left to
        /// the reader's default. The same holds for watchNum.
        /// </summary>
        private int _remainingTime;
        [ProtoMember(2, IsRequired=true, Name=@"remainingTime", DataFormat=DataFormat.TwosComplement)]
        public int remainingTime { get { return _remainingTime; } set { _remainingTime = value; } }
        private int _watchNum;
        [ProtoMember(3, IsRequired=true, Name=@"watchNum", DataFormat=DataFormat.TwosComplement)]
        public int watchNum { get { return _watchNum; } set { _watchNum = value; } }
    }
}
