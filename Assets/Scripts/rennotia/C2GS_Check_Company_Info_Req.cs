/*
 * Wraps one optional 64-bit companyId under protobuf-net tag 1. A value of 0 is omitted, and the
 * encoded message is then empty.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Check_Company_Info_Req")]
    public class C2GS_Check_Company_Info_Req
    {
        private long _companyId;
        [ProtoMember(1, IsRequired=false, Name=@"companyId", DataFormat=DataFormat.TwosComplement)]
        public long companyId { get { return _companyId; } set { _companyId = value; } }
    }
}
