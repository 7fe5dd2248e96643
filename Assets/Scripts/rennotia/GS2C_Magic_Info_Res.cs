/*
 * Maps a reply holding a required errorCode, two separate lists of Magic_Slot entries and a list
 * of owned magic records defined by the nested Own_Magic type. protobuf-net decodes each repeated
 * tag into its own list, so the two slot lists stay apart even though they share an element type.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Magic_Info_Res")]
    public class GS2C_Magic_Info_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private readonly List<rennotia.Magic_Slot> _magicSlot = new List<rennotia.Magic_Slot>();
        [ProtoMember(2, Name=@"magicSlot", DataFormat=DataFormat.Default)]
        public List<rennotia.Magic_Slot> magicSlot { get { return _magicSlot; } }
        /// <summary>
        /// Same element type as magicSlot but under tag 3, so entries can be told apart only by the
        /// list they land in.
        /// </summary>
        private readonly List<rennotia.Magic_Slot> _pvpMagicSlot = new List<rennotia.Magic_Slot>();
        [ProtoMember(3, Name=@"pvpMagicSlot", DataFormat=DataFormat.Default)]
        public List<rennotia.Magic_Slot> pvpMagicSlot { get { return _pvpMagicSlot; } }
        private readonly List<rennotia.GS2C_Magic_Info_Res.Own_Magic> _ownMagic = new List<rennotia.GS2C_Magic_Info_Res.Own_Magic>();
        [ProtoMember(4, Name=@"ownMagic", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Magic_Info_Res.Own_Magic> ownMagic { get { return _ownMagic; } }

        /// <summary>
        /// Each entry has three required integers, so all three are written even when zero.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Own_Magic")]
        public class Own_Magic
        {
            private int _magicId;
            [ProtoMember(1, IsRequired=true, Name=@"magicId", DataFormat=DataFormat.TwosComplement)]
            public int magicId { get { return _magicId; } set { _magicId = value; } }
            private int _magicLv;
            [ProtoMember(2, IsRequired=true, Name=@"magicLv", DataFormat=DataFormat.TwosComplement)]
            public int magicLv { get { return _magicLv; } set { _magicLv = value; } }
            private int _magicRank;
            [ProtoMember(3, IsRequired=true, Name=@"magicRank", DataFormat=DataFormat.TwosComplement)]
            public int magicRank { get { return _magicRank; } set { _magicRank = value; } }
        }
    }
}
