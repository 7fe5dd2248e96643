/*
 * Declares a protobuf-net request with no members of its own, plus a nested message of
 * thirty-eight optional fields under tags 1 to 38. Of these, thirty-six are ints and two, icon and
 * name at tags 36 and 37, are strings. The outer request serializes with no fields, because none
 * of its members refers to the nested type. A nested instance reaches the wire only when it is
 * itself handed to the serializer.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Battle_Req")]
    public class C2GS_Battle_Req
    {

        /// <summary>
        /// Nesting only scopes the name: protobuf-net treats this as its own contract named
        /// BattleBaseData, and an outer request instance carries none of these fields.
        /// </summary>
        [Serializable, ProtoContract(Name=@"BattleBaseData")]
        public class BattleBaseData
        {
            /// <summary>
            /// Every field below is optional, so zero ints and null strings are skipped on write
            /// and read back as zero or null. A receiver cannot tell a zero stat from a missing
            /// one.
            /// </summary>
            private int _attack;
            /// <summary>
            /// TwosComplement is plain varint encoding, so small non-negative values take few bytes
            /// while any negative value takes ten.
            /// </summary>
            [ProtoMember(1, IsRequired=false, Name=@"attack", DataFormat=DataFormat.TwosComplement)]
            public int attack { get { return _attack; } set { _attack = value; } }
            private int _defense;
            [ProtoMember(2, IsRequired=false, Name=@"defense", DataFormat=DataFormat.TwosComplement)]
            public int defense { get { return _defense; } set { _defense = value; } }
            private int _speed;
            [ProtoMember(3, IsRequired=false, Name=@"speed", DataFormat=DataFormat.TwosComplement)]
            public int speed { get { return _speed; } set { _speed = value; } }
            private int _crit;
            [ProtoMember(4, IsRequired=false, Name=@"crit", DataFormat=DataFormat.TwosComplement)]
            public int crit { get { return _crit; } set { _crit = value; } }
            private int _critProbability;
            [ProtoMember(5, IsRequired=false, Name=@"critProbability", DataFormat=DataFormat.TwosComplement)]
            public int critProbability { get { return _critProbability; } set { _critProbability = value; } }
            private int _dodge;
            [ProtoMember(6, IsRequired=false, Name=@"dodge", DataFormat=DataFormat.TwosComplement)]
            public int dodge { get { return _dodge; } set { _dodge = value; } }
            /// <summary>
            /// Tags 7 to 12 hold the six resistance fields, and tags 13 to 18 hold six fields named
            /// with the same six words. The wire carries the tag numbers, not the property names or
            /// the Name strings. Reordering declarations is therefore harmless, but renumbering
            /// breaks compatibility with existing data.
            /// </summary>
            private int _landResistance;
            [ProtoMember(7, IsRequired=false, Name=@"landResistance", DataFormat=DataFormat.TwosComplement)]
            public int landResistance { get { return _landResistance; } set { _landResistance = value; } }
            private int _waterResistance;
            [ProtoMember(8, IsRequired=false, Name=@"waterResistance", DataFormat=DataFormat.TwosComplement)]
            public int waterResistance { get { return _waterResistance; } set { _waterResistance = value; } }
            private int _fireResistance;
            [ProtoMember(9, IsRequired=false, Name=@"fireResistance", DataFormat=DataFormat.TwosComplement)]
            public int fireResistance { get { return _fireResistance; } set { _fireResistance = value; } }
            private int _windResistance;
            [ProtoMember(10, IsRequired=false, Name=@"windResistance", DataFormat=DataFormat.TwosComplement)]
            public int windResistance { get { return _windResistance; } set { _windResistance = value; } }
            private int _lightResistance;
            [ProtoMember(11, IsRequired=false, Name=@"lightResistance", DataFormat=DataFormat.TwosComplement)]
            public int lightResistance { get { return _lightResistance; } set { _lightResistance = value; } }
            private int _darkResistance;
            [ProtoMember(12, IsRequired=false, Name=@"darkResistance", DataFormat=DataFormat.TwosComplement)]
            public int darkResistance { get { return _darkResistance; } set { _darkResistance = value; } }
            /// <summary>
            /// Like the rest, these six fields accept any int, negative included, and nothing in
            /// the class limits their range.
            /// </summary>
            private int _land;
            [ProtoMember(13, IsRequired=false, Name=@"land", DataFormat=DataFormat.TwosComplement)]
            public int land { get { return _land; } set { _land = value; } }
            private int _water;
            [ProtoMember(14, IsRequired=false, Name=@"water", DataFormat=DataFormat.TwosComplement)]
            public int water { get { return _water; } set { _water = value; } }
            private int _fire;
            [ProtoMember(15, IsRequired=false, Name=@"fire", DataFormat=DataFormat.TwosComplement)]
            public int fire { get { return _fire; } set { _fire = value; } }
            private int _wind;
            [ProtoMember(16, IsRequired=false, Name=@"wind", DataFormat=DataFormat.TwosComplement)]
            public int wind { get { return _wind; } set { _wind = value; } }
            private int _light;
            [ProtoMember(17, IsRequired=false, Name=@"light", DataFormat=DataFormat.TwosComplement)]
            public int light { get { return _light; } set { _light = value; } }
            private int _dark;
            [ProtoMember(18, IsRequired=false, Name=@"dark", DataFormat=DataFormat.TwosComplement)]
            public int dark { get { return _dark; } set { _dark = value; } }
            /// <summary>
            /// The class keeps no relation between HP and maxHP or between MP and maxMP. Any pair
            /// of ints is stored and round-trips unchanged, including an HP above maxHP.
            /// </summary>
            private int _HP;
            [ProtoMember(19, IsRequired=false, Name=@"HP", DataFormat=DataFormat.TwosComplement)]
            public int HP { get { return _HP; } set { _HP = value; } }
            private int _MP;
            [ProtoMember(20, IsRequired=false, Name=@"MP", DataFormat=DataFormat.TwosComplement)]
            public int MP { get { return _MP; } set { _MP = value; } }
            private int _maxHP;
            [ProtoMember(21, IsRequired=false, Name=@"maxHP", DataFormat=DataFormat.TwosComplement)]
            public int maxHP { get { return _maxHP; } set { _maxHP = value; } }
            private int _maxMP;
            [ProtoMember(22, IsRequired=false, Name=@"maxMP", DataFormat=DataFormat.TwosComplement)]
            public int maxMP { get { return _maxMP; } set { _maxMP = value; } }
            /// <summary>
            /// magic1 to magic6 sit at tags 23 to 28 and magic1level to magic6level at tags 29 to
            /// 34. Only the shared digit in their names pairs them, and nothing here checks that a
            /// level is set for each.
            /// </summary>
            private int _magic1;
            [ProtoMember(23, IsRequired=false, Name=@"magic1", DataFormat=DataFormat.TwosComplement)]
            public int magic1 { get { return _magic1; } set { _magic1 = value; } }
            private int _magic2;
            [ProtoMember(24, IsRequired=false, Name=@"magic2", DataFormat=DataFormat.TwosComplement)]
            public int magic2 { get { return _magic2; } set { _magic2 = value; } }
            private int _magic3;
            [ProtoMember(25, IsRequired=false, Name=@"magic3", DataFormat=DataFormat.TwosComplement)]
            public int magic3 { get { return _magic3; } set { _magic3 = value; } }
            private int _magic4;
            [ProtoMember(26, IsRequired=false, Name=@"magic4", DataFormat=DataFormat.TwosComplement)]
            public int magic4 { get { return _magic4; } set { _magic4 = value; } }
            private int _magic5;
            [ProtoMember(27, IsRequired=false, Name=@"magic5", DataFormat=DataFormat.TwosComplement)]
            public int magic5 { get { return _magic5; } set { _magic5 = value; } }
            private int _magic6;
            [ProtoMember(28, IsRequired=false, Name=@"magic6", DataFormat=DataFormat.TwosComplement)]
            public int magic6 { get { return _magic6; } set { _magic6 = value; } }
            /// <summary>
            /// Levels are plain ints with no bound; a zero level is omitted on write, like any
            /// other zero field here.
            /// </summary>
            private int _magic1level;
            [ProtoMember(29, IsRequired=false, Name=@"magic1level", DataFormat=DataFormat.TwosComplement)]
            public int magic1level { get { return _magic1level; } set { _magic1level = value; } }
            private int _magic2level;
            [ProtoMember(30, IsRequired=false, Name=@"magic2level", DataFormat=DataFormat.TwosComplement)]
            public int magic2level { get { return _magic2level; } set { _magic2level = value; } }
            private int _magic3level;
            [ProtoMember(31, IsRequired=false, Name=@"magic3level", DataFormat=DataFormat.TwosComplement)]
            public int magic3level { get { return _magic3level; } set { _magic3level = value; } }
            private int _magic4level;
            [ProtoMember(32, IsRequired=false, Name=@"magic4level", DataFormat=DataFormat.TwosComplement)]
            public int magic4level { get { return _magic4level; } set { _magic4level = value; } }
            private int _magic5level;
            [ProtoMember(33, IsRequired=false, Name=@"magic5level", DataFormat=DataFormat.TwosComplement)]
            public int magic5level { get { return _magic5level; } set { _magic5level = value; } }
            private int _magic6level;
            [ProtoMember(34, IsRequired=false, Name=@"magic6level", DataFormat=DataFormat.TwosComplement)]
            public int magic6level { get { return _magic6level; } set { _magic6level = value; } }
            private int _level;
            [ProtoMember(35, IsRequired=false, Name=@"level", DataFormat=DataFormat.TwosComplement)]
            public int level { get { return _level; } set { _level = value; } }
            /// <summary>
            /// icon and name are the only strings. A null value is not written and stays null after
            /// reading, while a non-null string is written length-prefixed as UTF-8.
            /// </summary>
            private string _icon;
            [ProtoMember(36, IsRequired=false, Name=@"icon", DataFormat=DataFormat.Default)]
            public string icon { get { return _icon; } set { _icon = value; } }
            private string _name;
            [ProtoMember(37, IsRequired=false, Name=@"name", DataFormat=DataFormat.Default)]
            public string name { get { return _name; } set { _name = value; } }
            /// <summary>
            /// id takes tag 38, the highest in use. A new field needs a tag not already taken here,
            /// because reusing one would make old data decode into the wrong property.
            /// </summary>
            private int _id;
            [ProtoMember(38, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
            public int id { get { return _id; } set { _id = value; } }
        }
    }
}
