/*
 * Request body with one integer room id, written as a varint under tag 1.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Room_SaveRoomId_Req")]
    public class C2GS_Room_SaveRoomId_Req
    {
        /// <summary>
        /// Optional field: a roomId of 0 leaves the payload empty, and the receiver reads 0.
        /// </summary>
        private int _roomId;
        [ProtoMember(1, IsRequired=false, Name=@"roomId", DataFormat=DataFormat.TwosComplement)]
        public int roomId { get { return _roomId; } set { _roomId = value; } }
    }
}
