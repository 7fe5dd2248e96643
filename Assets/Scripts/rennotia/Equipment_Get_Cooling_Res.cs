/*
 * Response contract with a required int at tag 1, an optional long at tag 2 and an optional bool
 * at tag 3.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Equipment_Get_Cooling_Res")]
    public class Equipment_Get_Cooling_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private long _coolingEndTime;
        /// <summary>
        /// A coolingEndTime of 0 is not written and reads back as 0, exactly as when the field is
        /// missing.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"coolingEndTime", DataFormat=DataFormat.TwosComplement)]
        public long coolingEndTime { get { return _coolingEndTime; } set { _coolingEndTime = value; } }
        private bool _isBang;
        [ProtoMember(3, IsRequired=false, Name=@"isBang", DataFormat=DataFormat.Default)]
        public bool isBang { get { return _isBang; } set { _isBang = value; } }
    }
}
