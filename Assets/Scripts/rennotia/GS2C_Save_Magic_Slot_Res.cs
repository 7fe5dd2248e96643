/*
 * Defines a protobuf message with a required errorCode, a repeated list of Magic_Slot elements at
 * tag 2, and an optional mapType at tag 3.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Save_Magic_Slot_Res")]
    public class GS2C_Save_Magic_Slot_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// A get-only list created up front, so magicSlot is never null. protobuf-net fills it by
        /// adding each decoded element in wire order.
        /// </summary>
        private readonly List<rennotia.Magic_Slot> _magicSlot = new List<rennotia.Magic_Slot>();
        [ProtoMember(2, Name=@"magicSlot", DataFormat=DataFormat.Default)]
        public List<rennotia.Magic_Slot> magicSlot { get { return _magicSlot; } }
        private int _mapType;
        /// <summary>
        /// Optional, so a mapType of 0 is left off the wire and reads back as 0.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name=@"mapType", DataFormat=DataFormat.TwosComplement)]
        public int mapType { get { return _mapType; } set { _mapType = value; } }
    }
}
