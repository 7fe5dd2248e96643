/*
 * Defines protobuf-net message contracts for a battle: per-step records (BattleStepInfo) holding
 * lists of skill-effect entries (PassiveSkillInfo), a fighter snapshot (BattleBaseInfo) with a
 * nested slot type, and a response carrying an error code plus map, building and score values. The
 * types hold data only and never call one another; they are linked just as list element types. On
 * write, the serializer maps each property to its numbered tag and skips optional members equal to
 * their DefaultValue. On read, it fills the setters and adds decoded items into the get-only
 * lists.
 */
namespace rennotia
{
    /// <summary>
    /// Holds one step of a battle record: which side deals the damage, both speeds, the spell with
    /// its level and rank, the miss, crit and damage outcome, hp and mp for self and other, and
    /// four lists of PassiveSkillInfo. The contract Name names the message in a generated schema;
    /// the wire format itself carries only tag numbers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleStepInfo")]
    public class BattleStepInfo
    {
        /// <summary>
        /// Fields are declared in a different order from their tags; this one is tag 4 and
        /// _DamageType is tag 7. Only the numbers in the ProtoMember attributes fix the wire
        /// layout, so reordering fields is harmless, but renumbering breaks compatibility with
        /// whatever encodes these messages.
        /// </summary>
        private bool _isMyDamage;
        private int _DamageType;
        /// <summary>
        /// Optional ints start at 0, the same value as their DefaultValue attribute, so an unset
        /// member serializes to nothing and deserializes back to 0. A real 0 and an absent value
        /// cannot be told apart.
        /// </summary>
        private int _step = default(int);
        /// <summary>
        /// The skill lists are readonly and created here, so their properties have no setter.
        /// Deserialization adds decoded items into this existing instance, which means reading a
        /// message into an object that already holds items appends to it rather than replacing. An
        /// empty list writes no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PassiveSkillInfo> _MyPassiveSkillInfo = new global::System.Collections.Generic.List<PassiveSkillInfo>();
        private readonly global::System.Collections.Generic.List<PassiveSkillInfo> _OtherPassiveSkillInfo = new global::System.Collections.Generic.List<PassiveSkillInfo>();
        private int _selfSpeed = default(int);
        private int _otherSpeed = default(int);
        /// <summary>
        /// _magicId, _magicLv and _magicRank repeat the trio found in BattleBaseInfo.Magic_SlotNew
        /// but are separate fields; nothing in this class links a step's spell to a slot.
        /// </summary>
        private int _magicId = default(int);
        private int _magicLv = default(int);
        private bool _isMiss = false;
        private int _critValue = default(int);
        private int _damage = default(int);
        private readonly global::System.Collections.Generic.List<PassiveSkillInfo> _AttackActiveSkillInfo = new global::System.Collections.Generic.List<PassiveSkillInfo>();
        private readonly global::System.Collections.Generic.List<PassiveSkillInfo> _DefenceActiveSkillInfo = new global::System.Collections.Generic.List<PassiveSkillInfo>();
        private int _selfhp = default(int);
        private int _selfmp = default(int);
        private int _otherhp = default(int);
        private int _othermp = default(int);
        private int _magicRank = default(int);

        /// <summary>空构造函数</summary>
        public BattleStepInfo() {}

        /// <summary>
        /// TwosComplement encodes the int as a plain varint. Small non-negative values take one or
        /// two bytes, but any negative value takes ten bytes because it is sign-extended to 64
        /// bits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int step
        {
            get { return _step; }
            set { _step = value; }
        }

        /// <summary>
        /// With DataFormat.Default, each PassiveSkillInfo in this list is written as its own
        /// length-delimited entry under tag 2, once per item, in list order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"MyPassiveSkillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PassiveSkillInfo> MyPassiveSkillInfo
        {
            get { return _MyPassiveSkillInfo; }
        }

