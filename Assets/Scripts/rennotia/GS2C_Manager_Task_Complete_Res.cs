/*
 * Describes a reply that pairs a required errorCode and taskId with five optional reward integers,
 * a list of Reward_Item entries and an optional nested WarShip_Info. WarShip_Info in turn nests
 * WarShip_Basic_Info, WarShip_General and a list of WarShip_Equipment, so one reply can carry a
 * full ship record several message levels deep. protobuf-net walks these nested types by tag
 * number and writes each embedded message as a length-prefixed block.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Manager_Task_Complete_Res")]
    public class GS2C_Manager_Task_Complete_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Required like errorCode, so a task id of 0 is still written; these two are the only
        /// fields here that are always sent.
        /// </summary>
        private int _taskId;
        [ProtoMember(2, IsRequired=true, Name=@"taskId", DataFormat=DataFormat.TwosComplement)]
        public int taskId { get { return _taskId; } set { _taskId = value; } }
        /// <summary>
        /// The optional reward amounts under tags 3 to 7 are omitted when zero, so a task that
        /// grants only experience sends just tag 4 among them.
        /// </summary>
        private int _rewardMoney;
        [ProtoMember(3, IsRequired=false, Name=@"rewardMoney", DataFormat=DataFormat.TwosComplement)]
        public int rewardMoney { get { return _rewardMoney; } set { _rewardMoney = value; } }
        private int _rewardExp;
        [ProtoMember(4, IsRequired=false, Name=@"rewardExp", DataFormat=DataFormat.TwosComplement)]
        public int rewardExp { get { return _rewardExp; } set { _rewardExp = value; } }
        private int _rewardFeat;
        [ProtoMember(5, IsRequired=false, Name=@"rewardFeat", DataFormat=DataFormat.TwosComplement)]
        public int rewardFeat { get { return _rewardFeat; } set { _rewardFeat = value; } }
        private int _rewardTechnology;
        [ProtoMember(6, IsRequired=false, Name=@"rewardTechnology", DataFormat=DataFormat.TwosComplement)]
        public int rewardTechnology { get { return _rewardTechnology; } set { _rewardTechnology = value; } }
        private int _rewardContribution;
        [ProtoMember(7, IsRequired=false, Name=@"rewardContribution", DataFormat=DataFormat.TwosComplement)]
        public int rewardContribution { get { return _rewardContribution; } set { _rewardContribution = value; } }
        /// <summary>
        /// Never null; an empty reward list writes no bytes for tag 8 and reads back as an empty
        /// list, not as null.
        /// </summary>
        private readonly List<rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item> _rewardItems = new List<rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item>();
        [ProtoMember(8, Name=@"rewardItems", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item> rewardItems { get { return _rewardItems; } }
        /// <summary>
        /// Stays null unless the reply carries tag 9, so callers must check for null before reading
        /// any ship data.
        /// </summary>
        private rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info _warshipInfo = null;
        [ProtoMember(9, IsRequired=false, Name=@"warshipInfo", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info warshipInfo { get { return _warshipInfo; } set { _warshipInfo = value; } }

        /// <summary>
        /// All five members are optional, so an entry whose fields are all zero still shows up in
        /// the list, encoded as key 0x42 followed by a length of 0.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Reward_Item")]
        public class Reward_Item
        {
            private int _packType;
            [ProtoMember(1, IsRequired=false, Name=@"packType", DataFormat=DataFormat.TwosComplement)]
            public int packType { get { return _packType; } set { _packType = value; } }
            /// <summary>
            /// Unlike the required serialNumber in the item add reply, this one is optional and
            /// dropped when zero.
            /// </summary>
            private int _serialNumber;
            [ProtoMember(2, IsRequired=false, Name=@"serialNumber", DataFormat=DataFormat.TwosComplement)]
            public int serialNumber { get { return _serialNumber; } set { _serialNumber = value; } }
            private int _itemId;
            [ProtoMember(3, IsRequired=false, Name=@"itemId", DataFormat=DataFormat.TwosComplement)]
            public int itemId { get { return _itemId; } set { _itemId = value; } }
            private int _strengthenLevel;
            [ProtoMember(4, IsRequired=false, Name=@"strengthenLevel", DataFormat=DataFormat.TwosComplement)]
            public int strengthenLevel { get { return _strengthenLevel; } set { _strengthenLevel = value; } }
            private int _amount;
            [ProtoMember(5, IsRequired=false, Name=@"amount", DataFormat=DataFormat.TwosComplement)]
            public int amount { get { return _amount; } set { _amount = value; } }
        }

        /// <summary>
        /// Eleven optional stat integers, each left out when zero; a ship whose only nonzero stat
        /// is life sends just tag 5 inside this block.
        /// </summary>
        [Serializable, ProtoContract(Name=@"WarShip_Basic_Info")]
        public class WarShip_Basic_Info
        {
            /// <summary>
            /// Renaming these properties does not change the bytes, since only tag numbers go on
            /// the wire; changing a tag number does.
            /// </summary>
            private int _Sea_Attack;
            [ProtoMember(1, IsRequired=false, Name=@"Sea_Attack", DataFormat=DataFormat.TwosComplement)]
            public int Sea_Attack { get { return _Sea_Attack; } set { _Sea_Attack = value; } }
            private int _Submarine_Attack;
            [ProtoMember(2, IsRequired=false, Name=@"Submarine_Attack", DataFormat=DataFormat.TwosComplement)]
            public int Submarine_Attack { get { return _Submarine_Attack; } set { _Submarine_Attack = value; } }
            private int _Skill_Attack;
            [ProtoMember(3, IsRequired=false, Name=@"Skill_Attack", DataFormat=DataFormat.TwosComplement)]
            public int Skill_Attack { get { return _Skill_Attack; } set { _Skill_Attack = value; } }
            private int _defense;
            [ProtoMember(4, IsRequired=false, Name=@"defense", DataFormat=DataFormat.TwosComplement)]
            public int defense { get { return _defense; } set { _defense = value; } }
            private int _life;
            [ProtoMember(5, IsRequired=false, Name=@"life", DataFormat=DataFormat.TwosComplement)]
            public int life { get { return _life; } set { _life = value; } }
            private int _hitRate;
            [ProtoMember(6, IsRequired=false, Name=@"hitRate", DataFormat=DataFormat.TwosComplement)]
            public int hitRate { get { return _hitRate; } set { _hitRate = value; } }
            private int _critRate;
            [ProtoMember(7, IsRequired=false, Name=@"critRate", DataFormat=DataFormat.TwosComplement)]
            public int critRate { get { return _critRate; } set { _critRate = value; } }
            private int _dodgeRate;
            [ProtoMember(8, IsRequired=false, Name=@"dodgeRate", DataFormat=DataFormat.TwosComplement)]
            public int dodgeRate { get { return _dodgeRate; } set { _dodgeRate = value; } }
            private int _ton;
            [ProtoMember(9, IsRequired=false, Name=@"ton", DataFormat=DataFormat.TwosComplement)]
            public int ton { get { return _ton; } set { _ton = value; } }
            /// <summary>
            /// A skill id of 0 cannot be sent apart from an absent one, because both read back as
            /// 0.
            /// </summary>
            private int _skillId;
            [ProtoMember(10, IsRequired=false, Name=@"skillId", DataFormat=DataFormat.TwosComplement)]
            public int skillId { get { return _skillId; } set { _skillId = value; } }
            private int _maxLife;
            /// <summary>
            /// Tag 11 is a separate optional value from life at tag 5; nothing in this type ties
            /// one to the other.
            /// </summary>
            [ProtoMember(11, IsRequired=false, Name=@"maxLife", DataFormat=DataFormat.TwosComplement)]
            public int maxLife { get { return _maxLife; } set { _maxLife = value; } }
        }

        /// <summary>
        /// Same five tags and types as Reward_Item, so the bytes of one decode as the other, even
        /// though they are separate types here.
        /// </summary>
        [Serializable, ProtoContract(Name=@"WarShip_Equipment")]
        public class WarShip_Equipment
        {
            private int _packType;
            [ProtoMember(1, IsRequired=false, Name=@"packType", DataFormat=DataFormat.TwosComplement)]
            public int packType { get { return _packType; } set { _packType = value; } }
            private int _serialNumber;
            [ProtoMember(2, IsRequired=false, Name=@"serialNumber", DataFormat=DataFormat.TwosComplement)]
            public int serialNumber { get { return _serialNumber; } set { _serialNumber = value; } }
            private int _itemId;
            [ProtoMember(3, IsRequired=false, Name=@"itemId", DataFormat=DataFormat.TwosComplement)]
            public int itemId { get { return _itemId; } set { _itemId = value; } }
            private int _strengthenLevel;
            [ProtoMember(4, IsRequired=false, Name=@"strengthenLevel", DataFormat=DataFormat.TwosComplement)]
            public int strengthenLevel { get { return _strengthenLevel; } set { _strengthenLevel = value; } }
            private int _amount;
            [ProtoMember(5, IsRequired=false, Name=@"amount", DataFormat=DataFormat.TwosComplement)]
            public int amount { get { return _amount; } set { _amount = value; } }
        }

        /// <summary>
        /// Wraps a single optional integer; if the parent holds a non-null instance whose
        /// generalListId is 0, the block is still written as an empty message.
        /// </summary>
        [Serializable, ProtoContract(Name=@"WarShip_General")]
        public class WarShip_General
        {
            private int _generalListId;
            [ProtoMember(1, IsRequired=false, Name=@"generalListId", DataFormat=DataFormat.TwosComplement)]
            public int generalListId { get { return _generalListId; } set { _generalListId = value; } }
        }

        /// <summary>
        /// Ship record reached through warshipInfo; it mixes scalars, two optional nested messages
        /// and a repeated equipment list.
        /// </summary>
        [Serializable, ProtoContract(Name=@"WarShip_Info")]
        public class WarShip_Info
        {
            /// <summary>
            /// A 64-bit id sent as a plain varint: ids up to 127 take one byte, and a negative id
            /// takes ten.
            /// </summary>
            private long _shipId;
            [ProtoMember(1, IsRequired=false, Name=@"shipId", DataFormat=DataFormat.TwosComplement)]
            public long shipId { get { return _shipId; } set { _shipId = value; } }
            /// <summary>
            /// Written as a length-prefixed UTF-8 string and left off entirely when null.
            /// </summary>
            private string _shipName;
            [ProtoMember(2, IsRequired=false, Name=@"shipName", DataFormat=DataFormat.Default)]
            public string shipName { get { return _shipName; } set { _shipName = value; } }
            private int _typeID;
            [ProtoMember(3, IsRequired=false, Name=@"typeID", DataFormat=DataFormat.TwosComplement)]
            public int typeID { get { return _typeID; } set { _typeID = value; } }
            /// <summary>
            /// Null when tag 4 is absent, so stat reads must check it first.
            /// </summary>
            private rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info _WarShipBasicInfo = null;
            [ProtoMember(4, IsRequired=false, Name=@"WarShipBasicInfo", DataFormat=DataFormat.Default), DefaultValue(null)]
            public rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info WarShipBasicInfo { get { return _WarShipBasicInfo; } set { _WarShipBasicInfo = value; } }
            /// <summary>
            /// Also null unless tag 5 is present; a present but empty block yields an instance
            /// whose generalListId is 0.
            /// </summary>
            private rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General _warshipGeneral = null;
            [ProtoMember(5, IsRequired=false, Name=@"warshipGeneral", DataFormat=DataFormat.Default), DefaultValue(null)]
            public rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General warshipGeneral { get { return _warshipGeneral; } set { _warshipGeneral = value; } }
            /// <summary>
            /// Never null, so callers can iterate without a check; items are appended in the order
            /// they were written.
            /// </summary>
            private readonly List<rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment> _warShipEquipment = new List<rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment>();
            [ProtoMember(6, Name=@"warShipEquipment", DataFormat=DataFormat.Default)]
            public List<rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment> warShipEquipment { get { return _warShipEquipment; } }
            /// <summary>
            /// Tag 7 comes after the list tag, but protobuf readers accept fields in any order, so
            /// its position in the class does not matter for decoding.
            /// </summary>
            private int _logicId;
            [ProtoMember(7, IsRequired=false, Name=@"logicId", DataFormat=DataFormat.TwosComplement)]
            public int logicId { get { return _logicId; } set { _logicId = value; } }
        }
    }
}
