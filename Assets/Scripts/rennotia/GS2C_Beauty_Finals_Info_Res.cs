/*
 * Info for the finals: a required error code, contest number and start time, with startTime on tag
 * 5.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Beauty_Finals_Info_Res")]
    public class GS2C_Beauty_Finals_Info_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _contestNum;
        [ProtoMember(2, IsRequired=true, Name=@"contestNum", DataFormat=DataFormat.TwosComplement)]
        public int contestNum { get { return _contestNum; } set { _contestNum = value; } }
        /// <summary>
        /// startTime uses tag 5 while the class has no fields 3 or 4; tags, not declaration order,
        /// link members to the wire, so this number must match the peer's definition.
        /// </summary>
        private long _startTime;
        [ProtoMember(5, IsRequired=true, Name=@"startTime", DataFormat=DataFormat.TwosComplement)]
        public long startTime { get { return _startTime; } set { _startTime = value; } }
    }
}
