/*
 * Groups five optional integers for protobuf-net under tags 1 to 5: an open type and count, plus
 * cell, building and map identifiers. Each field holding zero is skipped on write and restored as
 * zero on read.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Chest_Open_Req")]
    public class C2GS_Chest_Open_Req
    {
        /// <summary>
        /// Both this and openCount are plain TwosComplement varints, so 1 encodes in one byte. A
        /// negative value such as -1 is sign-extended and takes ten bytes.
        /// </summary>
        private int _openType;
        [ProtoMember(1, IsRequired=false, Name=@"openType", DataFormat=DataFormat.TwosComplement)]
        public int openType { get { return _openType; } set { _openType = value; } }
        private int _openCount;
        [ProtoMember(2, IsRequired=false, Name=@"openCount", DataFormat=DataFormat.TwosComplement)]
        public int openCount { get { return _openCount; } set { _openCount = value; } }
        private int _cellId;
        [ProtoMember(3, IsRequired=false, Name=@"cellId", DataFormat=DataFormat.TwosComplement)]
        public int cellId { get { return _cellId; } set { _cellId = value; } }
        private int _buildingId;
        [ProtoMember(4, IsRequired=false, Name=@"buildingId", DataFormat=DataFormat.TwosComplement)]
        public int buildingId { get { return _buildingId; } set { _buildingId = value; } }
        private int _mapType;
        [ProtoMember(5, IsRequired=false, Name=@"mapType", DataFormat=DataFormat.TwosComplement)]
        public int mapType { get { return _mapType; } set { _mapType = value; } }
    }
}
