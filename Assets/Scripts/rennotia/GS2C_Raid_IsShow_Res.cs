/*
 * Carries a required result code plus an optional copyId and isShow flag as a flat protobuf-net
 * message.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Raid_IsShow_Res")]
    public class GS2C_Raid_IsShow_Res
    {
        /// <summary>
        /// Always written, even as 0.
        /// </summary>
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _copyId;
        [ProtoMember(2, IsRequired=false, Name=@"copyId", DataFormat=DataFormat.TwosComplement)]
        public int copyId { get { return _copyId; } set { _copyId = value; } }
        /// <summary>
        /// Default bool format: true is sent as 1, while false is omitted and reads back false.
        /// </summary>
        private bool _isShow;
        [ProtoMember(3, IsRequired=false, Name=@"isShow", DataFormat=DataFormat.Default)]
        public bool isShow { get { return _isShow; } set { _isShow = value; } }
    }
}
