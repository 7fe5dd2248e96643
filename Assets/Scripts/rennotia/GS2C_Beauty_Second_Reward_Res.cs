/*
 * Defines a protobuf-net contract for a server-to-client reward reply. It has three required ints
 * that are always sent, followed by optional ints, a long and two strings that are dropped from
 * the wire when they hold their default. The message is flat, with no nested types or lists, so a
 * reader only ever sees scalar values. Any optional field the sender left at zero comes back as
 * zero.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Beauty_Second_Reward_Res")]
    public class GS2C_Beauty_Second_Reward_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _contestNumber;
        [ProtoMember(2, IsRequired=true, Name=@"contestNumber", DataFormat=DataFormat.TwosComplement)]
        public int contestNumber { get { return _contestNumber; } set { _contestNumber = value; } }
        private int _rewardType;
        [ProtoMember(3, IsRequired=true, Name=@"rewardType", DataFormat=DataFormat.TwosComplement)]
        public int rewardType { get { return _rewardType; } set { _rewardType = value; } }
        /// <summary>
        /// This int property is unrelated to the nested rank class of GS2C_Beauty_Second_Rank_Res.
        /// Each contract is resolved by its own type, not by member name.
        /// </summary>
        private int _rank;
        [ProtoMember(4, IsRequired=false, Name=@"rank", DataFormat=DataFormat.TwosComplement)]
        public int rank { get { return _rank; } set { _rank = value; } }
        private string _girlName;
        [ProtoMember(5, IsRequired=false, Name=@"girlName", DataFormat=DataFormat.Default)]
        public string girlName { get { return _girlName; } set { _girlName = value; } }
        private int _girlId;
        [ProtoMember(6, IsRequired=false, Name=@"girlId", DataFormat=DataFormat.TwosComplement)]
        public int girlId { get { return _girlId; } set { _girlId = value; } }
        private int _auditionNum;
        [ProtoMember(7, IsRequired=false, Name=@"auditionNum", DataFormat=DataFormat.TwosComplement)]
        public int auditionNum { get { return _auditionNum; } set { _auditionNum = value; } }
        private int _score;
        [ProtoMember(8, IsRequired=false, Name=@"score", DataFormat=DataFormat.TwosComplement)]
        public int score { get { return _score; } set { _score = value; } }
        private int _rewardIngot;
        /// <summary>
        /// Optional: when the sender writes 0 nothing goes on the wire, so a reader cannot tell an
        /// explicit zero from a missing value.
        /// </summary>
        [ProtoMember(9, IsRequired=false, Name=@"rewardIngot", DataFormat=DataFormat.TwosComplement)]
        public int rewardIngot { get { return _rewardIngot; } set { _rewardIngot = value; } }
        private int _rewardMoney;
        [ProtoMember(10, IsRequired=false, Name=@"rewardMoney", DataFormat=DataFormat.TwosComplement)]
        public int rewardMoney { get { return _rewardMoney; } set { _rewardMoney = value; } }
        private int _popularityNum;
        [ProtoMember(11, IsRequired=false, Name=@"popularityNum", DataFormat=DataFormat.TwosComplement)]
        public int popularityNum { get { return _popularityNum; } set { _popularityNum = value; } }
        private long _voteRoleId;
        /// <summary>
        /// A long on the wire, so values above int.MaxValue survive. A 0 here is not written.
        /// </summary>
        [ProtoMember(12, IsRequired=false, Name=@"voteRoleId", DataFormat=DataFormat.TwosComplement)]
        public long voteRoleId { get { return _voteRoleId; } set { _voteRoleId = value; } }
        private string _voteRoleName;
        /// <summary>
        /// Length-prefixed UTF-8 string. A null value is left off the wire and stays null when
        /// read.
        /// </summary>
        [ProtoMember(13, IsRequired=false, Name=@"voteRoleName", DataFormat=DataFormat.Default)]
        public string voteRoleName { get { return _voteRoleName; } set { _voteRoleName = value; } }
        private int _totalVoteGirl;
        [ProtoMember(14, IsRequired=false, Name=@"totalVoteGirl", DataFormat=DataFormat.TwosComplement)]
        public int totalVoteGirl { get { return _totalVoteGirl; } set { _totalVoteGirl = value; } }
        private int _totalJackpotNum;
        /// <summary>
        /// Tag 15 is the highest tag whose key still fits in one byte, since (15 &lt;&lt; 3) | 7 =
        /// 127. A new field at tag 16 or above would cost two bytes of key per value.
        /// </summary>
        [ProtoMember(15, IsRequired=false, Name=@"totalJackpotNum", DataFormat=DataFormat.TwosComplement)]
        public int totalJackpotNum { get { return _totalJackpotNum; } set { _totalJackpotNum = value; } }
    }
}
