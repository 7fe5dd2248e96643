/*
 * Holds a reply with a required error code at tag 1 and an optional integer status at tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Player_Beginner_Finish_Res")]
    public class GS2C_Player_Beginner_Finish_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _isBeginnerFinsh;
        /// <summary>
        /// An int rather than a bool, so values other than 0 and 1 pass through unchanged. A value
        /// of 0 is not written.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"isBeginnerFinsh", DataFormat=DataFormat.TwosComplement)]
        public int isBeginnerFinsh { get { return _isBeginnerFinsh; } set { _isBeginnerFinsh = value; } }
    }
}
