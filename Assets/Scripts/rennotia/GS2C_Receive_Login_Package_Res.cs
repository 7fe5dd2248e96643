/*
 * Defines a protobuf message with a required errorCode at tag 1 and four optional fields at tags 2
 * to 5, which mix ints with one string.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Receive_Login_Package_Res")]
    public class GS2C_Receive_Login_Package_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _loginPackageReceiveDay;
        /// <summary>
        /// Like the other optional ints here, a value of 0 is not sent, so a received 0 cannot be
        /// told apart from a missing field.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"loginPackageReceiveDay", DataFormat=DataFormat.TwosComplement)]
        public int loginPackageReceiveDay { get { return _loginPackageReceiveDay; } set { _loginPackageReceiveDay = value; } }
        private int _rewardId;
        [ProtoMember(3, IsRequired=false, Name=@"rewardId", DataFormat=DataFormat.TwosComplement)]
        public int rewardId { get { return _rewardId; } set { _rewardId = value; } }
        private string _rewardInfo;
        /// <summary>
        /// A null string is not written. If tag 4 is absent, rewardInfo stays null rather than
        /// empty, so readers must check for null before using it.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name=@"rewardInfo", DataFormat=DataFormat.Default)]
        public string rewardInfo { get { return _rewardInfo; } set { _rewardInfo = value; } }
        private int _todayCanReceiveCount;
        /// <summary>
        /// Tag 5 is the highest used here. A new field needs an unused tag so that older readers
        /// skip it instead of misreading it.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name=@"todayCanReceiveCount", DataFormat=DataFormat.TwosComplement)]
        public int todayCanReceiveCount { get { return _todayCanReceiveCount; } set { _todayCanReceiveCount = value; } }
    }
}
