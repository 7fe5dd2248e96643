/*
 * Sends a 64-bit roleId, a voteNum count and an isPay flag through protobuf-net under tags 1 to 3.
 * Optional fields are omitted while zero or false. A vote with nonzero roleId and voteNum and
 * isPay false transmits only tags 1 and 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Beauty_Second_Vote_Req")]
    public class C2GS_Beauty_Second_Vote_Req
    {
        private long _roleId;
        [ProtoMember(1, IsRequired=false, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
        public long roleId { get { return _roleId; } set { _roleId = value; } }
        private int _voteNum;
        [ProtoMember(2, IsRequired=false, Name=@"voteNum", DataFormat=DataFormat.TwosComplement)]
        public int voteNum { get { return _voteNum; } set { _voteNum = value; } }
        private bool _isPay;
        [ProtoMember(3, IsRequired=false, Name=@"isPay", DataFormat=DataFormat.Default)]
        public bool isPay { get { return _isPay; } set { _isPay = value; } }
    }
}
