/*
 * Protobuf-net message carrying a 64-bit target id (tag 1), text content (tag 2), an integer
 * content type (tag 3) and an isFirstSend flag (tag 4).
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Notify_Add_Req")]
    public class C2GS_Notify_Add_Req
    {
        private long _targetId;
        [ProtoMember(1, IsRequired=false, Name=@"targetId", DataFormat=DataFormat.TwosComplement)]
        public long targetId { get { return _targetId; } set { _targetId = value; } }
        private string _content;
        /// <summary>
        /// Content is a string written as length-prefixed UTF-8; a null value is omitted entirely.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"content", DataFormat=DataFormat.Default)]
        public string content { get { return _content; } set { _content = value; } }
        private int _contentType;
        [ProtoMember(3, IsRequired=false, Name=@"contentType", DataFormat=DataFormat.TwosComplement)]
        public int contentType { get { return _contentType; } set { _contentType = value; } }
        private bool _isFirstSend;
        /// <summary>
        /// Only a true isFirstSend adds bytes; false and unset decode the same.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name=@"isFirstSend", DataFormat=DataFormat.Default)]
        public bool isFirstSend { get { return _isFirstSend; } set { _isFirstSend = value; } }
    }
}
