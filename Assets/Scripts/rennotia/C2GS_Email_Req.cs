/*
 * Wraps one optional page integer under protobuf-net tag 1. Page 0 is not written and decodes as
 * 0.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Email_Req")]
    public class C2GS_Email_Req
    {
        private int _page;
        [ProtoMember(1, IsRequired=false, Name=@"page", DataFormat=DataFormat.TwosComplement)]
        public int page { get { return _page; } set { _page = value; } }
    }
}
