/*
 * Response contract with a required int at tag 1, an optional long defaulting to -1 at tag 2, an
 * optional long at tag 3 and an optional bool at tag 4.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Equipment_Reinforce_Res")]
    public class Equipment_Reinforce_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private long _roleWarShipId = -1L;
        /// <summary>
        /// When the value is -1 it is omitted, and the initializer supplies -1 again on decode.
        /// Every other value is written.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"roleWarShipId", DataFormat=DataFormat.TwosComplement), DefaultValue(-1L)]
        public long roleWarShipId { get { return _roleWarShipId; } set { _roleWarShipId = value; } }
        private long _coolingEndTime;
        [ProtoMember(3, IsRequired=false, Name=@"coolingEndTime", DataFormat=DataFormat.TwosComplement)]
        public long coolingEndTime { get { return _coolingEndTime; } set { _coolingEndTime = value; } }
        private bool _isBang;
        [ProtoMember(4, IsRequired=false, Name=@"isBang", DataFormat=DataFormat.Default)]
        public bool isBang { get { return _isBang; } set { _isBang = value; } }
    }
}
