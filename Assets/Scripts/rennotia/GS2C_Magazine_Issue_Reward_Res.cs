/*
 * Describes a reply with a required errorCode and five optional fields, two flags and three
 * integers, keyed by tags 1 to 6 for protobuf-net.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Magazine_Issue_Reward_Res")]
    public class GS2C_Magazine_Issue_Reward_Res
    {
        /// <summary>
        /// Required, so it is written even when zero; every other field here is optional, and a
        /// false or zero value is not sent.
        /// </summary>
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// A bool travels as a varint of 0 or 1, and since false is the default, a missing tag and
        /// an explicit false read back the same.
        /// </summary>
        private bool _isReceive;
        [ProtoMember(2, IsRequired=false, Name=@"isReceive", DataFormat=DataFormat.Default)]
        public bool isReceive { get { return _isReceive; } set { _isReceive = value; } }
        private bool _isMagazine;
        [ProtoMember(3, IsRequired=false, Name=@"isMagazine", DataFormat=DataFormat.Default)]
        public bool isMagazine { get { return _isMagazine; } set { _isMagazine = value; } }
        private int _girlId;
        [ProtoMember(4, IsRequired=false, Name=@"girlId", DataFormat=DataFormat.TwosComplement)]
        public int girlId { get { return _girlId; } set { _girlId = value; } }
        private int _circulation;
        [ProtoMember(5, IsRequired=false, Name=@"circulation", DataFormat=DataFormat.TwosComplement)]
        public int circulation { get { return _circulation; } set { _circulation = value; } }
        private int _rewardNum;
        [ProtoMember(6, IsRequired=false, Name=@"rewardNum", DataFormat=DataFormat.TwosComplement)]
        public int rewardNum { get { return _rewardNum; } set { _rewardNum = value; } }
    }
}
