/*
 * Pair of required ints at tags 1 and 2, used as the element type of Company_Info.departmentInfo.
 * Both ints are written even when they are 0, so each non-negative entry encodes in at least four
 * bytes: one key byte plus one value byte per field.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Department_Info")]
    public class Department_Info
    {
        private int _departmentId;
        [ProtoMember(1, IsRequired=true, Name=@"departmentId", DataFormat=DataFormat.TwosComplement)]
        public int departmentId { get { return _departmentId; } set { _departmentId = value; } }
        private int _departmentGrade;
        [ProtoMember(2, IsRequired=true, Name=@"departmentGrade", DataFormat=DataFormat.TwosComplement)]
        public int departmentGrade { get { return _departmentGrade; } set { _departmentGrade = value; } }
    }
}
