/*
 * Result of the fourth stage: a required errorCode and contestNumber, then an optional rank, girl
 * name and id, score, two reward amounts and a repeated list of contestants. The optional ints are
 * skipped when they are 0, so a zero rank or reward reads the same as one not sent. Only errorCode
 * and contestNumber are certain to be on the wire.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Beauty_Fouth_Stage_Res")]
    public class GS2C_Beauty_Fouth_Stage_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _contestNumber;
        [ProtoMember(2, IsRequired=true, Name=@"contestNumber", DataFormat=DataFormat.TwosComplement)]
        public int contestNumber { get { return _contestNumber; } set { _contestNumber = value; } }
        /// <summary>
        /// rank is optional; a reader gets 0 both when the server sent 0 and when it sent nothing.
        /// </summary>
        private int _rank;
        [ProtoMember(3, IsRequired=false, Name=@"rank", DataFormat=DataFormat.TwosComplement)]
        public int rank { get { return _rank; } set { _rank = value; } }
        private string _girlName;
        [ProtoMember(4, IsRequired=false, Name=@"girlName", DataFormat=DataFormat.Default)]
        public string girlName { get { return _girlName; } set { _girlName = value; } }
        private int _girlId;
        [ProtoMember(5, IsRequired=false, Name=@"girlId", DataFormat=DataFormat.TwosComplement)]
        public int girlId { get { return _girlId; } set { _girlId = value; } }
        private int _score;
        [ProtoMember(6, IsRequired=false, Name=@"score", DataFormat=DataFormat.TwosComplement)]
        public int score { get { return _score; } set { _score = value; } }
        /// <summary>
        /// rewardIngot and rewardMoney are separate fields 7 and 8; each defaults to 0 and is
        /// omitted when 0.
        /// </summary>
        private int _rewardIngot;
        [ProtoMember(7, IsRequired=false, Name=@"rewardIngot", DataFormat=DataFormat.TwosComplement)]
        public int rewardIngot { get { return _rewardIngot; } set { _rewardIngot = value; } }
        private int _rewardMoney;
        [ProtoMember(8, IsRequired=false, Name=@"rewardMoney", DataFormat=DataFormat.TwosComplement)]
        public int rewardMoney { get { return _rewardMoney; } set { _rewardMoney = value; } }
        /// <summary>
        /// Repeated Beauty_Contestant messages, the same element type as the billboard show winners
        /// list; filled in wire order and empty when none are sent.
        /// </summary>
        private readonly List<rennotia.Beauty_Contestant> _contestants = new List<rennotia.Beauty_Contestant>();
        [ProtoMember(9, Name=@"contestants", DataFormat=DataFormat.Default)]
        public List<rennotia.Beauty_Contestant> contestants { get { return _contestants; } }
    }
}
