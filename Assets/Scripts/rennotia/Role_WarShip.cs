/*
 * Describes one warship owned by a role, in a shape close to Role_Girl. It has a required 64-bit
 * id and current life, an optional evolution level and a general list id that defaults to -1. It
 * also has two optional nested blocks and two Item_Pack lists. Every stat in the nested property
 * block defaults to -1 rather than 0. The last four stats use tags 41 to 44, so tags 9 to 40 carry
 * nothing in that block.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Role_WarShip")]
    public class Role_WarShip
    {
        private long _roleWarShipId;
        [ProtoMember(1, IsRequired=true, Name=@"roleWarShipId", DataFormat=DataFormat.TwosComplement)]
        public long roleWarShipId { get { return _roleWarShipId; } set { _roleWarShipId = value; } }
        /// <summary>
        /// Required here, unlike the optional roleCurrentLife of Role_Girl, so a life of 0 is still
        /// written.
        /// </summary>
        private int _roleCurrentLife;
        [ProtoMember(2, IsRequired=true, Name=@"roleCurrentLife", DataFormat=DataFormat.TwosComplement)]
        public int roleCurrentLife { get { return _roleCurrentLife; } set { _roleCurrentLife = value; } }
        private int _evolutionLevel;
        [ProtoMember(3, IsRequired=false, Name=@"evolutionLevel", DataFormat=DataFormat.TwosComplement)]
        public int evolutionLevel { get { return _evolutionLevel; } set { _evolutionLevel = value; } }
        /// <summary>
        /// As in Role_Girl, the -1 initializer and DefaultValue(-1L) must stay equal: -1 means
        /// nothing is written, and a missing tag leaves the field at -1.
        /// </summary>
        private long _generalListId = -1L;
        [ProtoMember(4, IsRequired=false, Name=@"generalListId", DataFormat=DataFormat.TwosComplement), DefaultValue(-1L)]
        public long generalListId { get { return _generalListId; } set { _generalListId = value; } }
        /// <summary>
        /// Both nested blocks are null until they are set or read, and they are skipped on write
        /// while null; readers must check for null.
        /// </summary>
        private rennotia.Role_WarShip.Role_WarShip_Base _roleWarShipBase = null;
        [ProtoMember(5, IsRequired=false, Name=@"roleWarShipBase", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Role_WarShip.Role_WarShip_Base roleWarShipBase { get { return _roleWarShipBase; } set { _roleWarShipBase = value; } }
        private rennotia.Role_WarShip.Role_WarShip_Property _roleWarShipProperty = null;
        [ProtoMember(6, IsRequired=false, Name=@"roleWarShipProperty", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Role_WarShip.Role_WarShip_Property roleWarShipProperty { get { return _roleWarShipProperty; } set { _roleWarShipProperty = value; } }
        /// <summary>
        /// These two lists have setters, unlike the read-only equipment list in Role_Girl, so code
        /// may replace them. Each Item_Pack is written as its own tag-7 or tag-8 entry.
        /// </summary>
        private List<rennotia.Item_Pack> _roleWarShipEquipmentList = new List<rennotia.Item_Pack>();
        [ProtoMember(7, Name=@"roleWarShipEquipmentList", DataFormat=DataFormat.Default)]
        public List<rennotia.Item_Pack> roleWarShipEquipmentList { get { return _roleWarShipEquipmentList; } set { _roleWarShipEquipmentList = value; } }
        private List<rennotia.Item_Pack> _roleWarShipDoctrineList = new List<rennotia.Item_Pack>();
        [ProtoMember(8, Name=@"roleWarShipDoctrineList", DataFormat=DataFormat.Default)]
        public List<rennotia.Item_Pack> roleWarShipDoctrineList { get { return _roleWarShipDoctrineList; } set { _roleWarShipDoctrineList = value; } }

        /// <summary>
        /// Core data of a ship: every field except warShipNextExp is required and always written.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Role_WarShip_Base")]
        public class Role_WarShip_Base
        {
            private string _warShipName;
            [ProtoMember(1, IsRequired=true, Name=@"warShipName", DataFormat=DataFormat.Default)]
            public string warShipName { get { return _warShipName; } set { _warShipName = value; } }
            private int _warShipId;
            [ProtoMember(2, IsRequired=true, Name=@"warShipId", DataFormat=DataFormat.TwosComplement)]
            public int warShipId { get { return _warShipId; } set { _warShipId = value; } }
            private int _warShipTypeId;
            [ProtoMember(3, IsRequired=true, Name=@"warShipTypeId", DataFormat=DataFormat.TwosComplement)]
            public int warShipTypeId { get { return _warShipTypeId; } set { _warShipTypeId = value; } }
            private int _warShipTon;
            [ProtoMember(4, IsRequired=true, Name=@"warShipTon", DataFormat=DataFormat.TwosComplement)]
            public int warShipTon { get { return _warShipTon; } set { _warShipTon = value; } }
            private int _warShipRank;
            [ProtoMember(5, IsRequired=true, Name=@"warShipRank", DataFormat=DataFormat.TwosComplement)]
            public int warShipRank { get { return _warShipRank; } set { _warShipRank = value; } }
            private int _warShipExp;
            [ProtoMember(6, IsRequired=true, Name=@"warShipExp", DataFormat=DataFormat.TwosComplement)]
            public int warShipExp { get { return _warShipExp; } set { _warShipExp = value; } }
            private int _warShipNextExp;
            [ProtoMember(7, IsRequired=false, Name=@"warShipNextExp", DataFormat=DataFormat.TwosComplement)]
            public int warShipNextExp { get { return _warShipNextExp; } set { _warShipNextExp = value; } }
            /// <summary>
            /// An int rather than a bool, and required, so 0 is written explicitly.
            /// </summary>
            private int _isDating;
            [ProtoMember(8, IsRequired=true, Name=@"isDating", DataFormat=DataFormat.TwosComplement)]
            public int isDating { get { return _isDating; } set { _isDating = value; } }
        }

        /// <summary>
        /// Holds combat stats that each start at -1 and carry DefaultValue(-1). A stat of -1 is
        /// therefore left off the wire, and a missing tag leaves -1 behind. A stat of 0 is sent as
        /// a one-byte key plus a one-byte varint, while any other negative value costs ten bytes of
        /// payload.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Role_WarShip_Property")]
        public class Role_WarShip_Property
        {
            /// <summary>
            /// Readers can treat -1 as "not sent", since a stat that really was -1 looks the same
            /// after a round trip; changing an initializer without its DefaultValue would change
            /// what a missing tag means.
            /// </summary>
            private int _maxSeaAttack = -1;
            [ProtoMember(1, IsRequired=false, Name=@"maxSeaAttack", DataFormat=DataFormat.TwosComplement), DefaultValue(-1)]
            public int maxSeaAttack { get { return _maxSeaAttack; } set { _maxSeaAttack = value; } }
            private int _minSeaAttack = -1;
            [ProtoMember(2, IsRequired=false, Name=@"minSeaAttack", DataFormat=DataFormat.TwosComplement), DefaultValue(-1)]
            public int minSeaAttack { get { return _minSeaAttack; } set { _minSeaAttack = value; } }
            private int _maxSubmarineAttack = -1;
            [ProtoMember(3, IsRequired=false, Name=@"maxSubmarineAttack", DataFormat=DataFormat.TwosComplement), DefaultValue(-1)]
            public int maxSubmarineAttack { get { return _maxSubmarineAttack; } set { _maxSubmarineAttack = value; } }
            private int _minSubmarineAttack = -1;
            [ProtoMember(4, IsRequired=false, Name=@"minSubmarineAttack", DataFormat=DataFormat.TwosComplement), DefaultValue(-1)]
            public int minSubmarineAttack { get { return _minSubmarineAttack; } set { _minSubmarineAttack = value; } }
            private int _warShipDefense = -1;
            [ProtoMember(5, IsRequired=false, Name=@"warShipDefense", DataFormat=DataFormat.TwosComplement), DefaultValue(-1)]
            public int warShipDefense { get { return _warShipDefense; } set { _warShipDefense = value; } }
            private int _skillAddition = -1;
            [ProtoMember(6, IsRequired=false, Name=@"skillAddition", DataFormat=DataFormat.TwosComplement), DefaultValue(-1)]
            public int skillAddition { get { return _skillAddition; } set { _skillAddition = value; } }
            private int _maxLife = -1;
            [ProtoMember(7, IsRequired=false, Name=@"maxLife", DataFormat=DataFormat.TwosComplement), DefaultValue(-1)]
            public int maxLife { get { return _maxLife; } set { _maxLife = value; } }
            /// <summary>
            /// range is the last of tags 1 to 8; keys for tags up to 15 fit in one byte.
            /// </summary>
            private int _range = -1;
            [ProtoMember(8, IsRequired=false, Name=@"range", DataFormat=DataFormat.TwosComplement), DefaultValue(-1)]
            public int range { get { return _range; } set { _range = value; } }
            /// <summary>
            /// Tags jump from 8 to 41, so a new field must not reuse 41 to 44. Tags above 15 need a
            /// two-byte key: for tag 41 with the varint wire type, the key is 41 × 8 = 328, which
            /// encodes as two bytes.
            /// </summary>
            private int _hitRate = -1;
            [ProtoMember(41, IsRequired=false, Name=@"hitRate", DataFormat=DataFormat.TwosComplement), DefaultValue(-1)]
            public int hitRate { get { return _hitRate; } set { _hitRate = value; } }
            private int _critRate = -1;
            [ProtoMember(42, IsRequired=false, Name=@"critRate", DataFormat=DataFormat.TwosComplement), DefaultValue(-1)]
            public int critRate { get { return _critRate; } set { _critRate = value; } }
            private int _dodgeRate = -1;
            [ProtoMember(43, IsRequired=false, Name=@"dodgeRate", DataFormat=DataFormat.TwosComplement), DefaultValue(-1)]
            public int dodgeRate { get { return _dodgeRate; } set { _dodgeRate = value; } }
            /// <summary>
            /// The last stat, tag 44, whose key is 44 × 8 = 352 and again takes two bytes.
            /// </summary>
            private int _fillSpeed = -1;
            [ProtoMember(44, IsRequired=false, Name=@"fillSpeed", DataFormat=DataFormat.TwosComplement), DefaultValue(-1)]
            public int fillSpeed { get { return _fillSpeed; } set { _fillSpeed = value; } }
        }
    }
}
