/*
 * Wraps a list of Player_Apply_Info entries, defined here as a nested contract, behind a required
 * errorCode. Each entry is a separate length-prefixed message at tag 2, and all four of its fields
 * are marked required.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Get_Company_Apply_Res")]
    public class GS2C_Get_Company_Apply_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// The list is readonly and never null; decoding appends entries to it, so reusing an
        /// instance mixes old and new entries.
        /// </summary>
        private readonly List<rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info> _applyInfo = new List<rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info>();
        [ProtoMember(2, Name=@"applyInfo", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info> applyInfo { get { return _applyInfo; } }

        /// <summary>
        /// Tags in this nested contract restart at 1 and are independent of the outer message's
        /// tags.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Player_Apply_Info")]
        public class Player_Apply_Info
        {
            private long _playerId;
            [ProtoMember(1, IsRequired=true, Name=@"playerId", DataFormat=DataFormat.TwosComplement)]
            public long playerId { get { return _playerId; } set { _playerId = value; } }
            /// <summary>
            /// Strings are written as length-prefixed UTF-8; a string field never given a value
            /// stays null in the object.
            /// </summary>
            private string _playerName;
            [ProtoMember(2, IsRequired=true, Name=@"playerName", DataFormat=DataFormat.Default)]
            public string playerName { get { return _playerName; } set { _playerName = value; } }
            private int _playerRank;
            [ProtoMember(3, IsRequired=true, Name=@"playerRank", DataFormat=DataFormat.TwosComplement)]
            public int playerRank { get { return _playerRank; } set { _playerRank = value; } }
            private string _playerAvatar;
            [ProtoMember(4, IsRequired=true, Name=@"playerAvatar", DataFormat=DataFormat.Default)]
            public string playerAvatar { get { return _playerAvatar; } set { _playerAvatar = value; } }
        }
    }
}
