/*
 * Carries a server reply that describes one player in brief. It holds an error code, identity and
 * rank numbers, an optional formation, an optional block of study attributes and a list of
 * Role_Girl entries. protobuf-net reads and writes it by the ProtoMember tag numbers, not by the
 * property names, so those numbers are the wire contract and must stay unique and unchanged. Only
 * errorCode and the nine fields of the nested Player_Study_Attr are required. Every other scalar
 * that is zero or null is left off the wire and reads back as that default.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Player_Short_Info_Res")]
    public class Player_Short_Info_Res
    {
        private int _errorCode;
        /// <summary>
        /// Required, so it is written even when it is 0; the other scalars in this class are
        /// optional and are dropped on write when 0.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Optional 64-bit id: a value of 0 is not sent, so after reading, a roleId of 0 and a
        /// missing roleId look the same.
        /// </summary>
        private long _roleId;
        [ProtoMember(2, IsRequired=false, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
        public long roleId { get { return _roleId; } set { _roleId = value; } }
        /// <summary>
        /// TwosComplement sends ints as plain varints: 5 takes one byte, but a negative value such
        /// as -1 takes ten.
        /// </summary>
        private int _campId;
        [ProtoMember(3, IsRequired=false, Name=@"campId", DataFormat=DataFormat.TwosComplement)]
        public int campId { get { return _campId; } set { _campId = value; } }
        /// <summary>
        /// Strings with DataFormat.Default go as length-prefixed UTF-8; a null string is not
        /// written and stays null on read.
        /// </summary>
        private string _Admiral_Avatar;
        [ProtoMember(4, IsRequired=false, Name=@"Admiral_Avatar", DataFormat=DataFormat.Default)]
        public string Admiral_Avatar { get { return _Admiral_Avatar; } set { _Admiral_Avatar = value; } }
        private string _roleFleetName;
        [ProtoMember(5, IsRequired=false, Name=@"roleFleetName", DataFormat=DataFormat.Default)]
        public string roleFleetName { get { return _roleFleetName; } set { _roleFleetName = value; } }
        private int _admiralDegree;
        [ProtoMember(6, IsRequired=false, Name=@"admiralDegree", DataFormat=DataFormat.TwosComplement)]
        public int admiralDegree { get { return _admiralDegree; } set { _admiralDegree = value; } }
        private int _roleRank;
        [ProtoMember(7, IsRequired=false, Name=@"roleRank", DataFormat=DataFormat.TwosComplement)]
        public int roleRank { get { return _roleRank; } set { _roleRank = value; } }
        private int _vipDegree;
        [ProtoMember(8, IsRequired=false, Name=@"vipDegree", DataFormat=DataFormat.TwosComplement)]
        public int vipDegree { get { return _vipDegree; } set { _vipDegree = value; } }
        private int _deviceModel;
        [ProtoMember(9, IsRequired=false, Name=@"deviceModel", DataFormat=DataFormat.TwosComplement)]
        public int deviceModel { get { return _deviceModel; } set { _deviceModel = value; } }
        /// <summary>
        /// Nested message, null until set or read; a null formation sends nothing, so readers must
        /// check for null before using it.
        /// </summary>
        private rennotia.Role_Formation _roleFormation = null;
        [ProtoMember(10, IsRequired=false, Name=@"roleFormation", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Role_Formation roleFormation { get { return _roleFormation; } set { _roleFormation = value; } }
        /// <summary>
        /// Follows the same null rule as roleFormation; when present, all nine of its fields are
        /// required and so are always sent.
        /// </summary>
        private rennotia.Player_Short_Info_Res.Player_Study_Attr _playerAttr = null;
        [ProtoMember(11, IsRequired=false, Name=@"playerAttr", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Player_Short_Info_Res.Player_Study_Attr playerAttr { get { return _playerAttr; } set { _playerAttr = value; } }
        private string _schoolName;
        [ProtoMember(12, IsRequired=false, Name=@"schoolName", DataFormat=DataFormat.Default)]
        public string schoolName { get { return _schoolName; } set { _schoolName = value; } }
        /// <summary>
        /// Read-only list with no setter: deserialization adds one Role_Girl to this pre-created
        /// instance for each tag-13 entry, so the list is never null and stays empty when a reply
        /// carries no girls.
        /// </summary>
        private readonly List<rennotia.Role_Girl> _roleGirls = new List<rennotia.Role_Girl>();
        [ProtoMember(13, Name=@"roleGirls", DataFormat=DataFormat.Default)]
        public List<rennotia.Role_Girl> roleGirls { get { return _roleGirls; } }

        /// <summary>
        /// Nested contract whose fields are all IsRequired, so each is written even when it is 0
        /// and a present instance always carries tags 1 through 9.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Player_Study_Attr")]
        public class Player_Study_Attr
        {
            private int _Faculty_ID;
            [ProtoMember(1, IsRequired=true, Name=@"Faculty_ID", DataFormat=DataFormat.TwosComplement)]
            public int Faculty_ID { get { return _Faculty_ID; } set { _Faculty_ID = value; } }
            private int _Study_Literature;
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
            private int _Family;
            [ProtoMember(8, IsRequired=true, Name=@"Family", DataFormat=DataFormat.TwosComplement)]
            public int Family { get { return _Family; } set { _Family = value; } }
            private int _Term_ID;
            [ProtoMember(9, IsRequired=true, Name=@"Term_ID", DataFormat=DataFormat.TwosComplement)]
            public int Term_ID { get { return _Term_ID; } set { _Term_ID = value; } }
        }
    }
}
