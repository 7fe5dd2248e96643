/*
 * Flat protobuf-net reply with a required result code followed by six optional ints, including a
 * main skillId and two skill_bak values.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Rank_Info_Res")]
    public class GS2C_Rank_Info_Res
    {
        /// <summary>
        /// The only member written unconditionally; any of the six below that equal 0 are left out.
        /// </summary>
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Plain int; a negative value would take ten bytes as a varint.
        /// </summary>
        private int _currentFeat;
        [ProtoMember(2, IsRequired=false, Name=@"currentFeat", DataFormat=DataFormat.TwosComplement)]
        public int currentFeat { get { return _currentFeat; } set { _currentFeat = value; } }
        /// <summary>
        /// Optional, so a rank of 0 and a missing rank cannot be told apart after decoding.
        /// </summary>
        private int _rank;
        [ProtoMember(3, IsRequired=false, Name=@"rank", DataFormat=DataFormat.TwosComplement)]
        public int rank { get { return _rank; } set { _rank = value; } }
        private int _rankFeat;
        [ProtoMember(4, IsRequired=false, Name=@"rankFeat", DataFormat=DataFormat.TwosComplement)]
        public int rankFeat { get { return _rankFeat; } set { _rankFeat = value; } }
        /// <summary>
        /// skillId, skill_bak_1st and skill_bak_2nd are independent fields 5, 6 and 7; nothing here
        /// links them or checks for duplicates.
        /// </summary>
        private int _skillId;
        [ProtoMember(5, IsRequired=false, Name=@"skillId", DataFormat=DataFormat.TwosComplement)]
        public int skillId { get { return _skillId; } set { _skillId = value; } }
        private int _skill_bak_1st;
        [ProtoMember(6, IsRequired=false, Name=@"skill_bak_1st", DataFormat=DataFormat.TwosComplement)]
        public int skill_bak_1st { get { return _skill_bak_1st; } set { _skill_bak_1st = value; } }
        private int _skill_bak_2nd;
        [ProtoMember(7, IsRequired=false, Name=@"skill_bak_2nd", DataFormat=DataFormat.TwosComplement)]
        public int skill_bak_2nd { get { return _skill_bak_2nd; } set { _skill_bak_2nd = value; } }
    }
}
