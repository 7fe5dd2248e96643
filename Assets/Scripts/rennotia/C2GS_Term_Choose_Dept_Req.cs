/*
 * Request body with one required integer department id under tag 1.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Term_Choose_Dept_Req")]
    public class C2GS_Term_Choose_Dept_Req
    {
        /// <summary>
        /// Required, so it is written even when the value is 0, as the two bytes 08 00.
        /// </summary>
        private int _deptId;
        [ProtoMember(1, IsRequired=true, Name=@"deptId", DataFormat=DataFormat.TwosComplement)]
        public int deptId { get { return _deptId; } set { _deptId = value; } }
    }
}
