/*
 * Request body that pairs a girl id with a room id, both 32-bit integers, under tags 1 and 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Room_Interactive_Req")]
    public class C2GS_Room_Interactive_Req
    {
        /// <summary>
        /// This girlId is an int, while other requests in the namespace declare girlId as long, so
        /// values are not interchangeable without a cast.
        /// </summary>
        private int _girlId;
        [ProtoMember(1, IsRequired=false, Name=@"girlId", DataFormat=DataFormat.TwosComplement)]
        public int girlId { get { return _girlId; } set { _girlId = value; } }
        /// <summary>
        /// Varint under tag 2; a value of 0 is omitted.
        /// </summary>
        private int _roomId;
        [ProtoMember(2, IsRequired=false, Name=@"roomId", DataFormat=DataFormat.TwosComplement)]
        public int roomId { get { return _roomId; } set { _roomId = value; } }
    }
}
