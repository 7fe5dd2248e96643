/*
 * Describes one formation point and its buffer: a point id, a buffer id, an optional buffer type
 * kept as text and a required buffer value.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Role_Formation_Point")]
    public class Role_Formation_Point
    {
        private int _roleFormationPointId;
        [ProtoMember(1, IsRequired=true, Name=@"roleFormationPointId", DataFormat=DataFormat.TwosComplement)]
        public int roleFormationPointId { get { return _roleFormationPointId; } set { _roleFormationPointId = value; } }
        private int _bufferId;
        [ProtoMember(2, IsRequired=true, Name=@"bufferId", DataFormat=DataFormat.TwosComplement)]
        public int bufferId { get { return _bufferId; } set { _bufferId = value; } }
        /// <summary>
        /// The only optional member: a null bufferType is left off the wire and stays null on read,
        /// so consumers must handle null.
        /// </summary>
        private string _bufferType;
        [ProtoMember(3, IsRequired=false, Name=@"bufferType", DataFormat=DataFormat.Default)]
        public string bufferType { get { return _bufferType; } set { _bufferType = value; } }
        /// <summary>
        /// Required, so a value of 0 is still sent; under TwosComplement, a negative value takes a
        /// ten-byte varint.
        /// </summary>
        private int _bufferValue;
        [ProtoMember(4, IsRequired=true, Name=@"bufferValue", DataFormat=DataFormat.TwosComplement)]
        public int bufferValue { get { return _bufferValue; } set { _bufferValue = value; } }
    }
}
