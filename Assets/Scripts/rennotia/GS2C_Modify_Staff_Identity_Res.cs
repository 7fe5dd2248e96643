/*
 * Holds a reply with a required error code at tag 1 and an optional integer at tag 2, both encoded
 * as plain varints.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Modify_Staff_Identity_Res")]
    public class GS2C_Modify_Staff_Identity_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _identityType;
        /// <summary>
        /// TwosComplement is a plain varint, so a negative value takes ten bytes on the wire, while
        /// small positive values stay short.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"identityType", DataFormat=DataFormat.TwosComplement)]
        public int identityType { get { return _identityType; } set { _identityType = value; } }
    }
}
