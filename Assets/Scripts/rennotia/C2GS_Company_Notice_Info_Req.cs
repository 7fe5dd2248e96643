/*
 * Holds companyId under protobuf-net tag 1 as a 32-bit int, unlike the long used by the company
 * info request. Zero is omitted.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Company_Notice_Info_Req")]
    public class C2GS_Company_Notice_Info_Req
    {
        private int _companyId;
        [ProtoMember(1, IsRequired=false, Name=@"companyId", DataFormat=DataFormat.TwosComplement)]
        public int companyId { get { return _companyId; } set { _companyId = value; } }
    }
}
