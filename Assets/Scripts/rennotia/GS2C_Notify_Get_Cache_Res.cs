/*
 * Holds a reply with a required error code, two repeated nested record lists and an optional
 * integer type, decoded by protobuf-net by tag number. The two lists are filled independently.
 * Nothing in this type ties their lengths or their order together.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Notify_Get_Cache_Res")]
    public class GS2C_Notify_Get_Cache_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// A getter-only list created up front, so protobuf-net appends to it. It is empty rather
        /// than null when tag 2 is missing.
        /// </summary>
        private readonly List<rennotia.BI_Chat_Detail> _chatDetail = new List<rennotia.BI_Chat_Detail>();
        [ProtoMember(2, Name=@"chatDetail", DataFormat=DataFormat.Default)]
        public List<rennotia.BI_Chat_Detail> chatDetail { get { return _chatDetail; } }
        private readonly List<rennotia.BI_Chat_Player> _chatPlayer = new List<rennotia.BI_Chat_Player>();
        [ProtoMember(3, Name=@"chatPlayer", DataFormat=DataFormat.Default)]
        public List<rennotia.BI_Chat_Player> chatPlayer { get { return _chatPlayer; } }
        private int _chatType;
        [ProtoMember(4, IsRequired=false, Name=@"chatType", DataFormat=DataFormat.TwosComplement)]
        public int chatType { get { return _chatType; } set { _chatType = value; } }
    }
}
