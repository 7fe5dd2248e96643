/*
 * Login reply with a required errorCode at tag 1 and four optional members, userId, sessionKey,
 * serverId and version, at tags 2 to 5.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Login_Res")]
    public class Login_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Optional numeric members such as userId and serverId are dropped when zero, so the
        /// receiver cannot tell zero from absent.
        /// </summary>
        private long _userId;
        [ProtoMember(2, IsRequired=false, Name=@"userId", DataFormat=DataFormat.TwosComplement)]
        public long userId { get { return _userId; } set { _userId = value; } }
        /// <summary>
        /// Optional strings such as sessionKey and version stay null when they are not sent.
        /// </summary>
        private string _sessionKey;
        [ProtoMember(3, IsRequired=false, Name=@"sessionKey", DataFormat=DataFormat.Default)]
        public string sessionKey { get { return _sessionKey; } set { _sessionKey = value; } }
        private int _serverId;
        [ProtoMember(4, IsRequired=false, Name=@"serverId", DataFormat=DataFormat.TwosComplement)]
        public int serverId { get { return _serverId; } set { _serverId = value; } }
        private string _version;
        [ProtoMember(5, IsRequired=false, Name=@"version", DataFormat=DataFormat.Default)]
        public string version { get { return _version; } set { _version = value; } }
    }
}
