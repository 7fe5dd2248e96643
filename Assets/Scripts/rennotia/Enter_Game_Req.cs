/*
 * Request contract with four required fields at tags 1 to 4 (a long, two ints and a bool),
 * followed by three optional strings at tags 5 to 7. The required values are always encoded, so an
 * isGM of false still costs two bytes. Each optional string is left out while it is null.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Enter_Game_Req")]
    public class Enter_Game_Req
    {
        private long _roleId;
        [ProtoMember(1, IsRequired=true, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
        public long roleId { get { return _roleId; } set { _roleId = value; } }
        private int _deviceModel;
        /// <summary>
        /// Under TwosComplement, a negative int here would be encoded as a ten-byte varint.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name=@"deviceModel", DataFormat=DataFormat.TwosComplement)]
        public int deviceModel { get { return _deviceModel; } set { _deviceModel = value; } }
        private int _serverId;
        [ProtoMember(3, IsRequired=true, Name=@"serverId", DataFormat=DataFormat.TwosComplement)]
        public int serverId { get { return _serverId; } set { _serverId = value; } }
        private bool _isGM;
        [ProtoMember(4, IsRequired=true, Name=@"isGM", DataFormat=DataFormat.Default)]
        public bool isGM { get { return _isGM; } set { _isGM = value; } }
        private string _idaf;
        [ProtoMember(5, IsRequired=false, Name=@"idaf", DataFormat=DataFormat.Default)]
        public string idaf { get { return _idaf; } set { _idaf = value; } }
        private string _deviceUniqueId;
        [ProtoMember(6, IsRequired=false, Name=@"deviceUniqueId", DataFormat=DataFormat.Default)]
        public string deviceUniqueId { get { return _deviceUniqueId; } set { _deviceUniqueId = value; } }
        private string _sessionKey;
        [ProtoMember(7, IsRequired=false, Name=@"sessionKey", DataFormat=DataFormat.Default)]
        public string sessionKey { get { return _sessionKey; } set { _sessionKey = value; } }
    }
}
