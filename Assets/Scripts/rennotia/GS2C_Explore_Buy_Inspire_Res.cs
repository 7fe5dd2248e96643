/*
 * Replies to an inspire purchase with errorCode and totalInspire, both varint ints.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Explore_Buy_Inspire_Res")]
    public class GS2C_Explore_Buy_Inspire_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// totalInspire has no IsRequired flag, so a sender may omit it at 0 and a reader then sees
        /// 0 either way.
        /// </summary>
        private int _totalInspire;
        [ProtoMember(2, IsRequired=false, Name=@"totalInspire", DataFormat=DataFormat.TwosComplement)]
        public int totalInspire { get { return _totalInspire; } set { _totalInspire = value; } }
    }
}
