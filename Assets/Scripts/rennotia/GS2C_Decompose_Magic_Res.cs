/*
 * Describes the reply to a decompose request for one magic: errorCode, then magicId, magicLv and
 * magicRank on tags 2 to 4.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Decompose_Magic_Res")]
    public class GS2C_Decompose_Magic_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// The three magic fields are optional, so any that the server leaves out read back as 0. A
        /// reader cannot tell an omitted field from a real 0.
        /// </summary>
        private int _magicId;
        [ProtoMember(2, IsRequired=false, Name=@"magicId", DataFormat=DataFormat.TwosComplement)]
        public int magicId { get { return _magicId; } set { _magicId = value; } }
        private int _magicLv;
        [ProtoMember(3, IsRequired=false, Name=@"magicLv", DataFormat=DataFormat.TwosComplement)]
        public int magicLv { get { return _magicLv; } set { _magicLv = value; } }
        private int _magicRank;
        [ProtoMember(4, IsRequired=false, Name=@"magicRank", DataFormat=DataFormat.TwosComplement)]
        public int magicRank { get { return _magicRank; } set { _magicRank = value; } }
    }
}
