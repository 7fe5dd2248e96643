/*
 * Flat protobuf-net reply with a required result code and optional beginTime, copyId and
 * overageSecond; it has no nested types.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Raid_Start_Res")]
    public class GS2C_Raid_Start_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// A 64-bit field, unlike the int fields beside it; a 0 value is left off the wire.
        /// </summary>
        private long _beginTime;
        [ProtoMember(2, IsRequired=false, Name=@"beginTime", DataFormat=DataFormat.TwosComplement)]
        public long beginTime { get { return _beginTime; } set { _beginTime = value; } }
        private int _copyId;
        [ProtoMember(3, IsRequired=false, Name=@"copyId", DataFormat=DataFormat.TwosComplement)]
        public int copyId { get { return _copyId; } set { _copyId = value; } }
        /// <summary>
        /// Field 4 here, while the stop reply uses 7 for the same name, so tags must be read per
        /// class.
        /// </summary>
        private int _overageSecond;
        [ProtoMember(4, IsRequired=false, Name=@"overageSecond", DataFormat=DataFormat.TwosComplement)]
        public int overageSecond { get { return _overageSecond; } set { _overageSecond = value; } }
    }
}
