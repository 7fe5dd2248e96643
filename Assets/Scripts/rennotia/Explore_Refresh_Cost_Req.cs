/*
 * Request carrying one required boolean at tag 1. IsRequired makes protobuf-net write it even when
 * false, so the encoded message is never empty.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Explore_Refresh_Cost_Req")]
    public class Explore_Refresh_Cost_Req
    {
        private bool _isConsumeIngot;
        [ProtoMember(1, IsRequired=true, Name=@"isConsumeIngot", DataFormat=DataFormat.Default)]
        public bool isConsumeIngot { get { return _isConsumeIngot; } set { _isConsumeIngot = value; } }
    }
}
