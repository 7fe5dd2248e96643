/*
 * Sends departmentId and departmentGrade as optional integers under protobuf-net tags 1 and 2.
 * Each is dropped while it is zero. As a result, the receiver cannot tell a grade of 0 apart from
 * an absent grade.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Department_UpGrade_Req")]
    public class C2GS_Department_UpGrade_Req
    {
        private int _departmentId;
        [ProtoMember(1, IsRequired=false, Name=@"departmentId", DataFormat=DataFormat.TwosComplement)]
        public int departmentId { get { return _departmentId; } set { _departmentId = value; } }
        private int _departmentGrade;
        [ProtoMember(2, IsRequired=false, Name=@"departmentGrade", DataFormat=DataFormat.TwosComplement)]
        public int departmentGrade { get { return _departmentGrade; } set { _departmentGrade = value; } }
    }
}
