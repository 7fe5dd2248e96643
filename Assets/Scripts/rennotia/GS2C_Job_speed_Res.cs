/*
 * Defines a speed-up reply for protobuf-net: a required error code plus three optional ints,
 * jobType, endTime and speedIngot, each omitted when 0 and read back as 0 when absent.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Job_speed_Res")]
    public class GS2C_Job_speed_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get
            {
                return this._errorCode;
            }
            set
            {
                this._errorCode = value;
            }
        }
        /// <summary>
        /// Optional: jobType keeps 0 from the initializer when field 2 is not present.
        /// </summary>
        private int _jobType = 0;
        [ProtoMember(2, IsRequired=false, Name=@"jobType", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int jobType
        {
            get
            {
                return this._jobType;
            }
            set
            {
                this._jobType = value;
            }
        }
        /// <summary>
        /// Stored as a 32-bit int, so it cannot hold values above 2147483647; a 0 is not sent.
        /// </summary>
        private int _endTime = 0;
        [ProtoMember(3, IsRequired=false, Name=@"endTime", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int endTime
        {
            get
            {
                return this._endTime;
            }
            set
            {
                this._endTime = value;
            }
        }
        /// <summary>
        /// An absent speedIngot and a sent 0 decode the same, so readers cannot tell the two apart.
        /// </summary>
        private int _speedIngot = 0;
        [ProtoMember(4, IsRequired=false, Name=@"speedIngot", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int speedIngot
        {
            get
            {
                return this._speedIngot;
            }
            set
            {
                this._speedIngot = value;
            }
        }
    }
}
