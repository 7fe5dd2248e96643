/*
 * Holds a reply giving the rare value for one darkSeedID: errorCode on tag 1, then darkSeedID and
 * rare on tags 2 and 3, all plain varint ints.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Dark_Seed_Rare_Res")]
    public class GS2C_Dark_Seed_Rare_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Only errorCode is IsRequired. darkSeedID and rare are optional, so a 0 in either may
        /// mean the field was not sent.
        /// </summary>
        private int _darkSeedID;
        [ProtoMember(2, IsRequired=false, Name=@"darkSeedID", DataFormat=DataFormat.TwosComplement)]
        public int darkSeedID { get { return _darkSeedID; } set { _darkSeedID = value; } }
        private int _rare;
        [ProtoMember(3, IsRequired=false, Name=@"rare", DataFormat=DataFormat.TwosComplement)]
        public int rare { get { return _rare; } set { _rare = value; } }
    }
}
