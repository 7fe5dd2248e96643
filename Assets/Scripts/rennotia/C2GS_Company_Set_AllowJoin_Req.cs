/*
 * Carries one optional isAllowJoin flag under protobuf-net tag 1. False is not written, so a
 * request holding false encodes as zero bytes.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Company_Set_AllowJoin_Req")]
    public class C2GS_Company_Set_AllowJoin_Req
    {
        private bool _isAllowJoin;
        [ProtoMember(1, IsRequired=false, Name=@"isAllowJoin", DataFormat=DataFormat.Default)]
        public bool isAllowJoin { get { return _isAllowJoin; } set { _isAllowJoin = value; } }
    }
}
