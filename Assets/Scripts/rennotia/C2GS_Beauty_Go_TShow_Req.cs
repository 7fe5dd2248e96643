/*
 * Bundles seven optional protobuf-net fields under tags 1 to 7, mixing 32-bit and 64-bit varint
 * integers with two bools. Any field holding zero or false is left out when written. It comes back
 * as that default when read.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Beauty_Go_TShow_Req")]
    public class C2GS_Beauty_Go_TShow_Req
    {
        private int _round;
        [ProtoMember(1, IsRequired=false, Name=@"round", DataFormat=DataFormat.TwosComplement)]
        public int round { get { return _round; } set { _round = value; } }
        private bool _isAgain;
        [ProtoMember(2, IsRequired=false, Name=@"isAgain", DataFormat=DataFormat.Default)]
        public bool isAgain { get { return _isAgain; } set { _isAgain = value; } }
        /// <summary>
        /// Held as a long, so ids beyond the int range still round-trip under tag 3.
        /// </summary>
        private long _roleGirlId;
        [ProtoMember(3, IsRequired=false, Name=@"roleGirlId", DataFormat=DataFormat.TwosComplement)]
        public long roleGirlId { get { return _roleGirlId; } set { _roleGirlId = value; } }
        private bool _isUseExtra;
        [ProtoMember(4, IsRequired=false, Name=@"isUseExtra", DataFormat=DataFormat.Default)]
        public bool isUseExtra { get { return _isUseExtra; } set { _isUseExtra = value; } }
        private int _contestNumber;
        [ProtoMember(5, IsRequired=false, Name=@"contestNumber", DataFormat=DataFormat.TwosComplement)]
        public int contestNumber { get { return _contestNumber; } set { _contestNumber = value; } }
        private int _judgesNum;
        [ProtoMember(6, IsRequired=false, Name=@"judgesNum", DataFormat=DataFormat.TwosComplement)]
        public int judgesNum { get { return _judgesNum; } set { _judgesNum = value; } }
        /// <summary>
        /// Peers match fields by these tag numbers, not by the property names. Renumbering any
        /// ProtoMember here breaks decoding against peers that still use the old numbers.
        /// </summary>
        private int _extraType;
        [ProtoMember(7, IsRequired=false, Name=@"extraType", DataFormat=DataFormat.TwosComplement)]
        public int extraType { get { return _extraType; } set { _extraType = value; } }
    }
}
