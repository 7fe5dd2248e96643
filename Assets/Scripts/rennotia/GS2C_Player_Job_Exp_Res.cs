/*
 * Holds a reply with a required error code and a repeated nested record at tag 2. Each record
 * carries four required integers, which protobuf-net decodes by tag number.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Player_Job_Exp_Res")]
    public class GS2C_Player_Job_Exp_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// A getter-only list filled by protobuf-net in wire order. It is empty, not null, when tag
        /// 2 is absent.
        /// </summary>
        private readonly List<rennotia.GS2C_Player_Job_Exp_Res.Job_Exp> _job_exp = new List<rennotia.GS2C_Player_Job_Exp_Res.Job_Exp>();
        [ProtoMember(2, Name=@"job_exp", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Player_Job_Exp_Res.Job_Exp> job_exp { get { return _job_exp; } }

        [Serializable, ProtoContract(Name=@"Job_Exp")]
        public class Job_Exp
        {
            /// <summary>
            /// All four fields are required, so each is written even when 0, and every record on
            /// the wire carries tags 1 to 4.
            /// </summary>
            private int _type;
            [ProtoMember(1, IsRequired=true, Name=@"type", DataFormat=DataFormat.TwosComplement)]
            public int type { get { return _type; } set { _type = value; } }
            /// <summary>
            /// Stored as plain ints side by side. This type does not compare exp with maxExp or
            /// clamp it, so decoded values are kept exactly as sent.
            /// </summary>
            private int _exp;
            [ProtoMember(2, IsRequired=true, Name=@"exp", DataFormat=DataFormat.TwosComplement)]
            public int exp { get { return _exp; } set { _exp = value; } }
            private int _maxExp;
            [ProtoMember(3, IsRequired=true, Name=@"maxExp", DataFormat=DataFormat.TwosComplement)]
            public int maxExp { get { return _maxExp; } set { _maxExp = value; } }
            private int _lv;
            [ProtoMember(4, IsRequired=true, Name=@"lv", DataFormat=DataFormat.TwosComplement)]
            public int lv { get { return _lv; } set { _lv = value; } }
        }
    }
}
