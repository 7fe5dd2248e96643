/*
 * Sends three optional integers through protobuf-net, darkSeedId, itemId and itemNum, under tags 1
 * to 3. Zero values are omitted, so darkSeedId 7, itemId 0 and itemNum 5 writes only tags 1 and 3.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Dark_Seed_AddExp_Req")]
    public class C2GS_Dark_Seed_AddExp_Req
    {
        private int _darkSeedId;
        [ProtoMember(1, IsRequired=false, Name=@"darkSeedId", DataFormat=DataFormat.TwosComplement)]
        public int darkSeedId { get { return _darkSeedId; } set { _darkSeedId = value; } }
        private int _itemId;
        [ProtoMember(2, IsRequired=false, Name=@"itemId", DataFormat=DataFormat.TwosComplement)]
        public int itemId { get { return _itemId; } set { _itemId = value; } }
        private int _itemNum;
        [ProtoMember(3, IsRequired=false, Name=@"itemNum", DataFormat=DataFormat.TwosComplement)]
        public int itemNum { get { return _itemNum; } set { _itemNum = value; } }
    }
}
