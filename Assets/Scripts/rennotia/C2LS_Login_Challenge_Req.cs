/*
 * Request contract of six optional fields: four strings at tags 1 to 4, an int at tag 5 and a bool
 * at tag 6. Fields left at their defaults (null, 0, false) are skipped when encoding. A decoder
 * leaves those fields at the same defaults, so a sparse message round-trips unchanged.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2LS_Login_Challenge_Req")]
    public class C2LS_Login_Challenge_Req
    {
        private string _account;
        [ProtoMember(1, IsRequired=false, Name=@"account", DataFormat=DataFormat.Default)]
        public string account { get { return _account; } set { _account = value; } }
        private string _password;
        [ProtoMember(2, IsRequired=false, Name=@"password", DataFormat=DataFormat.Default)]
        public string password { get { return _password; } set { _password = value; } }
        private string _deviceUID;
        [ProtoMember(3, IsRequired=false, Name=@"deviceUID", DataFormat=DataFormat.Default)]
        public string deviceUID { get { return _deviceUID; } set { _deviceUID = value; } }
        private string _channelID;
        [ProtoMember(4, IsRequired=false, Name=@"channelID", DataFormat=DataFormat.Default)]
        public string channelID { get { return _channelID; } set { _channelID = value; } }
        private int _isFirstLogin;
        /// <summary>
        /// This is carried as an int rather than a bool. A value of 0 is omitted, and a value such
        /// as 1 is sent as a one-byte varint after its key.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name=@"isFirstLogin", DataFormat=DataFormat.TwosComplement)]
        public int isFirstLogin { get { return _isFirstLogin; } set { _isFirstLogin = value; } }
        private bool _isFacebookLogin;
        /// <summary>
        /// A false value is omitted on the wire, and true encodes as varint 1.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name=@"isFacebookLogin", DataFormat=DataFormat.Default)]
        public bool isFacebookLogin { get { return _isFacebookLogin; } set { _isFacebookLogin = value; } }
    }
}
