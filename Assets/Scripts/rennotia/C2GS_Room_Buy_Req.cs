/*
 * Request body naming an apartment and a room by integer ids, under tags 1 and 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Room_Buy_Req")]
    public class C2GS_Room_Buy_Req
    {
        /// <summary>
        /// Varint under tag 1, with key byte 08; an apartmentId of 0 is omitted.
        /// </summary>
        private int _apartmentId;
        [ProtoMember(1, IsRequired=false, Name=@"apartmentId", DataFormat=DataFormat.TwosComplement)]
        public int apartmentId { get { return _apartmentId; } set { _apartmentId = value; } }
        /// <summary>
        /// Varint under tag 2, with key byte 10; the order in which the two properties are set has
        /// no effect on the encoding.
        /// </summary>
        private int _roomId;
        [ProtoMember(2, IsRequired=false, Name=@"roomId", DataFormat=DataFormat.TwosComplement)]
        public int roomId { get { return _roomId; } set { _roomId = value; } }
    }
}
