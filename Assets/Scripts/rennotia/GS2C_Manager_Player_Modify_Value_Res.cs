/*
 * Carries a reply with a required errorCode and ten optional integer fields under tags 2 to 11.
 * Each optional field equal to zero is left off the wire, so a reader cannot tell a zero from a
 * field that was never sent, and any code applying these values has to decide how to treat zero.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Manager_Player_Modify_Value_Res")]
    public class GS2C_Manager_Player_Modify_Value_Res
    {
        /// <summary>
        /// Required and written even when zero, so at least two bytes, a key and a value, reach the
        /// wire for this reply.
        /// </summary>
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Example: with ingot 0 and money 150, only tag 3 is written among these two, as the bytes
        /// 0x18 0x96 0x01, next to the errorCode.
        /// </summary>
        private int _ingot;
        [ProtoMember(2, IsRequired=false, Name=@"ingot", DataFormat=DataFormat.TwosComplement)]
        public int ingot { get { return _ingot; } set { _ingot = value; } }
        private int _money;
        [ProtoMember(3, IsRequired=false, Name=@"money", DataFormat=DataFormat.TwosComplement)]
        public int money { get { return _money; } set { _money = value; } }
        private int _oil;
        [ProtoMember(4, IsRequired=false, Name=@"oil", DataFormat=DataFormat.TwosComplement)]
        public int oil { get { return _oil; } set { _oil = value; } }
        private int _rank;
        [ProtoMember(5, IsRequired=false, Name=@"rank", DataFormat=DataFormat.TwosComplement)]
        public int rank { get { return _rank; } set { _rank = value; } }
        private int _rankMaxFeat;
        [ProtoMember(6, IsRequired=false, Name=@"rankMaxFeat", DataFormat=DataFormat.TwosComplement)]
        public int rankMaxFeat { get { return _rankMaxFeat; } set { _rankMaxFeat = value; } }
        private int _feat;
        [ProtoMember(7, IsRequired=false, Name=@"feat", DataFormat=DataFormat.TwosComplement)]
        public int feat { get { return _feat; } set { _feat = value; } }
        private int _maxLife;
        [ProtoMember(8, IsRequired=false, Name=@"maxLife", DataFormat=DataFormat.TwosComplement)]
        public int maxLife { get { return _maxLife; } set { _maxLife = value; } }
        private int _chivalrous;
        [ProtoMember(9, IsRequired=false, Name=@"chivalrous", DataFormat=DataFormat.TwosComplement)]
        public int chivalrous { get { return _chivalrous; } set { _chivalrous = value; } }
        private int _command;
        /// <summary>
        /// Tags up to 15 take a single key byte, and all eleven tags in this type stay within that
        /// range.
        /// </summary>
        [ProtoMember(10, IsRequired=false, Name=@"command", DataFormat=DataFormat.TwosComplement)]
        public int command { get { return _command; } set { _command = value; } }
        private int _intelligence;
        [ProtoMember(11, IsRequired=false, Name=@"intelligence", DataFormat=DataFormat.TwosComplement)]
        public int intelligence { get { return _intelligence; } set { _intelligence = value; } }
    }
}
