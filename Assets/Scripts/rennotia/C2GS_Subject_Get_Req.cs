/*
 * Request body with one optional integer subject type under tag 1.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Subject_Get_Req")]
    public class C2GS_Subject_Get_Req
    {
        /// <summary>
        /// Optional, unlike the required subjectId in neighbouring requests, so a subjectType of 0
        /// is not sent.
        /// </summary>
        private int _subjectType;
        [ProtoMember(1, IsRequired=false, Name=@"subjectType", DataFormat=DataFormat.TwosComplement)]
        public int subjectType { get { return _subjectType; } set { _subjectType = value; } }
    }
}
