/*
 * Protobuf-net message with a single isRefresh flag at tag 1; only a true value adds bytes to the
 * payload.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Magazine_Shop_Req")]
    public class C2GS_Magazine_Shop_Req
    {
        private bool _isRefresh;
        [ProtoMember(1, IsRequired=false, Name=@"isRefresh", DataFormat=DataFormat.Default)]
        public bool isRefresh { get { return _isRefresh; } set { _isRefresh = value; } }
    }
}
