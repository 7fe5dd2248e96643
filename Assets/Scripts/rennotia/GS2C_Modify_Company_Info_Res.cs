/*
 * Holds a reply with a required error code at tag 1 and an optional integer at tag 2, both encoded
 * by protobuf-net as plain varints.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Modify_Company_Info_Res")]
    public class GS2C_Modify_Company_Info_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _modifyType;
        /// <summary>
        /// Optional and written only when non-zero, so a reply without tag 2 leaves it at 0.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"modifyType", DataFormat=DataFormat.TwosComplement)]
        public int modifyType { get { return _modifyType; } set { _modifyType = value; } }
    }
}
