/*
 * Holds a required errorCode and a repeated Get_Chat_Detail list at tag 2, each item a nested
 * length-prefixed message.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Get_Chat_List_Res")]
    public class GS2C_Get_Chat_List_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Created empty with the object; protobuf-net appends decoded chat entries, so a message
        /// with no entries yields Count 0, not null.
        /// </summary>
        private readonly List<rennotia.Get_Chat_Detail> _chatDetail = new List<rennotia.Get_Chat_Detail>();
        [ProtoMember(2, Name=@"chatDetail", DataFormat=DataFormat.Default)]
        public List<rennotia.Get_Chat_Detail> chatDetail { get { return _chatDetail; } }
    }
}
