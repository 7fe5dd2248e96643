/*
 * Request body with a required integer subject id and an optional 64-bit buddy id.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Subject_Study_Req")]
    public class C2GS_Subject_Study_Req
    {
        /// <summary>
        /// Required, so it is always written, even at 0.
        /// </summary>
        private int _subjectId;
        [ProtoMember(1, IsRequired=true, Name=@"subjectId", DataFormat=DataFormat.TwosComplement)]
        public int subjectId { get { return _subjectId; } set { _subjectId = value; } }
        /// <summary>
        /// Optional long under tag 2; leaving it at 0 drops it from the payload, and the receiver
        /// reads 0.
        /// </summary>
        private long _buddyId;
        [ProtoMember(2, IsRequired=false, Name=@"buddyId", DataFormat=DataFormat.TwosComplement)]
        public long buddyId { get { return _buddyId; } set { _buddyId = value; } }
    }
}
