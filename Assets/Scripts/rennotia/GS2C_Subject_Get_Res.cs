/*
 * Defines a protobuf message with a required errorCode and a repeated list of nested Subject
 * entries at tag 2. Each entry pairs a required subjectId with an optional score.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Subject_Get_Res")]
    public class GS2C_Subject_Get_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Get-only and initialised empty, so subjects is never null. Decoding appends one Subject
        /// per incoming element.
        /// </summary>
        private readonly List<rennotia.GS2C_Subject_Get_Res.Subject> _subjects = new List<rennotia.GS2C_Subject_Get_Res.Subject>();
        [ProtoMember(2, Name=@"subjects", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Subject_Get_Res.Subject> subjects { get { return _subjects; } }

        [Serializable, ProtoContract(Name=@"Subject")]
        public class Subject
        {
            private int _subjectId;
            /// <summary>
            /// Required, so a subjectId of 0 is still written. A score of 0, being optional, is
            /// omitted, so a decoded Subject shows score 0 whenever tag 2 is missing.
            /// </summary>
            [ProtoMember(1, IsRequired=true, Name=@"subjectId", DataFormat=DataFormat.TwosComplement)]
            public int subjectId { get { return _subjectId; } set { _subjectId = value; } }
            private int _score;
            [ProtoMember(2, IsRequired=false, Name=@"score", DataFormat=DataFormat.TwosComplement)]
            public int score { get { return _score; } set { _score = value; } }
        }
    }
}
