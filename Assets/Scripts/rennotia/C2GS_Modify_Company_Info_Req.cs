/*
 * Protobuf-net message with an integer modify type at tag 1 and a text content at tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Modify_Company_Info_Req")]
    public class C2GS_Modify_Company_Info_Req
    {
        private int _modifyType;
        [ProtoMember(1, IsRequired=false, Name=@"modifyType", DataFormat=DataFormat.TwosComplement)]
        public int modifyType { get { return _modifyType; } set { _modifyType = value; } }
        private string _content;
        /// <summary>
        /// A null content is left out of the payload; strings are written as length-prefixed UTF-8.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"content", DataFormat=DataFormat.Default)]
        public string content { get { return _content; } set { _content = value; } }
    }
}
