/*
 * Request contract holding one optional string as protobuf field 1. When the string is null
 * nothing is written, so the message is empty.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2LS_Channel_Verify_Qihoo_Req")]
    public class C2LS_Channel_Verify_Qihoo_Req
    {
        private string _accessToken;
        [ProtoMember(1, IsRequired=false, Name=@"accessToken", DataFormat=DataFormat.Default)]
        public string accessToken { get { return _accessToken; } set { _accessToken = value; } }
    }
}
