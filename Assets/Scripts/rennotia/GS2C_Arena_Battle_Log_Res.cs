/*
 * Response holding a required errorCode and a repeated battleLog list of Battle_Log sub-messages.
 * Unlike Arena_Attacked_Log, every Battle_Log field is optional. An entry whose fields all hold
 * defaults therefore encodes as an empty sub-message, yet it still adds one element to the list on
 * read.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Arena_Battle_Log_Res")]
    public class GS2C_Arena_Battle_Log_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Getter-only and pre-created, so merging into an existing instance appends to the entries
        /// already in the list rather than replacing them.
        /// </summary>
        private readonly List<rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log> _battleLog = new List<rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log>();
        [ProtoMember(2, Name=@"battleLog", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log> battleLog { get { return _battleLog; } }

        [Serializable, ProtoContract(Name=@"Battle_Log")]
        public class Battle_Log
        {
            /// <summary>
            /// Role ids are longs written as TwosComplement varints and omitted when 0.
            /// </summary>
            private long _attackRoleId;
            [ProtoMember(1, IsRequired=false, Name=@"attackRoleId", DataFormat=DataFormat.TwosComplement)]
            public long attackRoleId { get { return _attackRoleId; } set { _attackRoleId = value; } }
            /// <summary>
            /// Names stay null when their tag is absent, so display code has to handle null
            /// strings.
            /// </summary>
            private string _attackName;
            [ProtoMember(2, IsRequired=false, Name=@"attackName", DataFormat=DataFormat.Default)]
            public string attackName { get { return _attackName; } set { _attackName = value; } }
            private long _defenseRoleId;
            [ProtoMember(3, IsRequired=false, Name=@"defenseRoleId", DataFormat=DataFormat.TwosComplement)]
            public long defenseRoleId { get { return _defenseRoleId; } set { _defenseRoleId = value; } }
            private string _defenseName;
            [ProtoMember(4, IsRequired=false, Name=@"defenseName", DataFormat=DataFormat.Default)]
            public string defenseName { get { return _defenseName; } set { _defenseName = value; } }
            /// <summary>
            /// isWinner is a bool omitted when false, so a missing tag reads back as false.
            /// </summary>
            private bool _isWinner;
            [ProtoMember(5, IsRequired=false, Name=@"isWinner", DataFormat=DataFormat.Default)]
            public bool isWinner { get { return _isWinner; } set { _isWinner = value; } }
            private long _battleTime;
            [ProtoMember(6, IsRequired=false, Name=@"battleTime", DataFormat=DataFormat.TwosComplement)]
            public long battleTime { get { return _battleTime; } set { _battleTime = value; } }
            /// <summary>
            /// rankNumLast and rankNumNow occupy tags 7 and 8 here but tags 5 and 6 in
            /// Arena_Attacked_Log, so the two entry types are not wire-compatible.
            /// </summary>
            private int _rankNumLast;
            [ProtoMember(7, IsRequired=false, Name=@"rankNumLast", DataFormat=DataFormat.TwosComplement)]
            public int rankNumLast { get { return _rankNumLast; } set { _rankNumLast = value; } }
            private int _rankNumNow;
            [ProtoMember(8, IsRequired=false, Name=@"rankNumNow", DataFormat=DataFormat.TwosComplement)]
            public int rankNumNow { get { return _rankNumNow; } set { _rankNumNow = value; } }
        }
    }
}
