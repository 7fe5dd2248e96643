/*
 * Request body with one required integer subject id under tag 1.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Subject_Get_Buddy_Req")]
    public class C2GS_Subject_Get_Buddy_Req
    {
        /// <summary>
        /// Marked required, so it is written even when it is 0: subjectId 0 goes out as 08 00.
        /// </summary>
        private int _subjectId;
        [ProtoMember(1, IsRequired=true, Name=@"subjectId", DataFormat=DataFormat.TwosComplement)]
        public int subjectId { get { return _subjectId; } set { _subjectId = value; } }
    }
}
