/*
 * Holds one sea port's record as protobuf-net messages. The outer message carries the sea id and a
 * set of optional sub-messages: base settings, prosperity figures, a pending building change and
 * one role's own contribution. It also carries two repeated lists, one of per-role prosperity
 * money and one of winners. Each nested class is its own message, written inside the outer one
 * under the tag of the property that holds it. The wire carries tag numbers, not property names,
 * so every tag must keep matching the side that builds or reads these messages. A renumbered tag
 * reads as an unknown field and leaves the property at its default.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Sea_Port")]
    public class Sea_Port
    {
        /// <summary>
        /// Tag 1 is required, so it is written on every serialize, even when the id is 0.
        /// TwosComplement is the plain varint form, which takes ten bytes for any negative value.
        /// </summary>
        private int _seaId;
        [ProtoMember(1, IsRequired=true, Name=@"seaId", DataFormat=DataFormat.TwosComplement)]
        public int seaId { get { return _seaId; } set { _seaId = value; } }
        /// <summary>
        /// Left off the wire while null, since DefaultValue(null) matches it. A message read
        /// without tag 2 leaves this null, so code using seaPortBase has to test for null first.
        /// </summary>
        private rennotia.Sea_Port.Sea_Port_Base _seaPortBase = null;
        [ProtoMember(2, IsRequired=false, Name=@"seaPortBase", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Sea_Port.Sea_Port_Base seaPortBase { get { return _seaPortBase; } set { _seaPortBase = value; } }
        /// <summary>
        /// Same rule as seaPortBase under tag 3: null is not written, and an absent tag reads back
        /// as null.
        /// </summary>
        private rennotia.Sea_Port.Sea_Port_Flourish _seaPortFlourish = null;
        [ProtoMember(3, IsRequired=false, Name=@"seaPortFlourish", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Sea_Port.Sea_Port_Flourish seaPortFlourish { get { return _seaPortFlourish; } set { _seaPortFlourish = value; } }
        /// <summary>
        /// A read-only field with a getter only. protobuf-net fills it by adding each tag-4 element
        /// to this existing list, so the list is never null and an empty list writes nothing.
        /// Reading into an object that already holds entries appends to them rather than replacing
        /// them.
        /// </summary>
        private readonly List<rennotia.Sea_Port.Sea_Port_Flourish_Money> _seaPortFlourishMoneyList = new List<rennotia.Sea_Port.Sea_Port_Flourish_Money>();
        [ProtoMember(4, Name=@"seaPortFlourishMoneyList", DataFormat=DataFormat.Default)]
        public List<rennotia.Sea_Port.Sea_Port_Flourish_Money> seaPortFlourishMoneyList { get { return _seaPortFlourishMoneyList; } }
        /// <summary>
        /// Tag 5, written only when a change record is set; otherwise it reads back as null.
        /// </summary>
        private rennotia.Sea_Port.Sea_Port_Change_Build _seaPortChangeBuild = null;
        [ProtoMember(5, IsRequired=false, Name=@"seaPortChangeBuild", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Sea_Port.Sea_Port_Change_Build seaPortChangeBuild { get { return _seaPortChangeBuild; } set { _seaPortChangeBuild = value; } }
        /// <summary>
        /// Repeated tag 6, with elements kept in wire order. Like seaPortFlourishMoneyList it has
        /// no setter, so deserializing appends to whatever entries are already there.
        /// </summary>
        private readonly List<rennotia.Sea_Port.Sea_Port_Winner> _seaPortWinnerList = new List<rennotia.Sea_Port.Sea_Port_Winner>();
        [ProtoMember(6, Name=@"seaPortWinnerList", DataFormat=DataFormat.Default)]
        public List<rennotia.Sea_Port.Sea_Port_Winner> seaPortWinnerList { get { return _seaPortWinnerList; } }
        /// <summary>
        /// Tag 7; null whenever the message carries no entry for this role.
        /// </summary>
        private rennotia.Sea_Port.Role_Flourish_Money _roleFlourishMoney = null;
        [ProtoMember(7, IsRequired=false, Name=@"roleFlourishMoney", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Sea_Port.Role_Flourish_Money roleFlourishMoney { get { return _roleFlourishMoney; } set { _roleFlourishMoney = value; } }

        /// <summary>
        /// Three required members, each written on every serialize even at zero, with the two
        /// 64-bit counts as plain varints.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Role_Flourish_Money")]
        public class Role_Flourish_Money
        {
            private long _Contribution;
            [ProtoMember(1, IsRequired=true, Name=@"Contribution", DataFormat=DataFormat.TwosComplement)]
            public long Contribution { get { return _Contribution; } set { _Contribution = value; } }
            private long _flourishMoney;
            [ProtoMember(2, IsRequired=true, Name=@"flourishMoney", DataFormat=DataFormat.TwosComplement)]
            public long flourishMoney { get { return _flourishMoney; } set { _flourishMoney = value; } }
            /// <summary>
            /// grantOil sits on tag 8, not 3. Tag numbers inside a message need not be consecutive,
            /// but 8 is the number on the wire and has to stay matched with the peer's schema.
            /// </summary>
            private int _grantOil;
            [ProtoMember(8, IsRequired=true, Name=@"grantOil", DataFormat=DataFormat.TwosComplement)]
            public int grantOil { get { return _grantOil; } set { _grantOil = value; } }
        }

        /// <summary>
        /// Every member is required, so each one is written on every serialize, zeros and false
        /// included. The two names go out as length-prefixed UTF-8 strings.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Sea_Port_Base")]
        public class Sea_Port_Base
        {
            private int _countryId;
            [ProtoMember(1, IsRequired=true, Name=@"countryId", DataFormat=DataFormat.TwosComplement)]
            public int countryId { get { return _countryId; } set { _countryId = value; } }
            private string _seaName;
            [ProtoMember(2, IsRequired=true, Name=@"seaName", DataFormat=DataFormat.Default)]
            public string seaName { get { return _seaName; } set { _seaName = value; } }
            private string _portName;
            [ProtoMember(3, IsRequired=true, Name=@"portName", DataFormat=DataFormat.Default)]
            public string portName { get { return _portName; } set { _portName = value; } }
            private int _campId;
            [ProtoMember(4, IsRequired=true, Name=@"campId", DataFormat=DataFormat.TwosComplement)]
            public int campId { get { return _campId; } set { _campId = value; } }
            /// <summary>
            /// Because this bool is required, it is written even when false, unlike the optional
            /// bool in Sea_Port_Change_Build, which is dropped at false.
            /// </summary>
            private bool _campChange;
            [ProtoMember(5, IsRequired=true, Name=@"campChange", DataFormat=DataFormat.Default)]
            public bool campChange { get { return _campChange; } set { _campChange = value; } }
            private int _levelRequire;
            [ProtoMember(6, IsRequired=true, Name=@"levelRequire", DataFormat=DataFormat.TwosComplement)]
            public int levelRequire { get { return _levelRequire; } set { _levelRequire = value; } }
            private int _featRequire;
            [ProtoMember(7, IsRequired=true, Name=@"featRequire", DataFormat=DataFormat.TwosComplement)]
            public int featRequire { get { return _featRequire; } set { _featRequire = value; } }
            private int _taskRequire;
            [ProtoMember(8, IsRequired=true, Name=@"taskRequire", DataFormat=DataFormat.TwosComplement)]
            public int taskRequire { get { return _taskRequire; } set { _taskRequire = value; } }
            private int _campRequire;
            [ProtoMember(9, IsRequired=true, Name=@"campRequire", DataFormat=DataFormat.TwosComplement)]
            public int campRequire { get { return _campRequire; } set { _campRequire = value; } }
        }

        /// <summary>
        /// All three members are optional. Each is left off the wire when it equals its default,
        /// and an absent tag keeps the value the field initializer gave it.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Sea_Port_Change_Build")]
        public class Sea_Port_Change_Build
        {
            /// <summary>
            /// No DefaultValue here, so false counts as the default: false is not written, and an
            /// absent tag reads as false.
            /// </summary>
            private bool _isCreate;
            [ProtoMember(1, IsRequired=false, Name=@"isCreate", DataFormat=DataFormat.Default)]
            public bool isCreate { get { return _isCreate; } set { _isCreate = value; } }
            /// <summary>
            /// -1 is both the initializer and the DefaultValue, so a -1 is left off the wire and an
            /// absent tag reads back as -1. A 0, by contrast, is written. Example: without the
            /// DefaultValue, a -1 on tag 2 would cost 11 bytes (one tag byte and a ten-byte
            /// varint); with it, the field costs nothing.
            /// </summary>
            private int _changeBuildId = -1;
            [ProtoMember(2, IsRequired=false, Name=@"changeBuildId", DataFormat=DataFormat.TwosComplement), DefaultValue(-1)]
            public int changeBuildId { get { return _changeBuildId; } set { _changeBuildId = value; } }
            /// <summary>
            /// Same -1 rule as changeBuildId, here for a 64-bit value.
            /// </summary>
            private long _changeBuildTime = -1L;
            [ProtoMember(3, IsRequired=false, Name=@"changeBuildTime", DataFormat=DataFormat.TwosComplement), DefaultValue(-1L)]
            public long changeBuildTime { get { return _changeBuildTime; } set { _changeBuildTime = value; } }
        }

        /// <summary>
        /// Seven required numbers, each written on every serialize even at zero. A receiver
        /// therefore always sees an explicit value for each.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Sea_Port_Flourish")]
        public class Sea_Port_Flourish
        {
            private long _flourishValue;
            [ProtoMember(1, IsRequired=true, Name=@"flourishValue", DataFormat=DataFormat.TwosComplement)]
            public long flourishValue { get { return _flourishValue; } set { _flourishValue = value; } }
            private int _flourishLevel;
            [ProtoMember(2, IsRequired=true, Name=@"flourishLevel", DataFormat=DataFormat.TwosComplement)]
            public int flourishLevel { get { return _flourishLevel; } set { _flourishLevel = value; } }
            private long _nextLevelFlourishValue;
            [ProtoMember(3, IsRequired=true, Name=@"nextLevelFlourishValue", DataFormat=DataFormat.TwosComplement)]
            public long nextLevelFlourishValue { get { return _nextLevelFlourishValue; } set { _nextLevelFlourishValue = value; } }
            /// <summary>
            /// The three reputation counts each travel on their own tag (4, 5 and 6); the message
            /// holds no combined total.
            /// </summary>
            private long _alliesReputation;
            [ProtoMember(4, IsRequired=true, Name=@"alliesReputation", DataFormat=DataFormat.TwosComplement)]
            public long alliesReputation { get { return _alliesReputation; } set { _alliesReputation = value; } }
            private long _axisReputation;
            [ProtoMember(5, IsRequired=true, Name=@"axisReputation", DataFormat=DataFormat.TwosComplement)]
            public long axisReputation { get { return _axisReputation; } set { _axisReputation = value; } }
            private long _neutralReputation;
            [ProtoMember(6, IsRequired=true, Name=@"neutralReputation", DataFormat=DataFormat.TwosComplement)]
            public long neutralReputation { get { return _neutralReputation; } set { _neutralReputation = value; } }
            private long _flourishMoneyCount;
            [ProtoMember(7, IsRequired=true, Name=@"flourishMoneyCount", DataFormat=DataFormat.TwosComplement)]
            public long flourishMoneyCount { get { return _flourishMoneyCount; } set { _flourishMoneyCount = value; } }
        }

        /// <summary>
        /// One element of the outer list on tag 4. All four members are required, with roleId as a
        /// 32-bit varint and the two amounts as 64-bit ones.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Sea_Port_Flourish_Money")]
        public class Sea_Port_Flourish_Money
        {
            private int _roleId;
            [ProtoMember(1, IsRequired=true, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
            public int roleId { get { return _roleId; } set { _roleId = value; } }
            private string _admiralName;
            [ProtoMember(2, IsRequired=true, Name=@"admiralName", DataFormat=DataFormat.Default)]
            public string admiralName { get { return _admiralName; } set { _admiralName = value; } }
            private long _contribution;
            [ProtoMember(3, IsRequired=true, Name=@"contribution", DataFormat=DataFormat.TwosComplement)]
            public long contribution { get { return _contribution; } set { _contribution = value; } }
            private long _flourishMoney;
            [ProtoMember(4, IsRequired=true, Name=@"flourishMoney", DataFormat=DataFormat.TwosComplement)]
            public long flourishMoney { get { return _flourishMoney; } set { _flourishMoney = value; } }
        }

        /// <summary>
        /// Both members are optional and have non-zero defaults, so an element with neither set
        /// still goes out as an empty embedded message. That costs two bytes: the tag byte for
        /// field 6 and a zero length.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Sea_Port_Winner")]
        public class Sea_Port_Winner
        {
            /// <summary>
            /// The initializer and the DefaultValue hold the same fixed placeholder name. A winner
            /// carrying exactly that name is not written, and an entry read without tag 1 comes
            /// back with it, so a reader cannot tell the two cases apart.
            /// </summary>
            private string _winnerPlayerName = "无人攻陷";
            [ProtoMember(1, IsRequired=false, Name=@"winnerPlayerName", DataFormat=DataFormat.Default), DefaultValue("无人攻陷")]
            public string winnerPlayerName { get { return _winnerPlayerName; } set { _winnerPlayerName = value; } }
            /// <summary>
            /// A time of -1 is skipped on write and restored on read, following the same rule as
            /// changeBuildTime.
            /// </summary>
            private long _winnerTime = -1L;
            [ProtoMember(2, IsRequired=false, Name=@"winnerTime", DataFormat=DataFormat.TwosComplement), DefaultValue(-1L)]
            public long winnerTime { get { return _winnerTime; } set { _winnerTime = value; } }
        }
    }
}
