/*
 * Reply with a required errorCode and three optional members whose wire tags are 2, 3 and 6.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"LS2C_Confirm_Server_Res")]
    public class LS2C_Confirm_Server_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// serverID is optional, so protobuf-net drops it when zero, and a receiver cannot tell
        /// zero from absent.
        /// </summary>
        private int _serverID;
        [ProtoMember(2, IsRequired=false, Name=@"serverID", DataFormat=DataFormat.TwosComplement)]
        public int serverID { get { return _serverID; } set { _serverID = value; } }
        private string _versionNum;
        [ProtoMember(3, IsRequired=false, Name=@"versionNum", DataFormat=DataFormat.Default)]
        public string versionNum { get { return _versionNum; } set { _versionNum = value; } }
        /// <summary>
        /// Uses tag 6, not 4; the number, not its position in the class, must match the sender. As
        /// a long varint it takes up to ten bytes.
        /// </summary>
        private long _endBlackLisTime;
        [ProtoMember(6, IsRequired=false, Name=@"endBlackLisTime", DataFormat=DataFormat.TwosComplement)]
        public long endBlackLisTime { get { return _endBlackLisTime; } set { _endBlackLisTime = value; } }
    }
}