        [global::ProtoBuf.ProtoMember(3, Name=@"OtherPassiveSkillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PassiveSkillInfo> OtherPassiveSkillInfo
        {
            get { return _OtherPassiveSkillInfo; }
        }

        /// <summary>
        /// IsRequired = true makes the serializer write this bool even when it is false, so every
        /// encoded step carries tag 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isMyDamage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isMyDamage
        {
            get { return _isMyDamage; }
            set { _isMyDamage = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"selfSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int selfSpeed
        {
            get { return _selfSpeed; }
            set { _selfSpeed = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"otherSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int otherSpeed
        {
            get { return _otherSpeed; }
            set { _otherSpeed = value; }
        }

        /// <summary>
        /// DamageType is required and has no DefaultValue, so it is emitted even when it is 0,
        /// unlike the optional ints around it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"DamageType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DamageType
        {
            get { return _DamageType; }
            set { _DamageType = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"magicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int magicId
        {
            get { return _magicId; }
            set { _magicId = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"magicLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int magicLv
        {
            get { return _magicLv; }
            set { _magicLv = value; }
        }

        /// <summary>
        /// As an optional bool with a false default, only true is written. False is left out and
        /// reads back as false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"isMiss", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isMiss
        {
            get { return _isMiss; }
            set { _isMiss = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"critValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int critValue
        {
            get { return _critValue; }
            set { _critValue = value; }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int damage
        {
            get { return _damage; }
            set { _damage = value; }
        }

        /// <summary>
        /// The attack and defence active-skill lists reuse PassiveSkillInfo. All four lists in this
        /// message share that one layout, so a change to that class changes all of them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, Name=@"AttackActiveSkillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PassiveSkillInfo> AttackActiveSkillInfo
        {
            get { return _AttackActiveSkillInfo; }
        }

        [global::ProtoBuf.ProtoMember(14, Name=@"DefenceActiveSkillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PassiveSkillInfo> DefenceActiveSkillInfo
        {
            get { return _DefenceActiveSkillInfo; }
        }

        /// <summary>
        /// The self and other hp and mp members at tags 15 to 18 are plain ints with no range
        /// check. Nothing here keeps them within bounds or compares them with BattleBaseInfo.hpMax
        /// or mpMax.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"selfhp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int selfhp
        {
            get { return _selfhp; }
            set { _selfhp = value; }
        }

        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"selfmp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int selfmp
        {
            get { return _selfmp; }
            set { _selfmp = value; }
        }

        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"otherhp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int otherhp
        {
            get { return _otherhp; }
            set { _otherhp = value; }
        }

        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"othermp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int othermp
        {
            get { return _othermp; }
            set { _othermp = value; }
        }

        /// <summary>
        /// Tag 19 is the highest in use. A new member needs a number not yet taken, and an existing
        /// tag must not be given a different meaning.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"magicRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int magicRank
        {
            get { return _magicRank; }
            set { _magicRank = value; }
        }

    }

    /// <summary>
    /// Describes one skill-effect entry inside a BattleStepInfo list: a type, a value, a remaining
    /// count, a result value, hp and mp figures for attack and defence, the spell id it came from,
    /// and a use flag. It has no identity of its own, so two equal entries in one list stay as two
    /// items.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PassiveSkillInfo")]
    public class PassiveSkillInfo
    {
        private int _type;
        private int _passiveValue = default(int);
        private int _RemainingNumber = default(int);
        /// <summary>
        /// Despite its name, _isTrueValue is an int, not a bool. It is encoded as a varint, and any
        /// integer sent is kept as is.
        /// </summary>
        private int _isTrueValue = default(int);
        private int _resultValue = default(int);
        private int _attackhp = default(int);
        /// <summary>
        /// The attacker mp member is spelled attacmp in both the property and the wire Name. The
        /// Name only affects a generated schema, but renaming the property breaks code that binds
        /// to it.
        /// </summary>
        private int _attacmp = default(int);
        private int _defencehp = default(int);
        private int _defencemp = default(int);
        private int _fromMagicId = default(int);
        /// <summary>
        /// isUse defaults to false and is written only when true.
        /// </summary>
        private bool _isUse = false;

        /// <summary>空构造函数</summary>
        public PassiveSkillInfo() {}

        /// <summary>
        /// type is required, so it is written even when 0; every other member of this class is
        /// optional and is left out at 0 or false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"passiveValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int passiveValue
        {
            get { return _passiveValue; }
            set { _passiveValue = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"RemainingNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int RemainingNumber
        {
            get { return _RemainingNumber; }
            set { _RemainingNumber = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isTrueValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int isTrueValue
        {
            get { return _isTrueValue; }
            set { _isTrueValue = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"resultValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int resultValue
        {
            get { return _resultValue; }
            set { _resultValue = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"attackhp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int attackhp
        {
            get { return _attackhp; }
            set { _attackhp = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"attacmp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int attacmp
        {
            get { return _attacmp; }
            set { _attacmp = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"defencehp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int defencehp
        {
            get { return _defencehp; }
            set { _defencehp = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"defencemp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int defencemp
        {
            get { return _defencemp; }
            set { _defencemp = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"fromMagicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int fromMagicId
        {
            get { return _fromMagicId; }
            set { _fromMagicId = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"isUse", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isUse
        {
            get { return _isUse; }
            set { _isUse = value; }
        }
    }

    /// <summary>
    /// Snapshot of one fighter: the spells in its slots, an icon and name, a level and Id, six
    /// element values, combat stats, current and maximum hp and mp, and an NPC flag. Apart from
    /// magicSlot, every member has a DefaultValue, so a fighter with all-zero stats encodes to
    /// little more than its slot list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleBaseInfo")]
    public class BattleBaseInfo
    {
        /// <summary>
        /// Slots are a get-only list of the nested Magic_SlotNew type and are written in list
        /// order. The class neither sorts them by slotId nor rejects two entries with the same
        /// slotId.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Magic_SlotNew> _magicSlot = new global::System.Collections.Generic.List<Magic_SlotNew>();

        private string _icon = "";

        private string _name = "";

        private int _level = default(int);

        private int _Id = default(int);

        private int _land = default(int);

        private int _water = default(int);

        private int _fire = default(int);

        private int _wind = default(int);

        private int _light = default(int);

        private int _dark = default(int);

        private int _attack = default(int);

        private int _defense = default(int);

        private int _speed = default(int);

        private int _crit = default(int);

        private int _critProbability = default(int);

        private int _dodge = default(int);

        private int _hp = default(int);

        private int _hpMax = default(int);

        private int _mp = default(int);

        private int _mpMax = default(int);

        private bool _isNpc = false;

        /// <summary>空构造函数</summary>
        public BattleBaseInfo() {}

        [global::ProtoBuf.ProtoMember(1, Name=@"magicSlot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Magic_SlotNew> magicSlot
        {
            get { return _magicSlot; }
        }

        /// <summary>
        /// Strings are written as UTF-8 length-delimited fields, and a null value is not written at
        /// all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// Id follows the same optional varint rules as level, so an Id of 0 is not sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// The six element values, land through dark, use consecutive tags 6 to 11 and are
        /// independent ints with no total or range enforced.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"land", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int land
        {
            get { return _land; }
            set { _land = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"water", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int water
        {
            get { return _water; }
            set { _water = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"fire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int fire
        {
            get { return _fire; }
            set { _fire = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"wind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int wind
        {
            get { return _wind; }
            set { _wind = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"light", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int light
        {
            get { return _light; }
            set { _light = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"dark", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int dark
        {
            get { return _dark; }
            set { _dark = value; }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int attack
        {
            get { return _attack; }
            set { _attack = value; }
        }

        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"defense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int defense
        {
            get { return _defense; }
            set { _defense = value; }
        }

        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int speed
        {
            get { return _speed; }
            set { _speed = value; }
        }

        /// <summary>
        /// crit and critProbability are separate ints; the class applies no scale or conversion
        /// between them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"crit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int crit
        {
            get { return _crit; }
            set { _crit = value; }
        }

        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"critProbability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int critProbability
        {
            get { return _critProbability; }
            set { _critProbability = value; }
        }

        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"dodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int dodge
        {
            get { return _dodge; }
            set { _dodge = value; }
        }

        /// <summary>
        /// hp is not clamped to hpMax, nor mp to mpMax. Any pair that arrives, including hp above
        /// hpMax or negative values, is stored as given.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int hp
        {
            get { return _hp; }
            set { _hp = value; }
        }

        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"hpMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int hpMax
        {
            get { return _hpMax; }
            set { _hpMax = value; }
        }

        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"mp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int mp
        {
            get { return _mp; }
            set { _mp = value; }
        }

        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"mpMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int mpMax
        {
            get { return _mpMax; }
            set { _mpMax = value; }
        }

        /// <summary>
        /// isNpc at tag 22 closes the outer message's tags; the nested slot type numbers its own
        /// members from 1 on its own.
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"isNpc", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isNpc
        {
            get { return _isNpc; }
            set { _isNpc = value; }
        }

        /// <summary>
        /// Because Magic_SlotNew is nested, code outside BattleBaseInfo must name it
        /// BattleBaseInfo.Magic_SlotNew; its contract Name has no outer prefix. Each slot pairs a
        /// required slotId and magicId with an optional level and rank.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Magic_SlotNew")]
        public class Magic_SlotNew
        {
            private int _slotId;

            private int _magicId;

            private int _magicLv = default(int);

            private int _magicRank = default(int);

            /// <summary>空构造函数</summary>
            public Magic_SlotNew() {}

            /// <summary>
            /// slotId and magicId are both required and always written, so a slot whose magicId is
            /// 0 still carries both tags.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"slotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int slotId
            {
                get { return _slotId; }
                set { _slotId = value; }
            }

            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"magicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int magicId
            {
                get { return _magicId; }
                set { _magicId = value; }
            }

            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"magicLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int magicLv
            {
                get { return _magicLv; }
                set { _magicLv = value; }
            }

            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"magicRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int magicRank
            {
                get { return _magicRank; }
                set { _magicRank = value; }
            }

        }

    }

    /// <summary>
    /// A response carrying a required errorCode that is always written, plus optional buildingId,
    /// mapId, mapType, nextBuilding and pvpScore ints. Because the optional members are skipped
    /// when 0, a reader gets 0 both for a field sent as 0 and for one left out.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "GS2C_Battle_Level_Success_Res")]
    public class GS2C_Battle_Level_Success_Res
    {
        private int _errorCode;

        private int _buildingId = default(int);

        private int _mapId = default(int);

        private int _mapType = default(int);

        private int _nextBuilding = default(int);

        private int _pvpScore = default(int);

        /// <summary>空构造函数</summary>
        public GS2C_Battle_Level_Success_Res() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int buildingId
        {
            get { return _buildingId; }
            set { _buildingId = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int mapId
        {
            get { return _mapId; }
            set { _mapId = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"mapType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int mapType
        {
            get { return _mapType; }
            set { _mapType = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"nextBuilding", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int nextBuilding
        {
            get { return _nextBuilding; }
            set { _nextBuilding = value; }
        }

        /// <summary>
        /// pvpScore is a twos-complement varint like the other members, so a negative score costs
        /// ten bytes on the wire while a small positive one costs one or two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"pvpScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int pvpScore
        {
            get { return _pvpScore; }
            set { _pvpScore = value; }
        }
    }
}
