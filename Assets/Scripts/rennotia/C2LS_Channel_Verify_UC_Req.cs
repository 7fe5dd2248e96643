/*
 * Request contract with a single optional string at tag 1. A null value is omitted, and a missing
 * field deserializes to null.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2LS_Channel_Verify_UC_Req")]
    public class C2LS_Channel_Verify_UC_Req
    {
        private string _sid;
        [ProtoMember(1, IsRequired=false, Name=@"sid", DataFormat=DataFormat.Default)]
        public string sid { get { return _sid; } set { _sid = value; } }
    }
}
