/*
 * Defines protobuf-net message contracts whose root, GS2C_Battle_Res, carries an error code, an
 * ordered list of BattleStep records, drop and reward data, both sides' HP/MP figures, two buffer
 * lists and two Info records. Each BattleStep nests two RoleState snapshots, each with its own
 * BufferInfo list, and Info nests a list of Magic_Slot entries, so one deserialize call fills the
 * whole tree. On the wire only the tag numbers in ProtoMemberAttribute identify a member, so those
 * numbers, the DataFormat choices and the required flags have to match the peer's schema. The
 * types hold no logic: every member is a plain property or a get-only list that the serializer
 * fills in place.
 */
namespace rennotia
{
    #region ProtoBuf serializer generated code

#pragma warning disable 1591, 0612

    #region Schemas

	#region BattleStep
	/// <summary>BattleStep</summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BattleStep")]
	public class BattleStep {
		/// <summary>
		/// protobuf-net creates instances through this public parameterless constructor before
		/// reading any member, so the property initializers below run first and supply the value
		/// that any member absent from the stream keeps.
		/// </summary>
		public BattleStep() {}

        /// <summary>
        /// IsRequired = true makes the serializer write StepID even when it is 0, unlike the
        /// optional ints below, which are skipped whenever they equal their DefaultValue.
        /// TwosComplement is plain varint encoding: small non-negative values take one or two
        /// bytes, while any negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"StepID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int StepID { get; set; }

        /// <summary>
        /// Also required, so false is written explicitly rather than left out; with no initializer
        /// it starts false in a new instance.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"isAttacker", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isAttacker { get; set; }

        /// <summary>
        /// Optional int pattern used throughout: the DefaultValue attribute and the initializer
        /// have to agree. With both at 0, a value of 0 is omitted on write and reads back as 0; if
        /// the attribute said 0 but the initializer said 5, an object holding 0 would be sent as
        /// nothing and arrive as 5.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"attackedState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int attackedState { get; set; } = 0;

        /// <summary>
        /// Optional bool: false is never written, so a receiver that sees no tag 4 keeps the
        /// initializer's false.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"isMiss", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool isMiss { get; set; } = false;

        /// <summary>
        /// Because 0 is both the default and the omitted value, a reader cannot tell an unset
        /// skillID from one sent as 0; the same holds for every optional int in these contracts.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"skillID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int skillID { get; set; } = 0;

        /// <summary>
        /// Same varint rule as StepID: a negative damage value is encoded in ten bytes rather than
        /// rejected.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int damage { get; set; } = 0;
        
        /// <summary>
        /// Nested type, so outside code names it BattleStep.RoleState. As its own ProtoContract it
        /// is encoded as a length-delimited sub-message inside the BattleStep that holds it, and
        /// its tags 1 to 17 are numbered independently of the parent's.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"RoleState")]
        [global::System.Serializable]
		public class RoleState {
			/// <summary>
			/// Lets the serializer create the selfState and enemyState objects while reading a
			/// BattleStep.
			/// </summary>
			public RoleState() {}
			
        /// <summary>
        /// Every int member of RoleState is optional with default 0, so a snapshot in which only a
        /// few values are non-zero encodes just those tags.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"CurrentHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int CurrentHP { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"CurrentMP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int CurrentMP { get; set; } = 0;

