/*
 * Defines a protobuf-net contract for a server-to-client vote reply. It has one required int
 * followed by optional ints and strings, all flat scalars with tags 1 through 8.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Beauty_Second_Vote_Res")]
    public class GS2C_Beauty_Second_Vote_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _payMoney;
        /// <summary>
        /// Optional int: 0 is not written, so the reader sees 0 both when nothing was sent and when
        /// the sender sent zero.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"payMoney", DataFormat=DataFormat.TwosComplement)]
        public int payMoney { get { return _payMoney; } set { _payMoney = value; } }
        private int _reward;
        [ProtoMember(3, IsRequired=false, Name=@"reward", DataFormat=DataFormat.TwosComplement)]
        public int reward { get { return _reward; } set { _reward = value; } }
        private string _roleName;
        /// <summary>
        /// Strings go out as length-prefixed UTF-8 and are skipped when null.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name=@"roleName", DataFormat=DataFormat.Default)]
        public string roleName { get { return _roleName; } set { _roleName = value; } }
        private int _targetNewRank;
        /// <summary>
        /// TwosComplement varint: a negative number costs ten bytes, while positive numbers below
        /// 128 take one byte.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name=@"targetNewRank", DataFormat=DataFormat.TwosComplement)]
        public int targetNewRank { get { return _targetNewRank; } set { _targetNewRank = value; } }
        private int _targetNewTickets;
        [ProtoMember(6, IsRequired=false, Name=@"targetNewTickets", DataFormat=DataFormat.TwosComplement)]
        public int targetNewTickets { get { return _targetNewTickets; } set { _targetNewTickets = value; } }
        private string _girlName;
        [ProtoMember(7, IsRequired=false, Name=@"girlName", DataFormat=DataFormat.Default)]
        public string girlName { get { return _girlName; } set { _girlName = value; } }
        private int _remainVotingNum;
        /// <summary>
        /// This shares a name with a field of GS2C_Beauty_Second_Rank_Res but lives in a separate
        /// contract, and its tag number only has meaning within this message.
        /// </summary>
        [ProtoMember(8, IsRequired=false, Name=@"remainVotingNum", DataFormat=DataFormat.TwosComplement)]
        public int remainVotingNum { get { return _remainVotingNum; } set { _remainVotingNum = value; } }
    }
}
