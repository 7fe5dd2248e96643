/*
 * Protobuf-net message with a 32-bit girl id (tag 1), a place id (tag 2) and the isExpLock flag
 * (tag 3).
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Girl_Dating_Dial_Req")]
    public class C2GS_Girl_Dating_Dial_Req
    {
        private int _girlId;
        [ProtoMember(1, IsRequired=false, Name=@"girlId", DataFormat=DataFormat.TwosComplement)]
        public int girlId { get { return _girlId; } set { _girlId = value; } }
        private int _placeId;
        [ProtoMember(2, IsRequired=false, Name=@"placeId", DataFormat=DataFormat.TwosComplement)]
        public int placeId { get { return _placeId; } set { _placeId = value; } }
        private bool _isExpLock;
        /// <summary>
        /// Bools use the default varint format, with true written as 1 and false omitted, so an
        /// unset flag and false cannot be told apart.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name=@"isExpLock", DataFormat=DataFormat.Default)]
        public bool isExpLock { get { return _isExpLock; } set { _isExpLock = value; } }
    }
}
