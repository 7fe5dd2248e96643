/*
 * Reports the outcome of an operation on a friend message: errorCode, the target role as a long at
 * tag 2, and two int codes, operateType and resType, at tags 3 and 4.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Friend_Message_Operate_Res")]
    public class GS2C_Friend_Message_Operate_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Role ids travel as 64-bit varints; a negative id would take ten bytes, and 0 is omitted
        /// and reads back as 0.
        /// </summary>
        private long _targetRoleId;
        [ProtoMember(2, IsRequired=false, Name=@"targetRoleId", DataFormat=DataFormat.TwosComplement)]
        public long targetRoleId { get { return _targetRoleId; } set { _targetRoleId = value; } }
        private int _operateType;
        [ProtoMember(3, IsRequired=false, Name=@"operateType", DataFormat=DataFormat.TwosComplement)]
        public int operateType { get { return _operateType; } set { _operateType = value; } }
        private int _resType;
        [ProtoMember(4, IsRequired=false, Name=@"resType", DataFormat=DataFormat.TwosComplement)]
        public int resType { get { return _resType; } set { _resType = value; } }
    }
}
