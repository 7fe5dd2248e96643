/*
 * Protobuf-net message with one integer rank at tag 1, sent as a varint; a rank of 0 is not
 * written.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Rank_Promotion_Req")]
    public class C2GS_Rank_Promotion_Req
    {
        private int _rank;
        [ProtoMember(1, IsRequired=false, Name=@"rank", DataFormat=DataFormat.TwosComplement)]
        public int rank { get { return _rank; } set { _rank = value; } }
    }
}
