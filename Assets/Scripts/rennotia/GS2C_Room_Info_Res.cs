/*
 * Defines a protobuf message with a required errorCode and a repeated list of nested Role_Room
 * entries at tag 2. Each list element is written as its own length-prefixed submessage, so one
 * message can carry any number of rooms, including none.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Room_Info_Res")]
    public class GS2C_Room_Info_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// The list is read-only and created up front, so roleRoom never returns null. protobuf-net
        /// adds each decoded element to it, and an empty list writes nothing.
        /// </summary>
        private readonly List<rennotia.GS2C_Room_Info_Res.Role_Room> _roleRoom = new List<rennotia.GS2C_Room_Info_Res.Role_Room>();
        [ProtoMember(2, Name=@"roleRoom", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Room_Info_Res.Role_Room> roleRoom { get { return _roleRoom; } }

        /// <summary>
        /// A nested contract whose tags start again at 1, independent of the outer message. All
        /// three fields are optional, so a field equal to 0 is omitted from an element's
        /// submessage.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Role_Room")]
        public class Role_Room
        {
            private int _apartmentId;
            [ProtoMember(1, IsRequired=false, Name=@"apartmentId", DataFormat=DataFormat.TwosComplement)]
            public int apartmentId { get { return _apartmentId; } set { _apartmentId = value; } }
            private long _girlId;
            /// <summary>
            /// Held as a long, unlike apartmentId and roomId, so girlId values beyond the int range
            /// survive the round trip.
            /// </summary>
            [ProtoMember(2, IsRequired=false, Name=@"girlId", DataFormat=DataFormat.TwosComplement)]
            public long girlId { get { return _girlId; } set { _girlId = value; } }
            private int _roomId;
            [ProtoMember(3, IsRequired=false, Name=@"roomId", DataFormat=DataFormat.TwosComplement)]
            public int roomId { get { return _roomId; } set { _roomId = value; } }
        }
    }
}
