/*
 * Holds one optional 64-bit emailId under protobuf-net tag 1. A zero emailId is omitted, which
 * leaves an empty encoded message.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Delete_Email_Req")]
    public class C2GS_Delete_Email_Req
    {
        private long _emailId;
        [ProtoMember(1, IsRequired=false, Name=@"emailId", DataFormat=DataFormat.TwosComplement)]
        public long emailId { get { return _emailId; } set { _emailId = value; } }
    }
}
