/*
 * Record with five required fields at tags 1 to 5 and a repeated Attachments list at tag 6. The
 * scalar fields are written every time, including a false haveRead, while the list writes nothing
 * when it is empty.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Emails")]
    public class Emails
    {
        private long _email_Id;
        [ProtoMember(1, IsRequired=true, Name=@"email_Id", DataFormat=DataFormat.TwosComplement)]
        public long email_Id { get { return _email_Id; } set { _email_Id = value; } }
        private string _title;
        [ProtoMember(2, IsRequired=true, Name=@"title", DataFormat=DataFormat.Default)]
        public string title { get { return _title; } set { _title = value; } }
        private string _contents;
        [ProtoMember(3, IsRequired=true, Name=@"contents", DataFormat=DataFormat.Default)]
        public string contents { get { return _contents; } set { _contents = value; } }
        private long _time;
        /// <summary>
        /// The time is a long varint, so a value such as 1,000,000,000 takes five bytes.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name=@"time", DataFormat=DataFormat.TwosComplement)]
        public long time { get { return _time; } set { _time = value; } }
        private bool _haveRead;
        [ProtoMember(5, IsRequired=true, Name=@"haveRead", DataFormat=DataFormat.Default)]
        public bool haveRead { get { return _haveRead; } set { _haveRead = value; } }
        /// <summary>
        /// The deserializer fills this getter-only list in place, so decoding repeatedly into one
        /// instance appends entries rather than replacing them.
        /// </summary>
        private readonly List<rennotia.Attachments> _attachments = new List<rennotia.Attachments>();
        [ProtoMember(6, Name=@"attachments", DataFormat=DataFormat.Default)]
        public List<rennotia.Attachments> attachments { get { return _attachments; } }
    }
}
