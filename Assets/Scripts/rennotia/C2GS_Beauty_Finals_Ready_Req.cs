/*
 * Sends a 64-bit roleGirlId and a cloths string through protobuf-net under tags 1 and 2. The
 * string goes out as length-prefixed UTF-8. A null value is skipped and reads back as null.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Beauty_Finals_Ready_Req")]
    public class C2GS_Beauty_Finals_Ready_Req
    {
        private long _roleGirlId;
        [ProtoMember(1, IsRequired=false, Name=@"roleGirlId", DataFormat=DataFormat.TwosComplement)]
        public long roleGirlId { get { return _roleGirlId; } set { _roleGirlId = value; } }
        private string _cloths;
        [ProtoMember(2, IsRequired=false, Name=@"cloths", DataFormat=DataFormat.Default)]
        public string cloths { get { return _cloths; } set { _cloths = value; } }
    }
}
