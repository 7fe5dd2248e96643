/*
 * Holds one required integer and five optional fields for protobuf-net under tags 1 to 6. Only
 * buildingId is written unconditionally. The optional ints and bools are left out of the stream
 * while they hold 0 or false, and a reader gets those same defaults back.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Battle_Sweep_Req")]
    public class C2GS_Battle_Sweep_Req
    {
        private int _buildingId;
        [ProtoMember(1, IsRequired=true, Name=@"buildingId", DataFormat=DataFormat.TwosComplement)]
        public int buildingId { get { return _buildingId; } set { _buildingId = value; } }
        private int _sweepTime;
        /// <summary>
        /// This is a plain TwosComplement varint, so a value of 5 takes one byte. A negative value
        /// such as -1 is sign-extended to 64 bits and takes ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"sweepTime", DataFormat=DataFormat.TwosComplement)]
        public int sweepTime { get { return _sweepTime; } set { _sweepTime = value; } }
        private int _sweepType;
        [ProtoMember(3, IsRequired=false, Name=@"sweepType", DataFormat=DataFormat.TwosComplement)]
        public int sweepType { get { return _sweepType; } set { _sweepType = value; } }
        private int _towerId;
        [ProtoMember(4, IsRequired=false, Name=@"towerId", DataFormat=DataFormat.TwosComplement)]
        public int towerId { get { return _towerId; } set { _towerId = value; } }
        private bool _isSpentMoney;
        [ProtoMember(5, IsRequired=false, Name=@"isSpentMoney", DataFormat=DataFormat.Default)]
        public bool isSpentMoney { get { return _isSpentMoney; } set { _isSpentMoney = value; } }
        private bool _isSpentDiamond;
        [ProtoMember(6, IsRequired=false, Name=@"isSpentDiamond", DataFormat=DataFormat.Default)]
        public bool isSpentDiamond { get { return _isSpentDiamond; } set { _isSpentDiamond = value; } }
    }
}
