/*
 * Request body that pairs a 64-bit role id with a session key string, under tags 1 and 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Reconnection_Req")]
    public class C2GS_Reconnection_Req
    {
        /// <summary>
        /// A long written as a varint, so small ids stay short on the wire; an id of 0 is omitted.
        /// </summary>
        private long _roleId;
        [ProtoMember(1, IsRequired=false, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
        public long roleId { get { return _roleId; } set { _roleId = value; } }
        /// <summary>
        /// Written as a length-delimited UTF-8 string under tag 2; a null key is not written.
        /// </summary>
        private string _sessionKey;
        [ProtoMember(2, IsRequired=false, Name=@"sessionKey", DataFormat=DataFormat.Default)]
        public string sessionKey { get { return _sessionKey; } set { _sessionKey = value; } }
    }
}
