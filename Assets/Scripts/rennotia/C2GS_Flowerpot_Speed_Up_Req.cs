/*
 * Protobuf-net message holding an item id at tag 1 and an apartment id at tag 2. Neither member is
 * required, so a zero value is left off the wire and reads back as zero.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Flowerpot_Speed_Up_Req")]
    public class C2GS_Flowerpot_Speed_Up_Req
    {
        private int _itemId;
        [ProtoMember(1, IsRequired=false, Name=@"itemId", DataFormat=DataFormat.TwosComplement)]
        public int itemId { get { return _itemId; } set { _itemId = value; } }
        private int _apartmentId;
        [ProtoMember(2, IsRequired=false, Name=@"apartmentId", DataFormat=DataFormat.TwosComplement)]
        public int apartmentId { get { return _apartmentId; } set { _apartmentId = value; } }
    }
}
