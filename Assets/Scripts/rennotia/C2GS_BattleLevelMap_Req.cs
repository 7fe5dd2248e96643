/*
 * Defines a protobuf-net request with two optional ints under tags 1 and 2 and an optional bool
 * under tag 3.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_BattleLevelMap_Req")]
    public class C2GS_BattleLevelMap_Req
    {
        private int _buildingId;
        [ProtoMember(1, IsRequired=false, Name=@"buildingId", DataFormat=DataFormat.TwosComplement)]
        public int buildingId { get { return _buildingId; } set { _buildingId = value; } }
        private int _mapType;
        [ProtoMember(2, IsRequired=false, Name=@"mapType", DataFormat=DataFormat.TwosComplement)]
        public int mapType { get { return _mapType; } set { _mapType = value; } }
        /// <summary>
        /// A false isNext is not written, so an unset field and an explicit false read back the
        /// same.
        /// </summary>
        private bool _isNext;
        [ProtoMember(3, IsRequired=false, Name=@"isNext", DataFormat=DataFormat.Default)]
        public bool isNext { get { return _isNext; } set { _isNext = value; } }
    }
}
