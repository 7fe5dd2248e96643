/*
 * Defines a stop reply for protobuf-net with two required ints, an error code and a job id.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;

    [Serializable, ProtoContract(Name=@"GS2C_Job_Stop_Res")]
    public class GS2C_Job_Stop_Res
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
        /// Required like errorCode, so the job id is written on every serialization, even when 0.
        /// </summary>
        private int _jobId;
        [ProtoMember(2, IsRequired=true, Name=@"jobId", DataFormat=DataFormat.TwosComplement)]
        public int jobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                this._jobId = value;
            }
        }
    }
}
