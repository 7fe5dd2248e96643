/*
 * Protobuf-net message with one integer chat type at tag 1, encoded as a varint and omitted when
 * it is 0.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Notify_Get_Cache_Req")]
    public class C2GS_Notify_Get_Cache_Req
    {
        private int _chatType;
        [ProtoMember(1, IsRequired=false, Name=@"chatType", DataFormat=DataFormat.TwosComplement)]
        public int chatType { get { return _chatType; } set { _chatType = value; } }
    }
}
