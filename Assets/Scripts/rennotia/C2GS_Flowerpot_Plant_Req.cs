/*
 * Groups four optional integers for protobuf-net under tags 1 to 4: an apartmentId, an itemId, a
 * packType and a serialNumber. Zero in any of them is omitted. For example, apartmentId 2, itemId
 * 100, packType 0 and serialNumber 3 encodes only tags 1, 2 and 4. Each of these is a one-byte key
 * followed by a one-byte varint value.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Flowerpot_Plant_Req")]
    public class C2GS_Flowerpot_Plant_Req
    {
        private int _apartmentId;
        [ProtoMember(1, IsRequired=false, Name=@"apartmentId", DataFormat=DataFormat.TwosComplement)]
        public int apartmentId { get { return _apartmentId; } set { _apartmentId = value; } }
        private int _itemId;
        [ProtoMember(2, IsRequired=false, Name=@"itemId", DataFormat=DataFormat.TwosComplement)]
        public int itemId { get { return _itemId; } set { _itemId = value; } }
        private int _packType;
        [ProtoMember(3, IsRequired=false, Name=@"packType", DataFormat=DataFormat.TwosComplement)]
        public int packType { get { return _packType; } set { _packType = value; } }
        private int _serialNumber;
        [ProtoMember(4, IsRequired=false, Name=@"serialNumber", DataFormat=DataFormat.TwosComplement)]
        public int serialNumber { get { return _serialNumber; } set { _serialNumber = value; } }
    }
}
