/*
 * Defines a reply with six required integers and a list of type-value pairs held in the nested
 * DoctrineAdditionAttibute type. Tags 1 to 6 match those in GS2C_Manager_Item_Delete_Res, so those
 * bytes would parse here with an empty attribute list.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Manager_Item_Add_Res")]
    public class GS2C_Manager_Item_Add_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Required like all six scalars in this type, so it is written even when zero.
        /// </summary>
        private int _packType;
        [ProtoMember(2, IsRequired=true, Name=@"packType", DataFormat=DataFormat.TwosComplement)]
        public int packType { get { return _packType; } set { _packType = value; } }
        private int _serialNumber;
        [ProtoMember(3, IsRequired=true, Name=@"serialNumber", DataFormat=DataFormat.TwosComplement)]
        public int serialNumber { get { return _serialNumber; } set { _serialNumber = value; } }
        private int _itemId;
        [ProtoMember(4, IsRequired=true, Name=@"itemId", DataFormat=DataFormat.TwosComplement)]
        public int itemId { get { return _itemId; } set { _itemId = value; } }
        private int _strengthenLevel;
        [ProtoMember(5, IsRequired=true, Name=@"strengthenLevel", DataFormat=DataFormat.TwosComplement)]
        public int strengthenLevel { get { return _strengthenLevel; } set { _strengthenLevel = value; } }
        /// <summary>
        /// Signed varint with no zigzag step: 5 takes one byte, but a negative value such as -1
        /// takes ten bytes on the wire.
        /// </summary>
        private int _amount;
        [ProtoMember(6, IsRequired=true, Name=@"amount", DataFormat=DataFormat.TwosComplement)]
        public int amount { get { return _amount; } set { _amount = value; } }
        /// <summary>
        /// Repeated tag 7 of embedded messages; an empty list writes nothing, and reading into an
        /// existing instance appends rather than replaces.
        /// </summary>
        private readonly List<rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute> _additionAttibutes = new List<rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute>();
        [ProtoMember(7, Name=@"additionAttibutes", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute> additionAttibutes { get { return _additionAttibutes; } }

        /// <summary>
        /// Both members are required, so a pair with type 0 and value 0 is still sent in full.
        /// </summary>
        [Serializable, ProtoContract(Name=@"DoctrineAdditionAttibute")]
        public class DoctrineAdditionAttibute
        {
            private int _type;
            [ProtoMember(1, IsRequired=true, Name=@"type", DataFormat=DataFormat.TwosComplement)]
            public int type { get { return _type; } set { _type = value; } }
            private int _value;
            [ProtoMember(2, IsRequired=true, Name=@"value", DataFormat=DataFormat.TwosComplement)]
            public int value { get { return _value; } set { _value = value; } }
        }
    }
}
