/*
 * Response carrying a required errorCode and a repeated list of Arena_Attacked_Log entries, each a
 * nested message with a required battleLogID and seven optional fields. The list is created once
 * and exposed without a setter. protobuf-net fills it by adding each entry it reads, so entries
 * appear in the order the sender wrote them.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Arena_Attacked_Log_Res")]
    public class GS2C_Arena_Attacked_Log_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Readonly and never null, so callers can iterate it even when the message had no entries.
        /// An empty list writes nothing at tag 2.
        /// </summary>
        private readonly List<rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log> _arenaAttackedLog = new List<rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log>();
        [ProtoMember(2, Name=@"arenaAttackedLog", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log> arenaAttackedLog { get { return _arenaAttackedLog; } }

        /// <summary>
        /// Each entry is written as a length-prefixed sub-message under tag 2 of the outer message.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Arena_Attacked_Log")]
        public class Arena_Attacked_Log
        {
            private int _battleLogID;
            [ProtoMember(1, IsRequired=true, Name=@"battleLogID", DataFormat=DataFormat.TwosComplement)]
            public int battleLogID { get { return _battleLogID; } set { _battleLogID = value; } }
            private string _admiralName;
            [ProtoMember(2, IsRequired=false, Name=@"admiralName", DataFormat=DataFormat.Default)]
            public string admiralName { get { return _admiralName; } set { _admiralName = value; } }
            private bool _isWinner;
            [ProtoMember(3, IsRequired=false, Name=@"isWinner", DataFormat=DataFormat.Default)]
            public bool isWinner { get { return _isWinner; } set { _isWinner = value; } }
            /// <summary>
            /// battleTime is a long, encoded as a TwosComplement varint. This contract does not fix
            /// its unit.
            /// </summary>
            private long _battleTime;
            [ProtoMember(4, IsRequired=false, Name=@"battleTime", DataFormat=DataFormat.TwosComplement)]
            public long battleTime { get { return _battleTime; } set { _battleTime = value; } }
            private int _rankNumLast;
            [ProtoMember(5, IsRequired=false, Name=@"rankNumLast", DataFormat=DataFormat.TwosComplement)]
            public int rankNumLast { get { return _rankNumLast; } set { _rankNumLast = value; } }
            private int _rankNumNow;
            [ProtoMember(6, IsRequired=false, Name=@"rankNumNow", DataFormat=DataFormat.TwosComplement)]
            public int rankNumNow { get { return _rankNumNow; } set { _rankNumNow = value; } }
            /// <summary>
            /// rankChange is sent as its own field rather than derived from rankNumLast and
            /// rankNumNow here. A negative value takes ten bytes on the wire.
            /// </summary>
            private int _rankChange;
            [ProtoMember(7, IsRequired=false, Name=@"rankChange", DataFormat=DataFormat.TwosComplement)]
            public int rankChange { get { return _rankChange; } set { _rankChange = value; } }
            private int _deviceModel;
            [ProtoMember(8, IsRequired=false, Name=@"deviceModel", DataFormat=DataFormat.TwosComplement)]
            public int deviceModel { get { return _deviceModel; } set { _deviceModel = value; } }
        }
    }
}
