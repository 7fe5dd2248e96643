/*
 * Reply with a required errorCode plus two flags and a string, all optional and identified by tags
 * 2 to 4.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"LS2C_Channel_And_Version_Res")]
    public class LS2C_Channel_And_Version_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Optional bools are omitted by protobuf-net when false, so an absent isAvailable and an
        /// explicit false read back the same; the same holds for isEnforceUpgrade.
        /// </summary>
        private bool _isAvailable;
        [ProtoMember(2, IsRequired=false, Name=@"isAvailable", DataFormat=DataFormat.Default)]
        public bool isAvailable { get { return _isAvailable; } set { _isAvailable = value; } }
        private bool _isEnforceUpgrade;
        [ProtoMember(3, IsRequired=false, Name=@"isEnforceUpgrade", DataFormat=DataFormat.Default)]
        public bool isEnforceUpgrade { get { return _isEnforceUpgrade; } set { _isEnforceUpgrade = value; } }
        /// <summary>
        /// versionDownload stays null when the sender leaves it out, so code reading it must cope
        /// with null.
        /// </summary>
        private string _versionDownload;
        [ProtoMember(4, IsRequired=false, Name=@"versionDownload", DataFormat=DataFormat.Default)]
        public string versionDownload { get { return _versionDownload; } set { _versionDownload = value; } }
    }
}
