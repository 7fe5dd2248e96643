namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"BI_Chat_Detail")]
    public class BI_Chat_Detail
    {

        [Serializable, ProtoContract(Name=@"BI_Chat_Message")]
        public class BI_Chat_Message
        {
            private string _message;
            [ProtoMember(1, IsRequired=false, Name=@"message", DataFormat=DataFormat.Default)]
            public string message { get { return _message; } set { _message = value; } }
            private long _sendTime;
            [ProtoMember(2, IsRequired=false, Name=@"sendTime", DataFormat=DataFormat.TwosComplement)]
            public long sendTime { get { return _sendTime; } set { _sendTime = value; } }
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
