/*
 * Defines a protobuf-net message with two optional numbers and a repeated list of nested messages,
 * each carrying one string and four numeric fields. The nested entries go on the wire as
 * length-delimited sub-messages under tag 3, one per item, in list order.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"BI_Chat_Detail")]
    public class BI_Chat_Detail
    {
        private int _chatNum;
        [ProtoMember(1, IsRequired=false, Name=@"chatNum", DataFormat=DataFormat.TwosComplement)]
        public int chatNum { get { return _chatNum; } set { _chatNum = value; } }
        private long _chatRoleId;
        [ProtoMember(2, IsRequired=false, Name=@"chatRoleId", DataFormat=DataFormat.TwosComplement)]
        public long chatRoleId { get { return _chatRoleId; } set { _chatRoleId = value; } }
        /// <summary>
        /// This list is read-only and created up front, and protobuf-net fills it in place during
        /// reading, so code must add to it rather than replace it. An empty list writes no tag 3 at
        /// all.
        /// </summary>
        private readonly List<rennotia.BI_Chat_Detail.BI_Chat_Message> _messages = new List<rennotia.BI_Chat_Detail.BI_Chat_Message>();
        [ProtoMember(3, Name=@"messages", DataFormat=DataFormat.Default)]
        public List<rennotia.BI_Chat_Detail.BI_Chat_Message> messages { get { return _messages; } }

        [Serializable, ProtoContract(Name=@"BI_Chat_Message")]
        public class BI_Chat_Message
        {
            /// <summary>
            /// A null message is skipped when written and reads back as null, not as an empty
            /// string.
            /// </summary>
            private string _message;
            [ProtoMember(1, IsRequired=false, Name=@"message", DataFormat=DataFormat.Default)]
            public string message { get { return _message; } set { _message = value; } }
            private long _sendTime;
            [ProtoMember(2, IsRequired=false, Name=@"sendTime", DataFormat=DataFormat.TwosComplement)]
            public long sendTime { get { return _sendTime; } set { _sendTime = value; } }
            /// <summary>
            /// flashId and the three long fields use plain varint encoding, in which a negative
            /// value takes ten bytes.
            /// </summary>
            private int _flashId;
            [ProtoMember(3, IsRequired=false, Name=@"flashId", DataFormat=DataFormat.TwosComplement)]
            public int flashId { get { return _flashId; } set { _flashId = value; } }
            private long _talkId;
            [ProtoMember(4, IsRequired=false, Name=@"talkId", DataFormat=DataFormat.TwosComplement)]
            public long talkId { get { return _talkId; } set { _talkId = value; } }
            private long _chatId;
            [ProtoMember(5, IsRequired=false, Name=@"chatId", DataFormat=DataFormat.TwosComplement)]
            public long chatId { get { return _chatId; } set { _chatId = value; } }
        }
    }
}
