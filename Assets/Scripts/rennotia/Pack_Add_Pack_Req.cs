/*
 * Request message holding two required integers, a pack type and a target serial number, encoded
 * by protobuf-net as varints under tags 1 and 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Pack_Add_Pack_Req")]
    public class Pack_Add_Pack_Req
    {
        private int _packType;
        [ProtoMember(1, IsRequired=true, Name=@"packType", DataFormat=DataFormat.TwosComplement)]
        public int packType { get { return _packType; } set { _packType = value; } }
        /// <summary>
        /// Required, so it is written even when it is zero.
        /// </summary>
        private int _targetSerialNumber;
        [ProtoMember(2, IsRequired=true, Name=@"targetSerialNumber", DataFormat=DataFormat.TwosComplement)]
        public int targetSerialNumber { get { return _targetSerialNumber; } set { _targetSerialNumber = value; } }
    }
}
