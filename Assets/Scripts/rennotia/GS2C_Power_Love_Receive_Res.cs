/*
 * Holds a reply with a required error code, an optional 64-bit id at tag 2 and an optional 32-bit
 * id at tag 3.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Power_Love_Receive_Res")]
    public class GS2C_Power_Love_Receive_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private long _girlId;
        [ProtoMember(2, IsRequired=false, Name=@"girlId", DataFormat=DataFormat.TwosComplement)]
        public long girlId { get { return _girlId; } set { _girlId = value; } }
        /// <summary>
        /// A 32-bit int, unlike the 64-bit id at tag 2, so values outside int range cannot be
        /// carried here. A value of 0 is not written.
        /// </summary>
        private int _taskGirlID;
        [ProtoMember(3, IsRequired=false, Name=@"taskGirlID", DataFormat=DataFormat.TwosComplement)]
        public int taskGirlID { get { return _taskGirlID; } set { _taskGirlID = value; } }
    }
}
