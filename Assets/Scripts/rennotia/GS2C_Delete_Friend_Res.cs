/*
 * Replies to a friend deletion with errorCode and the roleId it concerns.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Delete_Friend_Res")]
    public class GS2C_Delete_Friend_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// roleId is a 64-bit varint. It is optional, so a reply without it reads as 0.
        /// </summary>
        private long _roleId;
        [ProtoMember(2, IsRequired=false, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
        public long roleId { get { return _roleId; } set { _roleId = value; } }
    }
}
