/*
 * Reports a department upgrade result: errorCode, then departmentId and newGarde as optional ints
 * on tags 2 and 3.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Department_UpGrade_Res")]
    public class GS2C_Department_UpGrade_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _departmentId;
        [ProtoMember(2, IsRequired=false, Name=@"departmentId", DataFormat=DataFormat.TwosComplement)]
        public int departmentId { get { return _departmentId; } set { _departmentId = value; } }
        /// <summary>
        /// protobuf-net matches this member by tag 3, not by its name. Renaming the property does
        /// not break decoding, but changing the number does.
        /// </summary>
        private int _newGarde;
        [ProtoMember(3, IsRequired=false, Name=@"newGarde", DataFormat=DataFormat.TwosComplement)]
        public int newGarde { get { return _newGarde; } set { _newGarde = value; } }
    }
}