        /// <summary>
        /// Backing list created once per RoleState and never replaced; since the property has no
        /// setter, protobuf-net adds each repeated tag-3 element to this same instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BufferInfo> _bufferInfoLst = new global::System.Collections.Generic.List<BufferInfo>();
        /// <summary>
        /// Repeated field with no IsRequired or DefaultValue: an empty list writes nothing and
        /// reads back as an empty list, never null. Deserializing into an existing RoleState
        /// appends to whatever the list already holds instead of clearing it.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"bufferInfoLst", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BufferInfo> bufferInfoLst
        {
            // Callers get the live list, so adding or removing entries changes what the next
            // serialization of this RoleState writes.
            get { return _bufferInfoLst; }
        }

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"bufferDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int bufferDamage { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"addHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int addHP { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"addMp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int addMp { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"reduceMP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int reduceMP { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"changeAtt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int changeAtt { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = @"changeDef", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int changeDef { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = @"changeSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int changeSpeed { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name = @"changeDodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int changeDodge { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name = @"changeCrit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int changeCrit { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name = @"changeCritPro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int changeCritPro { get; set; } = 0;

        /// <summary>
        /// Tags need not follow source order: reduceHP sits at 14 after the members at 8 to 13, and
        /// only these numbers, not member names or position, decide how bytes map to properties.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name = @"reduceHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int reduceHP { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name = @"returnDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int returnDamage { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name = @"otherDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int otherDamage { get; set; } = 0;

        /// <summary>
        /// ShieldValue closes the RoleState tags at 17. A new member needs an unused number, since
        /// reusing one would make old and new peers read each other's values into the wrong
        /// property.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name = @"ShieldValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int ShieldValue { get; set; } = 0;
  
		}

        /// <summary>
        /// Tag 7 of BattleStep itself, declared after the nested class because source position does
        /// not matter. With no initializer, a new BattleStep holds null here until it is assigned
        /// or read from the stream, so code reading selfState from a hand-built step needs it set
        /// first.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"selfState", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RoleState selfState { get; set; }

        /// <summary>
        /// Same rules as selfState; both snapshots use the RoleState layout, so one reading routine
        /// serves either side.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = @"enemyState", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RoleState enemyState { get; set; }

        /// <summary>
        /// The optional flags at tags 9 and 10 resume numbering after the two snapshots; false is
        /// never written.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = @"isCrit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool isCrit { get; set; } = false;

        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = @"isSilent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool isSilent { get; set; } = false;

        /// <summary>
        /// selfSpeed and enemySpeed default to 0 and are then omitted, so a step carrying zero
        /// speeds spends no bytes on them.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name = @"selfSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int selfSpeed { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name = @"enemySpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int enemySpeed { get; set; } = 0;

        /// <summary>
        /// skillLV at tag 13 is the last BattleStep tag and is stored independently of skillID at
        /// tag 5.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name = @"skillLV", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int skillLV { get; set; } = 0;
	}
	#endregion
	
	#region NPCFall
	/// <summary>NPCFall</summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NPCFall")]
	public class NPCFall {
		/// <summary>
		/// NPCFall holds four optional ints and nothing else; when all are 0 it encodes as an empty
		/// sub-message, yet the parent's npcFall reference is still non-null after reading.
		/// </summary>
		public NPCFall() {}

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"basicExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int basicExp { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"basicMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int basicMoney { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"ingot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int ingot { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"oil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int oil { get; set; } = 0;
	}
	#endregion
	
	#region ResourceReward
	/// <summary>ResourceReward</summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResourceReward")]
	public class ResourceReward {
		/// <summary>
		/// Each ResourceReward in GS2C_Battle_Res.resourceReward travels as its own
		/// length-delimited element, so list order survives a round trip.
		/// </summary>
		public ResourceReward() {}

        /// <summary>
        /// All three members are optional ints with default 0; an entry whose values are all 0
        /// still occupies a list slot, as an empty element.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int rewardType { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"rewardItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int rewardItem { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"rewardCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int rewardCount { get; set; } = 0;
	}
	#endregion
	
	#region GS2C_Battle_Res
	/// <summary>GS2C_Battle_Res</summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Battle_Res")]
	public class GS2C_Battle_Res {
		/// <summary>
		/// Root of the tree: deserializing this type fills every nested list and reference below it
		/// in one pass.
		/// </summary>
		public GS2C_Battle_Res() {}

        /// <summary>
        /// errorCode is the one required member of this type, so 0 is written like any other value.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode { get; set; }

        /// <summary>
        /// Get-only backing list, so the serializer appends tag-2 elements here in stream order and
        /// steps arrive in the order the sender wrote them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BattleStep> _battleStep = new global::System.Collections.Generic.List<BattleStep>();
        /// <summary>
        /// Each BattleStep element is a length-delimited message containing two RoleState messages,
        /// which in turn contain BufferInfo messages, so a single step can add up to three levels
        /// of length prefixes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"battleStep", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BattleStep> battleStep
        {
            // Returns the live list; with no setter, appending here before serialization is how
            // steps are supplied.
            get { return _battleStep; }
        }

        /// <summary>
        /// DefaultValue(null) plus a null initializer: a null npcFall is omitted on write and stays
        /// null on read, so readers need a null check here, unlike the lists, which are never null.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"npcFall", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public NPCFall npcFall { get; set; } = null;

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"battleResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int battleResult { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"isLastBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool isLastBattle { get; set; } = false;

        /// <summary>
        /// The eight HP/MP figures at tags 6 to 13 are optional with default 0, so a side at 0
        /// current HP sends nothing for it and still reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"selfCurrentHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int selfCurrentHP { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"selfCurrentMP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int selfCurrentMP { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"selfMaxHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int selfMaxHP { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = @"selfMaxMP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int selfMaxMP { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = @"enemyCurrentHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int enemyCurrentHP { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name = @"enemyCurrentMP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int enemyCurrentMP { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name = @"enemyMaxHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int enemyMaxHP { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name = @"enemyMaxMP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int enemyMaxMP { get; set; } = 0;

        /// <summary>
        /// The two get-only lists at tags 14 and 15 hold self and enemy buffers using the same
        /// BufferInfo contract as RoleState.bufferInfoLst, and fill by appending like every list
        /// here.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BufferInfo> _selfPassiveBuffers = new global::System.Collections.Generic.List<BufferInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(14, Name = @"selfPassiveBuffers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BufferInfo> selfPassiveBuffers
        {
            get { return _selfPassiveBuffers; }
        }

        private readonly global::System.Collections.Generic.List<BufferInfo> _enemyPassiveBuffers = new global::System.Collections.Generic.List<BufferInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(15, Name = @"enemyPassiveBuffers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BufferInfo> enemyPassiveBuffers
        {
            get { return _enemyPassiveBuffers; }
        }

        /// <summary>
        /// Rewards list at tag 16 follows the same append-on-read rule; an absent tag leaves it
        /// empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ResourceReward> _resourceReward = new global::System.Collections.Generic.List<ResourceReward>();
        [global::ProtoBuf.ProtoMemberAttribute(16, Name = @"resourceReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ResourceReward> resourceReward
        {
            get { return _resourceReward; }
        }

        /// <summary>
        /// enemyInfo and selfInfo share the Info contract and, like npcFall, default to null and
        /// are omitted when null.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name = @"enemyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Info enemyInfo { get; set; } = null;

        [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name = @"isNPC", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool isNPC { get; set; } = false;

        [global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name = @"mapType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int mapType { get; set; } = 0;

        /// <summary>
        /// Tag 20 is the highest in this type, and every number from 1 to 20 is in use, so a new
        /// member starts at 21.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name = @"selfInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Info selfInfo { get; set; } = null;
	}
	#endregion
	
	#region BufferInfo
	/// <summary>BufferInfo</summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BufferInfo")]
	public class BufferInfo {
		/// <summary>
		/// BufferInfo is the element type of three lists, RoleState.bufferInfoLst and the two
		/// buffer lists of GS2C_Battle_Res, so a change to its tags affects all of them at once.
		/// </summary>
		public BufferInfo() {}

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"bufferId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int bufferId { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"leaveTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int leaveTimes { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"isForEnemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool isForEnemy { get; set; } = false;

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"value1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int value1 { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"value2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int value2 { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"isTrigger", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool isTrigger { get; set; } = false;

        /// <summary>
        /// Distinct from Info.Magic_Slot.magicLv: the two contracts share a member name but not a
        /// type, and each keeps its own tag, 7 here and 3 there.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"magicLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int magicLv { get; set; } = 0;
	}
	#endregion
	
	#region Info
	/// <summary>Info</summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Info")]
	public class Info {
		/// <summary>
		/// Info combines one repeated list, two strings and fourteen optional ints, all filled on a
		/// freshly constructed instance.
		/// </summary>
		public Info() {}
		
		/// <summary>
		/// Backing list of the nested Magic_Slot type; created once, filled in place by the
		/// serializer and never null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Magic_Slot> _magicSlot = new global::System.Collections.Generic.List<Magic_Slot>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"magicSlot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Magic_Slot> magicSlot
        {
            get { return _magicSlot; }
        }

        /// <summary>
        /// Strings use DataFormat.Default, a UTF-8 payload with a length prefix. The initializer
        /// and DefaultValue agree, so a string equal to the default is left out and reads back
        /// unchanged; a null string also writes nothing and therefore reads back as the initializer
        /// value, not null.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string icon { get; set; } = "";

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name { get; set; } = "";

        /// <summary>
        /// The fourteen int members at tags 4 to 17 are all optional varints with default 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int level { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int Id { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"land", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int land { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"water", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int water { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"fire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int fire { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = @"wind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int wind { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = @"light", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int light { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name = @"dark", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int dark { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name = @"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int attack { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name = @"defense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int defense { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name = @"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int speed { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name = @"crit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int crit { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name = @"critProbability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int critProbability { get; set; } = 0;

        [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name = @"dodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int dodge { get; set; } = 0;
  
		/// <summary>
		/// Nested in Info and used there as the element type of magicSlot; outside code names it
		/// Info.Magic_Slot.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Magic_Slot")]
		[global::System.Serializable]
		public class Magic_Slot {
			/// <summary>
			/// Lets the serializer create each list element before reading its tags.
			/// </summary>
			public Magic_Slot() {}

            /// <summary>
            /// slotId and magicId are required, so both are written even when 0; with no
            /// initializer they start at 0 in a new instance.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"slotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int slotId {get; set;}

            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"magicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int magicId {get; set;}

            /// <summary>
            /// Optional level at tag 3; unlike the two IDs above, it is dropped from the stream
            /// when 0.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"magicLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int magicLv { get; set; } = 0;

        }
		
	}
	#endregion
	#endregion

#pragma warning restore 1591, 0612

    #endregion
}
