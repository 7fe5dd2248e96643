/*
 * Describes a player role as one message: a required 64-bit role id, a few optional integers, an
 * equipment list of Item_Pack entries, and seven optional sub-messages for base profile, wealth,
 * degree, VIP, rank, girl stats and company. Each sub-message is a nested class with its own tag
 * numbers, starting again at 1. protobuf-net writes the outer fields by tag and nests each
 * sub-message as a length-delimited block. The classes only hold values; they do not check ranges
 * or relations between fields, so any such rule depends on the sender.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Player_Role")]
    public class Player_Role
    {
        /// <summary>
        /// The only required field at this level, so it is always written, even as zero.
        /// </summary>
        private long _roleId;
        [ProtoMember(1, IsRequired=true, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
        public long roleId { get { return _roleId; } set { _roleId = value; } }
        /// <summary>
        /// Optional: zero is not written and reads back as zero.
        /// </summary>
        private int _portId;
        [ProtoMember(2, IsRequired=false, Name=@"portId", DataFormat=DataFormat.TwosComplement)]
        public int portId { get { return _portId; } set { _portId = value; } }
        /// <summary>
        /// Each sub-message starts null, and DefaultValue(null) keeps a null one off the wire; a
        /// decoded role can therefore have any of these sub-messages missing, and readers must
        /// check for null before using them.
        /// </summary>
        private rennotia.Player_Role.Player_Role_Base _playerRoleBase = null;
        [ProtoMember(3, IsRequired=false, Name=@"playerRoleBase", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Player_Role.Player_Role_Base playerRoleBase { get { return _playerRoleBase; } set { _playerRoleBase = value; } }
        private rennotia.Player_Role.Player_Role_Wealth _playerRoleWealth = null;
        [ProtoMember(4, IsRequired=false, Name=@"playerRoleWealth", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Player_Role.Player_Role_Wealth playerRoleWealth { get { return _playerRoleWealth; } set { _playerRoleWealth = value; } }
        private rennotia.Player_Role.Player_Role_Degree _playerRoleDegree = null;
        [ProtoMember(5, IsRequired=false, Name=@"playerRoleDegree", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Player_Role.Player_Role_Degree playerRoleDegree { get { return _playerRoleDegree; } set { _playerRoleDegree = value; } }
        private rennotia.Player_Role.Player_Role_Vip _playerRoleVip = null;
        [ProtoMember(6, IsRequired=false, Name=@"playerRoleVip", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Player_Role.Player_Role_Vip playerRoleVip { get { return _playerRoleVip; } set { _playerRoleVip = value; } }
        private rennotia.Player_Role.Player_Role_Rank _playerRoleRank = null;
        [ProtoMember(7, IsRequired=false, Name=@"playerRoleRank", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Player_Role.Player_Role_Rank playerRoleRank { get { return _playerRoleRank; } set { _playerRoleRank = value; } }
        /// <summary>
        /// Optional int, so a zero value is omitted.
        /// </summary>
        private int _modifyTon;
        [ProtoMember(8, IsRequired=false, Name=@"modifyTon", DataFormat=DataFormat.TwosComplement)]
        public int modifyTon { get { return _modifyTon; } set { _modifyTon = value; } }
        /// <summary>
        /// Null when the sender left this block out.
        /// </summary>
        private rennotia.Player_Role.Player_Role_Girl _playerRoleGirl = null;
        [ProtoMember(9, IsRequired=false, Name=@"playerRoleGirl", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Player_Role.Player_Role_Girl playerRoleGirl { get { return _playerRoleGirl; } set { _playerRoleGirl = value; } }
        /// <summary>
        /// Optional: zero is not written.
        /// </summary>
        private int _buildingId;
        [ProtoMember(10, IsRequired=false, Name=@"buildingId", DataFormat=DataFormat.TwosComplement)]
        public int buildingId { get { return _buildingId; } set { _buildingId = value; } }
        /// <summary>
        /// Created once and filled in place when decoding; an empty equipment list writes nothing
        /// and reads back as an empty list.
        /// </summary>
        private readonly List<rennotia.Item_Pack> _roleEquipmentList = new List<rennotia.Item_Pack>();
        [ProtoMember(11, Name=@"roleEquipmentList", DataFormat=DataFormat.Default)]
        public List<rennotia.Item_Pack> roleEquipmentList { get { return _roleEquipmentList; } }
        /// <summary>
        /// Optional: zero is left off the wire.
        /// </summary>
        private int _roomId;
        [ProtoMember(12, IsRequired=false, Name=@"roomId", DataFormat=DataFormat.TwosComplement)]
        public int roomId { get { return _roomId; } set { _roomId = value; } }
        /// <summary>
        /// Tag 13 follows tag 12 on the wire; the nested classes are declared in a different order
        /// below, which has no effect on encoding.
        /// </summary>
        private rennotia.Player_Role.Player_Role_Company _playerCompany = null;
        [ProtoMember(13, IsRequired=false, Name=@"playerCompany", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Player_Role.Player_Role_Company playerCompany { get { return _playerCompany; } set { _playerCompany = value; } }

        /// <summary>
        /// Profile block in which six of the seven fields are required; the required ints are
        /// written even when zero.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Player_Role_Base")]
        public class Player_Role_Base
        {
            /// <summary>
            /// Plain varint; a negative value would cost ten bytes because TwosComplement is used
            /// rather than ZigZag.
            /// </summary>
            private int _campId;
            [ProtoMember(1, IsRequired=true, Name=@"campId", DataFormat=DataFormat.TwosComplement)]
            public int campId { get { return _campId; } set { _campId = value; } }
            private int _countryId;
            [ProtoMember(2, IsRequired=true, Name=@"countryId", DataFormat=DataFormat.TwosComplement)]
            public int countryId { get { return _countryId; } set { _countryId = value; } }
            /// <summary>
            /// Strings in DataFormat.Default are encoded as length-prefixed UTF-8.
            /// </summary>
            private string _admiralName;
            [ProtoMember(3, IsRequired=true, Name=@"admiralName", DataFormat=DataFormat.Default)]
            public string admiralName { get { return _admiralName; } set { _admiralName = value; } }
            private string _admiralAvatar;
            [ProtoMember(4, IsRequired=true, Name=@"admiralAvatar", DataFormat=DataFormat.Default)]
            public string admiralAvatar { get { return _admiralAvatar; } set { _admiralAvatar = value; } }
            private int _admiralGender;
            [ProtoMember(5, IsRequired=true, Name=@"admiralGender", DataFormat=DataFormat.TwosComplement)]
            public int admiralGender { get { return _admiralGender; } set { _admiralGender = value; } }
            private string _roleName;
            [ProtoMember(6, IsRequired=true, Name=@"roleName", DataFormat=DataFormat.Default)]
            public string roleName { get { return _roleName; } set { _roleName = value; } }
            /// <summary>
            /// The only optional member of this block; when null it is not written.
            /// </summary>
            private string _cyUserId;
            [ProtoMember(7, IsRequired=false, Name=@"cyUserId", DataFormat=DataFormat.Default)]
            public string cyUserId { get { return _cyUserId; } set { _cyUserId = value; } }
        }

        /// <summary>
        /// Company block with a required name and 64-bit id and an optional staff rank.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Player_Role_Company")]
        public class Player_Role_Company
        {
            private string _companyName;
            [ProtoMember(1, IsRequired=true, Name=@"companyName", DataFormat=DataFormat.Default)]
            public string companyName { get { return _companyName; } set { _companyName = value; } }
            private long _companyId;
            /// <summary>
            /// Required long, written as a varint even when it is zero.
            /// </summary>
            [ProtoMember(2, IsRequired=true, Name=@"companyId", DataFormat=DataFormat.TwosComplement)]
            public long companyId { get { return _companyId; } set { _companyId = value; } }
            private int _companyStaffRank;
            /// <summary>
            /// Optional: a zero rank is omitted and decodes as zero.
            /// </summary>
            [ProtoMember(3, IsRequired=false, Name=@"companyStaffRank", DataFormat=DataFormat.TwosComplement)]
            public int companyStaffRank { get { return _companyStaffRank; } set { _companyStaffRank = value; } }
        }

        /// <summary>
        /// Three required ints; the class does not compare generalExp with nextLevelExp or derive a
        /// level from them.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Player_Role_Degree")]
        public class Player_Role_Degree
        {
            private int _generalDegree;
            [ProtoMember(1, IsRequired=true, Name=@"generalDegree", DataFormat=DataFormat.TwosComplement)]
            public int generalDegree { get { return _generalDegree; } set { _generalDegree = value; } }
            private int _generalExp;
            [ProtoMember(2, IsRequired=true, Name=@"generalExp", DataFormat=DataFormat.TwosComplement)]
            public int generalExp { get { return _generalExp; } set { _generalExp = value; } }
            /// <summary>
            /// Written even when zero, since it is required.
            /// </summary>
            private int _nextLevelExp;
            [ProtoMember(3, IsRequired=true, Name=@"nextLevelExp", DataFormat=DataFormat.TwosComplement)]
            public int nextLevelExp { get { return _nextLevelExp; } set { _nextLevelExp = value; } }
        }

        /// <summary>
        /// Sixteen fields: fifteen required ints under tags 1 to 15 and one optional string under
        /// tag 16. The property names use capitalised underscores unlike the rest of the file, and
        /// since each Name string matches its property, the wire names stay consistent.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Player_Role_Girl")]
        public class Player_Role_Girl
        {
            private int _Faculty_ID;
            [ProtoMember(1, IsRequired=true, Name=@"Faculty_ID", DataFormat=DataFormat.TwosComplement)]
            public int Faculty_ID { get { return _Faculty_ID; } set { _Faculty_ID = value; } }
            private int _Study_Literature;
            /// <summary>
            /// Each study value is an independent int; nothing here bounds or totals them.
            /// </summary>
            [ProtoMember(2, IsRequired=true, Name=@"Study_Literature", DataFormat=DataFormat.TwosComplement)]
            public int Study_Literature { get { return _Study_Literature; } set { _Study_Literature = value; } }
            private int _Study_Math;
            [ProtoMember(3, IsRequired=true, Name=@"Study_Math", DataFormat=DataFormat.TwosComplement)]
            public int Study_Math { get { return _Study_Math; } set { _Study_Math = value; } }
            private int _Study_Language;
            [ProtoMember(4, IsRequired=true, Name=@"Study_Language", DataFormat=DataFormat.TwosComplement)]
            public int Study_Language { get { return _Study_Language; } set { _Study_Language = value; } }
            private int _Study_Technology;
            [ProtoMember(5, IsRequired=true, Name=@"Study_Technology", DataFormat=DataFormat.TwosComplement)]
            public int Study_Technology { get { return _Study_Technology; } set { _Study_Technology = value; } }
            private int _Study_Sports;
            [ProtoMember(6, IsRequired=true, Name=@"Study_Sports", DataFormat=DataFormat.TwosComplement)]
            public int Study_Sports { get { return _Study_Sports; } set { _Study_Sports = value; } }
            private int _Study_Art;
            [ProtoMember(7, IsRequired=true, Name=@"Study_Art", DataFormat=DataFormat.TwosComplement)]
            public int Study_Art { get { return _Study_Art; } set { _Study_Art = value; } }
            private int _Girl_Charm;
            [ProtoMember(8, IsRequired=true, Name=@"Girl_Charm", DataFormat=DataFormat.TwosComplement)]
            public int Girl_Charm { get { return _Girl_Charm; } set { _Girl_Charm = value; } }
            private int _Girl_Connection;
            [ProtoMember(9, IsRequired=true, Name=@"Girl_Connection", DataFormat=DataFormat.TwosComplement)]
            public int Girl_Connection { get { return _Girl_Connection; } set { _Girl_Connection = value; } }
            /// <summary>
            /// The class does not keep Girl_Now_Fortune at or above Girl_Min_Fortune; both are
            /// stored as sent.
            /// </summary>
            private int _Girl_Min_Fortune;
            [ProtoMember(10, IsRequired=true, Name=@"Girl_Min_Fortune", DataFormat=DataFormat.TwosComplement)]
            public int Girl_Min_Fortune { get { return _Girl_Min_Fortune; } set { _Girl_Min_Fortune = value; } }
            private int _Girl_Now_Fortune;
            [ProtoMember(11, IsRequired=true, Name=@"Girl_Now_Fortune", DataFormat=DataFormat.TwosComplement)]
            public int Girl_Now_Fortune { get { return _Girl_Now_Fortune; } set { _Girl_Now_Fortune = value; } }
            private int _Girl_Dating;
            [ProtoMember(12, IsRequired=true, Name=@"Girl_Dating", DataFormat=DataFormat.TwosComplement)]
            public int Girl_Dating { get { return _Girl_Dating; } set { _Girl_Dating = value; } }
            private int _Girl_Consequence;
            [ProtoMember(13, IsRequired=true, Name=@"Girl_Consequence", DataFormat=DataFormat.TwosComplement)]
            public int Girl_Consequence { get { return _Girl_Consequence; } set { _Girl_Consequence = value; } }
            private int _Family;
            [ProtoMember(14, IsRequired=true, Name=@"Family", DataFormat=DataFormat.TwosComplement)]
            public int Family { get { return _Family; } set { _Family = value; } }
            /// <summary>
            /// Required, so it is written even when zero.
            /// </summary>
            private int _Term_ID;
            [ProtoMember(15, IsRequired=true, Name=@"Term_ID", DataFormat=DataFormat.TwosComplement)]
            public int Term_ID { get { return _Term_ID; } set { _Term_ID = value; } }
            /// <summary>
            /// Optional string: a null value is not written.
            /// </summary>
            private string _School_Name;
            [ProtoMember(16, IsRequired=false, Name=@"School_Name", DataFormat=DataFormat.Default)]
            public string School_Name { get { return _School_Name; } set { _School_Name = value; } }
        }

        /// <summary>
        /// Rank block with three required ints and two repeated int lists.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Player_Role_Rank")]
        public class Player_Role_Rank
        {
            private int _roleRank;
            [ProtoMember(1, IsRequired=true, Name=@"roleRank", DataFormat=DataFormat.TwosComplement)]
            public int roleRank { get { return _roleRank; } set { _roleRank = value; } }
            private int _roleFeat;
            [ProtoMember(2, IsRequired=true, Name=@"roleFeat", DataFormat=DataFormat.TwosComplement)]
            public int roleFeat { get { return _roleFeat; } set { _roleFeat = value; } }
            /// <summary>
            /// No logic here compares roleFeat with nextLevelFeat.
            /// </summary>
            private int _nextLevelFeat;
            [ProtoMember(3, IsRequired=true, Name=@"nextLevelFeat", DataFormat=DataFormat.TwosComplement)]
            public int nextLevelFeat { get { return _nextLevelFeat; } set { _nextLevelFeat = value; } }
            /// <summary>
            /// IsPacked is not set, so each element is written as its own tagged varint; order is
            /// kept and duplicates are allowed. Decoding appends to this pre-allocated list, so an
            /// empty list reads back as empty, never null.
            /// </summary>
            private readonly List<int> _skills = new List<int>();
            [ProtoMember(4, Name=@"skills", DataFormat=DataFormat.TwosComplement)]
            public List<int> skills { get { return _skills; } }
            /// <summary>
            /// Follows the same encoding as skills: unpacked, order kept, never null after
            /// decoding.
            /// </summary>
            private readonly List<int> _nextSkills = new List<int>();
            [ProtoMember(5, Name=@"nextSkills", DataFormat=DataFormat.TwosComplement)]
            public List<int> nextSkills { get { return _nextSkills; } }
        }

        /// <summary>
        /// VIP block of three required ints; the class does not derive vipDegree from rechargeIngot
        /// and nextLevelRequireIngot.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Player_Role_Vip")]
        public class Player_Role_Vip
        {
            private int _vipDegree;
            [ProtoMember(1, IsRequired=true, Name=@"vipDegree", DataFormat=DataFormat.TwosComplement)]
            public int vipDegree { get { return _vipDegree; } set { _vipDegree = value; } }
            private int _rechargeIngot;
            [ProtoMember(2, IsRequired=true, Name=@"rechargeIngot", DataFormat=DataFormat.TwosComplement)]
            public int rechargeIngot { get { return _rechargeIngot; } set { _rechargeIngot = value; } }
            private int _nextLevelRequireIngot;
            [ProtoMember(3, IsRequired=true, Name=@"nextLevelRequireIngot", DataFormat=DataFormat.TwosComplement)]
            public int nextLevelRequireIngot { get { return _nextLevelRequireIngot; } set { _nextLevelRequireIngot = value; } }
        }

        /// <summary>
        /// Wealth block of twenty-five required ints under tags 1 to 25. Because every field is
        /// required, each one is written even when zero, so an encoded wealth block always holds
        /// all twenty-five values.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Player_Role_Wealth")]
        public class Player_Role_Wealth
        {
            private int _roleIngot;
            [ProtoMember(1, IsRequired=true, Name=@"roleIngot", DataFormat=DataFormat.TwosComplement)]
            public int roleIngot { get { return _roleIngot; } set { _roleIngot = value; } }
            private int _roleMoney;
            [ProtoMember(2, IsRequired=true, Name=@"roleMoney", DataFormat=DataFormat.TwosComplement)]
            public int roleMoney { get { return _roleMoney; } set { _roleMoney = value; } }
            private int _roleEnergy;
            [ProtoMember(3, IsRequired=true, Name=@"roleEnergy", DataFormat=DataFormat.TwosComplement)]
            public int roleEnergy { get { return _roleEnergy; } set { _roleEnergy = value; } }
            /// <summary>
            /// Stored as sent; nothing here clamps roleEnergy to roleMostEnergy.
            /// </summary>
            private int _roleMostEnergy;
            [ProtoMember(4, IsRequired=true, Name=@"roleMostEnergy", DataFormat=DataFormat.TwosComplement)]
            public int roleMostEnergy { get { return _roleMostEnergy; } set { _roleMostEnergy = value; } }
            private int _roleTechnology;
            [ProtoMember(5, IsRequired=true, Name=@"roleTechnology", DataFormat=DataFormat.TwosComplement)]
            public int roleTechnology { get { return _roleTechnology; } set { _roleTechnology = value; } }
            /// <summary>
            /// Like every field in this block, a plain varint; negative values are allowed by the
            /// type and take ten bytes on the wire.
            /// </summary>
            private int _changeValue;
            [ProtoMember(6, IsRequired=true, Name=@"changeValue", DataFormat=DataFormat.TwosComplement)]
            public int changeValue { get { return _changeValue; } set { _changeValue = value; } }
            private int _honour;
            [ProtoMember(7, IsRequired=true, Name=@"honour", DataFormat=DataFormat.TwosComplement)]
            public int honour { get { return _honour; } set { _honour = value; } }
            private int _lovePoint;
            [ProtoMember(8, IsRequired=true, Name=@"lovePoint", DataFormat=DataFormat.TwosComplement)]
            public int lovePoint { get { return _lovePoint; } set { _lovePoint = value; } }
            private int _incEnergy;
            [ProtoMember(9, IsRequired=true, Name=@"incEnergy", DataFormat=DataFormat.TwosComplement)]
            public int incEnergy { get { return _incEnergy; } set { _incEnergy = value; } }
            private int _incLovepoint;
            [ProtoMember(10, IsRequired=true, Name=@"incLovepoint", DataFormat=DataFormat.TwosComplement)]
            public int incLovepoint { get { return _incLovepoint; } set { _incLovepoint = value; } }
            /// <summary>
            /// No relation to lovePoint is enforced here.
            /// </summary>
            private int _roleMostLovePoint;
            [ProtoMember(11, IsRequired=true, Name=@"roleMostLovePoint", DataFormat=DataFormat.TwosComplement)]
            public int roleMostLovePoint { get { return _roleMostLovePoint; } set { _roleMostLovePoint = value; } }
            private int _rankScore;
            [ProtoMember(12, IsRequired=true, Name=@"rankScore", DataFormat=DataFormat.TwosComplement)]
            public int rankScore { get { return _rankScore; } set { _rankScore = value; } }
            /// <summary>
            /// Related values are not adjacent by tag: HP is tag 13 while HPMax and HPRecover are
            /// 16 and 17, and MP is 14 while MPMax and MPRecover are 18 and 19. The tag numbers
            /// alone fix the encoding, so moving a property within the class does not change the
            /// bytes.
            /// </summary>
            private int _HP;
            [ProtoMember(13, IsRequired=true, Name=@"HP", DataFormat=DataFormat.TwosComplement)]
            public int HP { get { return _HP; } set { _HP = value; } }
            private int _MP;
            [ProtoMember(14, IsRequired=true, Name=@"MP", DataFormat=DataFormat.TwosComplement)]
            public int MP { get { return _MP; } set { _MP = value; } }
            private int _roomCount;
            [ProtoMember(15, IsRequired=true, Name=@"roomCount", DataFormat=DataFormat.TwosComplement)]
            public int roomCount { get { return _roomCount; } set { _roomCount = value; } }
            /// <summary>
            /// The class does not keep HP at or below HPMax.
            /// </summary>
            private int _HPMax;
            [ProtoMember(16, IsRequired=true, Name=@"HPMax", DataFormat=DataFormat.TwosComplement)]
            public int HPMax { get { return _HPMax; } set { _HPMax = value; } }
            private int _HPRecover;
            [ProtoMember(17, IsRequired=true, Name=@"HPRecover", DataFormat=DataFormat.TwosComplement)]
            public int HPRecover { get { return _HPRecover; } set { _HPRecover = value; } }
            private int _MPMax;
            [ProtoMember(18, IsRequired=true, Name=@"MPMax", DataFormat=DataFormat.TwosComplement)]
            public int MPMax { get { return _MPMax; } set { _MPMax = value; } }
            private int _MPRecover;
            [ProtoMember(19, IsRequired=true, Name=@"MPRecover", DataFormat=DataFormat.TwosComplement)]
            public int MPRecover { get { return _MPRecover; } set { _MPRecover = value; } }
            /// <summary>
            /// Two separate coupon balances under tags 20 and 21, each written even at zero.
            /// </summary>
            private int _roleCoupon;
            [ProtoMember(20, IsRequired=true, Name=@"roleCoupon", DataFormat=DataFormat.TwosComplement)]
            public int roleCoupon { get { return _roleCoupon; } set { _roleCoupon = value; } }
            private int _roleBoutiqueCoupon;
            [ProtoMember(21, IsRequired=true, Name=@"roleBoutiqueCoupon", DataFormat=DataFormat.TwosComplement)]
            public int roleBoutiqueCoupon { get { return _roleBoutiqueCoupon; } set { _roleBoutiqueCoupon = value; } }
            /// <summary>
            /// Required int, written as a varint under tag 22 even when zero.
            /// </summary>
            private int _SP;
            [ProtoMember(22, IsRequired=true, Name=@"SP", DataFormat=DataFormat.TwosComplement)]
            public int SP { get { return _SP; } set { _SP = value; } }
            private int _towerScore;
            [ProtoMember(23, IsRequired=true, Name=@"towerScore", DataFormat=DataFormat.TwosComplement)]
            public int towerScore { get { return _towerScore; } set { _towerScore = value; } }
            private int _roleEssence;
            [ProtoMember(24, IsRequired=true, Name=@"roleEssence", DataFormat=DataFormat.TwosComplement)]
            public int roleEssence { get { return _roleEssence; } set { _roleEssence = value; } }
            /// <summary>
            /// The last tag of the block; a new field would need a new, unused tag number rather
            /// than reusing any from 1 to 25.
            /// </summary>
            private int _peachHeart;
            [ProtoMember(25, IsRequired=true, Name=@"peachHeart", DataFormat=DataFormat.TwosComplement)]
            public int peachHeart { get { return _peachHeart; } set { _peachHeart = value; } }
        }
    }
}
