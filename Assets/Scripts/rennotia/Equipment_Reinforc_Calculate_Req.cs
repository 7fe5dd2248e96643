/*
 * Request contract with an optional long at tag 1 that defaults to -1, two required ints at tags 2
 * and 3, and an optional bool at tag 4.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Equipment_Reinforc_Calculate_Req")]
    public class Equipment_Reinforc_Calculate_Req
    {
        /// <summary>
        /// The initializer and DefaultValue(-1L) must agree. A value of -1 is skipped on write, and
        /// the initializer restores a missing field as -1, while 0 is sent explicitly. If they
        /// disagreed, a missing field would decode to the wrong value.
        /// </summary>
        private long _roleWarShipId = -1L;
        [ProtoMember(1, IsRequired=false, Name=@"roleWarShipId", DataFormat=DataFormat.TwosComplement), DefaultValue(-1L)]
        public long roleWarShipId { get { return _roleWarShipId; } set { _roleWarShipId = value; } }
        private int _packType;
        [ProtoMember(2, IsRequired=true, Name=@"packType", DataFormat=DataFormat.TwosComplement)]
        public int packType { get { return _packType; } set { _packType = value; } }
        private int _serialNumber;
        [ProtoMember(3, IsRequired=true, Name=@"serialNumber", DataFormat=DataFormat.TwosComplement)]
        public int serialNumber { get { return _serialNumber; } set { _serialNumber = value; } }
        private bool _isComposite;
        [ProtoMember(4, IsRequired=false, Name=@"isComposite", DataFormat=DataFormat.Default)]
        public bool isComposite { get { return _isComposite; } set { _isComposite = value; } }
    }
}
