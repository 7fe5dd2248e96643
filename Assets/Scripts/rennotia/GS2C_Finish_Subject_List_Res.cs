/*
 * Returns the finished subjects as errorCode plus a repeated subjects field. Each element is a
 * nested PlayerSubject that wraps a single subjectId.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Finish_Subject_List_Res")]
    public class GS2C_Finish_Subject_List_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Elements are added in wire order. Nothing removes duplicate subjectIds, and a reply with
        /// no subjects gives an empty list.
        /// </summary>
        private readonly List<rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject> _subjects = new List<rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject>();
        [ProtoMember(2, Name=@"subjects", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject> subjects { get { return _subjects; } }

        [Serializable, ProtoContract(Name=@"PlayerSubject")]
        public class PlayerSubject
        {
            /// <summary>
            /// subjectId is IsRequired, so a subject with id 0 still writes tag 1.
            /// </summary>
            private int _subjectId;
            [ProtoMember(1, IsRequired=true, Name=@"subjectId", DataFormat=DataFormat.TwosComplement)]
            public int subjectId { get { return _subjectId; } set { _subjectId = value; } }
        }
    }
}
