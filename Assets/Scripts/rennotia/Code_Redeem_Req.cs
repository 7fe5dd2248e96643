/*
 * Request contract with one optional string at tag 1. A null value produces an empty message.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Code_Redeem_Req")]
    public class Code_Redeem_Req
    {
        private string _code;
        [ProtoMember(1, IsRequired=false, Name=@"code", DataFormat=DataFormat.Default)]
        public string code { get { return _code; } set { _code = value; } }
    }
}
