/*
 * Response describing one arena battle: a required errorCode; ids, names and cloth lists for the
 * attack and defense sides; an ordered list of Battle_Round sub-messages; and result fields. The
 * three lists are getter-only and pre-created, so they are never null, and protobuf-net appends to
 * them while reading. Every member other than errorCode is optional and is omitted on write when
 * it holds 0, false, null or an empty list.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Arena_Battle_Res")]
    public class GS2C_Arena_Battle_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _attackGirlId;
        [ProtoMember(2, IsRequired=false, Name=@"attackGirlId", DataFormat=DataFormat.TwosComplement)]
        public int attackGirlId { get { return _attackGirlId; } set { _attackGirlId = value; } }
        /// <summary>
        /// attackCloth is a repeated int field without IsPacked, so each element is written with
        /// its own tag 3 key rather than as one packed block.
        /// </summary>
        private readonly List<int> _attackCloth = new List<int>();
        [ProtoMember(3, Name=@"attackCloth", DataFormat=DataFormat.TwosComplement)]
        public List<int> attackCloth { get { return _attackCloth; } }
        private long _defenseRoleId;
        [ProtoMember(4, IsRequired=false, Name=@"defenseRoleId", DataFormat=DataFormat.TwosComplement)]
        public long defenseRoleId { get { return _defenseRoleId; } set { _defenseRoleId = value; } }
        private string _defenseRoleName;
        [ProtoMember(5, IsRequired=false, Name=@"defenseRoleName", DataFormat=DataFormat.Default)]
        public string defenseRoleName { get { return _defenseRoleName; } set { _defenseRoleName = value; } }
        private int _defenseGirlId;
        [ProtoMember(6, IsRequired=false, Name=@"defenseGirlId", DataFormat=DataFormat.TwosComplement)]
        public int defenseGirlId { get { return _defenseGirlId; } set { _defenseGirlId = value; } }
        private string _defenseGirlName;
        [ProtoMember(7, IsRequired=false, Name=@"defenseGirlName", DataFormat=DataFormat.Default)]
        public string defenseGirlName { get { return _defenseGirlName; } set { _defenseGirlName = value; } }
        /// <summary>
        /// Same encoding as attackCloth, under tag 8. Nothing here ties the two lists together, so
        /// their lengths may differ.
        /// </summary>
        private readonly List<int> _defenseCloth = new List<int>();
        [ProtoMember(8, Name=@"defenseCloth", DataFormat=DataFormat.TwosComplement)]
        public List<int> defenseCloth { get { return _defenseCloth; } }
        /// <summary>
        /// Typed long. Zero is omitted on write, so an absent field and 0 read back as the same
        /// value.
        /// </summary>
        private long _natureWinner;
        [ProtoMember(9, IsRequired=false, Name=@"natureWinner", DataFormat=DataFormat.TwosComplement)]
        public long natureWinner { get { return _natureWinner; } set { _natureWinner = value; } }
        /// <summary>
        /// Rounds are kept in the order they appear on the wire. Each Battle_Round is a
        /// length-prefixed sub-message under tag 10.
        /// </summary>
        private readonly List<rennotia.GS2C_Arena_Battle_Res.Battle_Round> _rounds = new List<rennotia.GS2C_Arena_Battle_Res.Battle_Round>();
        [ProtoMember(10, Name=@"rounds", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Arena_Battle_Res.Battle_Round> rounds { get { return _rounds; } }
        private bool _isWin;
        [ProtoMember(11, IsRequired=false, Name=@"isWin", DataFormat=DataFormat.Default)]
        public bool isWin { get { return _isWin; } set { _isWin = value; } }
        /// <summary>
        /// rankLast and rankNow are separate fields, and any difference is left to the reader to
        /// compute: for example, rankLast 12 and rankNow 9 give 12 - 9 = 3.
        /// </summary>
        private int _rankLast;
        [ProtoMember(12, IsRequired=false, Name=@"rankLast", DataFormat=DataFormat.TwosComplement)]
        public int rankLast { get { return _rankLast; } set { _rankLast = value; } }
        private int _rankNow;
        [ProtoMember(13, IsRequired=false, Name=@"rankNow", DataFormat=DataFormat.TwosComplement)]
        public int rankNow { get { return _rankNow; } set { _rankNow = value; } }
        private int _rewardContact;
        [ProtoMember(14, IsRequired=false, Name=@"rewardContact", DataFormat=DataFormat.TwosComplement)]
        public int rewardContact { get { return _rewardContact; } set { _rewardContact = value; } }

        /// <summary>
        /// All seven round fields are optional ints. A round with every value 0 is written as an
        /// empty sub-message, yet it still adds an entry to rounds on read.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Battle_Round")]
        public class Battle_Round
        {
            private int _roundType;
            [ProtoMember(1, IsRequired=false, Name=@"roundType", DataFormat=DataFormat.TwosComplement)]
            public int roundType { get { return _roundType; } set { _roundType = value; } }
            /// <summary>
            /// Scores are TwosComplement ints. A negative score is written as ten bytes, and a
            /// score of 0 is not written at all.
            /// </summary>
            private int _attackScore;
            [ProtoMember(2, IsRequired=false, Name=@"attackScore", DataFormat=DataFormat.TwosComplement)]
            public int attackScore { get { return _attackScore; } set { _attackScore = value; } }
            private int _defenseScore;
            [ProtoMember(3, IsRequired=false, Name=@"defenseScore", DataFormat=DataFormat.TwosComplement)]
            public int defenseScore { get { return _defenseScore; } set { _defenseScore = value; } }
            /// <summary>
            /// bodyPart1 and bodyPart2 are plain ints; this contract neither limits their range nor
            /// gives their values a meaning.
            /// </summary>
            private int _bodyPart1;
            [ProtoMember(4, IsRequired=false, Name=@"bodyPart1", DataFormat=DataFormat.TwosComplement)]
            public int bodyPart1 { get { return _bodyPart1; } set { _bodyPart1 = value; } }
            private int _bodyPart2;
            [ProtoMember(5, IsRequired=false, Name=@"bodyPart2", DataFormat=DataFormat.TwosComplement)]
            public int bodyPart2 { get { return _bodyPart2; } set { _bodyPart2 = value; } }
            private int _attackNature;
            [ProtoMember(6, IsRequired=false, Name=@"attackNature", DataFormat=DataFormat.TwosComplement)]
            public int attackNature { get { return _attackNature; } set { _attackNature = value; } }
            private int _defenseNature;
            [ProtoMember(7, IsRequired=false, Name=@"defenseNature", DataFormat=DataFormat.TwosComplement)]
            public int defenseNature { get { return _defenseNature; } set { _defenseNature = value; } }
        }
    }
}
