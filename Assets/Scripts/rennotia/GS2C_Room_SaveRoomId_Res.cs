/*
 * Defines a protobuf message with a required errorCode at tag 1 and an optional roomId at tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Room_SaveRoomId_Res")]
    public class GS2C_Room_SaveRoomId_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _roomId;
        /// <summary>
        /// Optional int: a roomId of 0 is not sent, so a decoded 0 also stands for an absent tag.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"roomId", DataFormat=DataFormat.TwosComplement)]
        public int roomId { get { return _roomId; } set { _roomId = value; } }
    }
}
