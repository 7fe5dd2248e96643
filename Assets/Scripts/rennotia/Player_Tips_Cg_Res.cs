/*
 * Holds a server reply made of an error code, a type number and a list of TipsCg records; each
 * record pairs two ids with a creation time kept as text.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Player_Tips_Cg_Res")]
    public class Player_Tips_Cg_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _type;
        [ProtoMember(2, IsRequired=true, Name=@"type", DataFormat=DataFormat.TwosComplement)]
        public int type { get { return _type; } set { _type = value; } }
        /// <summary>
        /// Read-only list: each incoming tag-3 entry is appended as one TipsCg, so the list is
        /// never null and is empty when none arrive.
        /// </summary>
        private readonly List<rennotia.Player_Tips_Cg_Res.TipsCg> _tipsCg = new List<rennotia.Player_Tips_Cg_Res.TipsCg>();
        [ProtoMember(3, Name=@"tipsCg", DataFormat=DataFormat.Default)]
        public List<rennotia.Player_Tips_Cg_Res.TipsCg> tipsCg { get { return _tipsCg; } }

        [Serializable, ProtoContract(Name=@"TipsCg")]
        public class TipsCg
        {
            private int _TipsType;
            [ProtoMember(1, IsRequired=true, Name=@"TipsType", DataFormat=DataFormat.TwosComplement)]
            public int TipsType { get { return _TipsType; } set { _TipsType = value; } }
            private int _TipsId;
            [ProtoMember(2, IsRequired=true, Name=@"TipsId", DataFormat=DataFormat.TwosComplement)]
            public int TipsId { get { return _TipsId; } set { _TipsId = value; } }
            /// <summary>
            /// The time travels as a string, so any parsing into a date happens outside this class;
            /// being required, it is written on every record.
            /// </summary>
            private string _CreateTime;
            [ProtoMember(3, IsRequired=true, Name=@"CreateTime", DataFormat=DataFormat.Default)]
            public string CreateTime { get { return _CreateTime; } set { _CreateTime = value; } }
        }
    }
}
