/*
 * Pairs darkSeedId under tag 1 with a rare integer under tag 2, both optional protobuf-net fields.
 * A rare of 0 is not written and reads back as 0.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Dark_Seed_Rare_Req")]
    public class C2GS_Dark_Seed_Rare_Req
    {
        private int _darkSeedId;
        [ProtoMember(1, IsRequired=false, Name=@"darkSeedId", DataFormat=DataFormat.TwosComplement)]
        public int darkSeedId { get { return _darkSeedId; } set { _darkSeedId = value; } }
        private int _rare;
        [ProtoMember(2, IsRequired=false, Name=@"rare", DataFormat=DataFormat.TwosComplement)]
        public int rare { get { return _rare; } set { _rare = value; } }
    }
}
