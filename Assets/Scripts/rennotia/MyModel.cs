/*
 * Defines message contracts that protobuf-net reads and writes. Each class only holds data: its
 * properties map to numbered protobuf fields through ProtoMember attributes, and no class has
 * logic beyond getters and setters. The serializer creates instances with the parameterless
 * constructors and then fills the properties by field number, so the wire data depends on the tag
 * numbers, not the C# names. Required members are always written. Optional members are skipped
 * when they equal their DefaultValue, and when they are absent on read they keep their field
 * initializer. Player_Item nests its own sub-contracts, and Player_Item_Base is the only one it
 * carries as a member.
 */
using System;
using System.Collections.Generic;
									using System.ComponentModel;using System.Text;
using ProtoBuf;

namespace rennotia
{
	/// <summary>
	/// Field numbers here run 1, 3, 4, 5, 6, 7 and 8, and no member takes 2, so an incoming field 2
	/// is skipped rather than bound to a property. The first three members are required and the
	/// rest are optional.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Job_Items")]
	public class Job_Items
	{
		/// <summary>
		/// protobuf-net calls this public parameterless constructor to create the instance before
		/// it assigns any member, so the type must keep a constructor it can call without
		/// arguments.
		/// </summary>
		public Job_Items() {}
		
		private int _job_id;
		/// <summary>
		/// IsRequired = true makes the serializer write job_id even when it is 0. Because the
		/// backing field has no initializer, an instance that is built in code and never assigned
		/// sends 0 rather than omitting the field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"job_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int job_id
		{
			get { return _job_id; }
			set { _job_id = value; }
		}
		private int _job_type;
		/// <summary>
		/// The Name attribute only names the field in the schema; on the wire job_type is known
		/// solely by the number 3, so renaming the property is harmless while renumbering it breaks
		/// readers on the other side.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"job_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int job_type
		{
			get { return _job_type; }
			set { _job_type = value; }
		}
		private int _endTime;
		/// <summary>
		/// TwosComplement writes the int as a plain varint: values 0 to 127 take one byte, and any
		/// negative value is sign-extended to a ten-byte varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
		/// <summary>
		/// Optional with DefaultValue(false): a false value is never written, and a message without
		/// field 5 leaves the initializer false, so a reader cannot tell an explicit false from a
		/// missing one. The initializer and the DefaultValue must stay equal; if they differed, a
		/// skipped value would come back as the initializer instead of the value that was skipped.
		/// </summary>
		private bool _isOpen = false;
		[global::System.ComponentModel.DefaultValue(false)]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isOpen
		{
			get { return _isOpen; }
			set { _isOpen = value; }
		}
		private int _index = 0;
		/// <summary>
		/// index follows the same optional rule with 0. For example, index = 0 writes nothing,
		/// while index = 3 writes the key byte 48, which is (6 &lt;&lt; 3) | 0, followed by the
		/// byte 3.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int index
		{
			get { return _index; }
			set { _index = value; }
		}
		private int _needMoney = 0;
		/// <summary>
		/// needMoney is skipped at 0 like index, and a missing field 7 reads back as the
		/// initializer 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"needMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int needMoney
		{
			get { return _needMoney; }
			set { _needMoney = value; }
		}
		private int _haveDoCount = 0;
		/// <summary>
		/// haveDoCount uses field 8, whose key is the single byte 64, which is (8 &lt;&lt; 3) | 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"haveDoCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int haveDoCount
		{
			get { return _haveDoCount; }
			set { _haveDoCount = value; }
		}
	}
	
	/// <summary>
	/// Every scalar member is optional with default 0. An instance whose scalars are all zero and
	/// whose list is empty therefore serializes to an empty message, and reading an empty message
	/// gives exactly that state.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoveGuide_State")]
	public class LoveGuide_State
	{
		public LoveGuide_State() {}
		
		private int _guideId = 0;
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guideId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guideId
		{
			get { return _guideId; }
			set { _guideId = value; }
		}
		/// <summary>
		/// The list is readonly and has only a getter, so protobuf-net adds the decoded items to
		/// this existing list instead of assigning a new one, and the property is never null.
		/// IsPacked is not set, so each element is written with its own key. For example, [4, 7]
		/// becomes the four bytes 16, 4, 16, 7, where 16 is (2 &lt;&lt; 3) | 0. Deserializing into
		/// an instance that already holds items appends to them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _completeLevels = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// 完成引导关卡
        /// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"completeLevels", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> completeLevels
		{
			get { return _completeLevels; }
		}
  
		private int _currentLevel = 0;
		/// <summary>
		/// currentLevel uses field 3, which follows the list's field 2. Any new member needs a
		/// number that none of fields 1 to 6 already uses.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"currentLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int currentLevel
		{
			get { return _currentLevel; }
			set { _currentLevel = value; }
		}
		private int _currentCellId = 0;
		/// <summary>
		/// currentCellId is skipped at 0 like the other scalars here, so a cell id of 0 cannot be
		/// told apart from a missing one.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"currentCellId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int currentCellId
		{
			get { return _currentCellId; }
			set { _currentCellId = value; }
		}
		private int _chanllengeState = 0;
		/// <summary>
		/// chanllengeState is the schema name as spelled here; fixing the C# spelling would not
		/// change the wire, which carries only the number 5.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"chanllengeState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int chanllengeState
		{
			get { return _chanllengeState; }
			set { _chanllengeState = value; }
		}
		private int _guideState = 0;
		/// <summary>
		/// guideState is the last member, field 6, with key byte 48; it reads back as 0 when
		/// absent.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"guideState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guideState
		{
			get { return _guideState; }
			set { _guideState = value; }
		}
	}
	
	/// <summary>
	/// The fourteen stat members use fields 1 to 14 and are all optional with default 0. A stat
	/// block with every value at 0 serializes to zero bytes. Every field number below 16 fits a
	/// one-byte key.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Magic_Attritube")]
	public class Magic_Attritube
	{
		public Magic_Attritube() {}
		
		private int _att = 0;
		/// <summary>
		/// att is field 1, with key byte 8. A negative attack value would cost ten bytes because of
		/// the two's-complement varint.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"att", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int att
		{
			get { return _att; }
			set { _att = value; }
		}
		private int _def = 0;
		/// <summary>
		/// def is skipped at 0 and restored as 0 when field 2 is absent, like every stat in this
		/// class.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int def
		{
			get { return _def; }
			set { _def = value; }
		}
		private int _spe = 0;
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"spe", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int spe
		{
			get { return _spe; }
			set { _spe = value; }
		}
		private int _crit = 0;
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"crit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int crit
		{
			get { return _crit; }
			set { _crit = value; }
		}
		private int _critP = 0;
		/// <summary>
		/// critP is stored apart from crit as its own field 5; the serializer links no two members,
		/// so any rule between them lives outside these contracts.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"critP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int critP
		{
			get { return _critP; }
			set { _critP = value; }
		}
		private int _dodge = 0;
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"dodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dodge
		{
			get { return _dodge; }
			set { _dodge = value; }
		}
		private int _hp = 0;
		/// <summary>
		/// For example, hp = 300 is written as the key byte 56, which is (7 &lt;&lt; 3) | 0,
		/// followed by the two varint bytes 172 and 2, because 300 is larger than 127 and needs a
		/// second seven-bit group.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int hp
		{
			get { return _hp; }
			set { _hp = value; }
		}
		private int _mp = 0;
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"mp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mp
		{
			get { return _mp; }
			set { _mp = value; }
		}
		private int _lightR = 0;
		/// <summary>
		/// lightR is the first of six members at fields 9 to 14 that share the same optional-zero
		/// rule.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"lightR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lightR
		{
			get { return _lightR; }
			set { _lightR = value; }
		}
		private int _darkR = 0;
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"darkR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int darkR
		{
			get { return _darkR; }
			set { _darkR = value; }
		}
		private int _fireR = 0;
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"fireR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fireR
		{
			get { return _fireR; }
			set { _fireR = value; }
		}
		private int _windR = 0;
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"windR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int windR
		{
			get { return _windR; }
			set { _windR = value; }
		}
		private int _waterR = 0;
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"waterR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int waterR
		{
			get { return _waterR; }
			set { _waterR = value; }
		}
		private int _landR = 0;
		/// <summary>
		/// landR is field 14, the highest number in this class, so its key 112 still fits in one
		/// byte.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"landR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int landR
		{
			get { return _landR; }
			set { _landR = value; }
		}
	}
	
	/// <summary>
	/// Both members are required, so every slot message carries both fields even at 0. With no
	/// initializers, an unset instance writes the four bytes 8, 0, 16, 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Magic_Slot")]
	public class Magic_Slot
	{
		public Magic_Slot() {}
		
		private int _slotId;
		/// <summary>
		/// slotId and magicId sit side by side as fields 1 and 2, with nothing tying them together
		/// beyond this message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"slotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int slotId
		{
			get { return _slotId; }
			set { _slotId = value; }
		}
		private int _magicId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"magicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int magicId
		{
			get { return _magicId; }
			set { _magicId = value; }
		}
	}
	
	/// <summary>
	/// Both members are optional with default 0. A pair where one value is 0 writes only the other,
	/// and the reader restores the missing one as 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BI_Pay_HandselResources_Mes")]
	public class BI_Pay_HandselResources_Mes
	{
		public BI_Pay_HandselResources_Mes() {}
		
		private int _handselType = 0;
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"handselType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int handselType
		{
			get { return _handselType; }
			set { _handselType = value; }
		}
		private int _handselValue = 0;
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"handselValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int handselValue
		{
			get { return _handselValue; }
			set { _handselValue = value; }
		}
	}
	
	/// <summary>
	/// Required scalars at fields 1, 2 and 4 are mixed with repeated lists at fields 3 and 5 and
	/// optional ints at fields 6 and 7. The required ones are always present on the wire, even at
	/// 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Company_Info")]
	public class Player_Company_Info
	{
		public Player_Company_Info() {}
		
		private int _contribution;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int contribution
		{
			get { return _contribution; }
			set { _contribution = value; }
		}
		private int _Liveness;
		/// <summary>
		/// Liveness is the C# name and also the wire Name, and it is capitalised as it stands; only
		/// field number 2 matters for decoding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Liveness", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Liveness
		{
			get { return _Liveness; }
			set { _Liveness = value; }
		}
		private readonly global::System.Collections.Generic.List<int> _rewardLiveness = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// rewardLiveness is a readonly list filled in place on read, like completeLevels. An empty
		/// list writes nothing, so on read an empty list and a missing field look the same; both
		/// leave an empty list, never null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"rewardLiveness", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> rewardLiveness
		{
			get { return _rewardLiveness; }
		}
  
		private int _myRank;
		/// <summary>
		/// myRank is required, so a rank of 0 is still sent as the key byte 32 followed by 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"myRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myRank
		{
			get { return _myRank; }
			set { _myRank = value; }
		}
		private readonly global::System.Collections.Generic.List<int> _signType = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Each signType element is written with its own key byte 40, which is (5 &lt;&lt; 3) | 0,
		/// so a list of n small values costs 2n bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"signType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> signType
		{
			get { return _signType; }
		}
  
		private int _identity = 0;
		/// <summary>
		/// identity is optional, so the default 0 and a missing field 6 look the same to a reader.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"identity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int identity
		{
			get { return _identity; }
			set { _identity = value; }
		}
		private int _buyMagazineNum = 0;
		/// <summary>
		/// buyMagazineNum is field 7, written only when it is not 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"buyMagazineNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buyMagazineNum
		{
			get { return _buyMagazineNum; }
			set { _buyMagazineNum = value; }
		}
	}
	
	/// <summary>
	/// Has one scalar id and one optional nested message. The other nested contracts below are
	/// grouped under this class by name only and are not members of it.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Item")]
	public class Player_Item
	{
		public Player_Item() {}
		
		private long _Player_Item_ID;
		/// <summary>
		/// The id is declared long, so it keeps all 64 bits as an int64 varint. For example, an id
		/// of 2^40 needs 41 bits and is written as six varint bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Player_Item_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long Player_Item_ID
		{
			get { return _Player_Item_ID; }
			set { _Player_Item_ID = value; }
		}
		private Player_Item.Player_Item_Base _playerItemBase = null;
		/// <summary>
		/// playerItemBase defaults to null and is optional: a null value writes nothing, and when
		/// field 2 is absent the property stays null, so callers must check it before reading
		/// itemId. When present, it is written as a length-prefixed nested message holding the
		/// Player_Item_Base fields.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerItemBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Player_Item.Player_Item_Base playerItemBase
		{
			get { return _playerItemBase; }
			set { _playerItemBase = value; }
		}
  
		/// <summary>
		/// All three members are required and always written. The contract's schema name is
		/// Player_Item_Base, and nesting it inside Player_Item does not change its encoding.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Item_Base")]
		public class Player_Item_Base
		{
			public Player_Item_Base() {}
			
			private int _itemId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int itemId
			{
				get { return _itemId; }
				set { _itemId = value; }
			}
			private int _amount;
			/// <summary>
			/// amount has no initializer and is required, so an item whose amount was never set is
			/// sent with amount 0 rather than left out.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int amount
			{
				get { return _amount; }
				set { _amount = value; }
			}
			private int _strengthenLevel;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"strengthenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int strengthenLevel
			{
				get { return _strengthenLevel; }
				set { _strengthenLevel = value; }
			}
		}

		/// <summary>
		/// Every member is optional with default -1 rather than 0, so -1 marks an attribute as not
		/// set. A -1 value is never written and a missing field reads back as -1, while 0 is
		/// written and read back as a real 0. Field numbers come in groups, 1 to 9, 21 to 27, 41 to
		/// 43 and 51, and a new member must take a number outside them.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Item_Property")]
		public class Player_Item_Property
		{
			public Player_Item_Property() {}
			
			private int _maxSeaAttack = -1;
			/// <summary>
			/// As with every member here, the initializer -1 must match DefaultValue(-1); otherwise
			/// a skipped -1 would read back as a different value.
			/// </summary>
			[global::System.ComponentModel.DefaultValue(-1)]
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"maxSeaAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int maxSeaAttack
			{
				get { return _maxSeaAttack; }
				set { _maxSeaAttack = value; }
			}
			private int _minSeaAttack = -1;
			[global::System.ComponentModel.DefaultValue(-1)]
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"minSeaAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int minSeaAttack
			{
				get { return _minSeaAttack; }
				set { _minSeaAttack = value; }
			}
			private int _maxSubmarineAttack = -1;
			[global::System.ComponentModel.DefaultValue(-1)]
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxSubmarineAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int maxSubmarineAttack
			{
				get { return _maxSubmarineAttack; }
				set { _maxSubmarineAttack = value; }
			}
			private int _minSubmarineAttack = -1;
			[global::System.ComponentModel.DefaultValue(-1)]
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"minSubmarineAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int minSubmarineAttack
			{
				get { return _minSubmarineAttack; }
				set { _minSubmarineAttack = value; }
			}
			private int _warShipDefense = -1;
			[global::System.ComponentModel.DefaultValue(-1)]
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"warShipDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int warShipDefense
			{
				get { return _warShipDefense; }
				set { _warShipDefense = value; }
			}
			private int _skillAddition = -1;
			[global::System.ComponentModel.DefaultValue(-1)]
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"skillAddition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int skillAddition
			{
				get { return _skillAddition; }
				set { _skillAddition = value; }
			}
			private int _maxLife = -1;
			[global::System.ComponentModel.DefaultValue(-1)]
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"maxLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int maxLife
			{
				get { return _maxLife; }
				set { _maxLife = value; }
			}
			private int _range = -1;
			[global::System.ComponentModel.DefaultValue(-1)]
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"range", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int range
			{
				get { return _range; }
				set { _range = value; }
			}
			private int _fillSpeed = -1;
			[global::System.ComponentModel.DefaultValue(-1)]
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"fillSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int fillSpeed
			{
				get { return _fillSpeed; }
				set { _fillSpeed = value; }
			}
			private int _generalChivalrous = -1;
			/// <summary>
			/// Field numbers of 16 and above need a two-byte key. Field 21 has key 168, which is
			/// written as the bytes 168 and 1.
			/// </summary>
			[global::System.ComponentModel.DefaultValue(-1)]
			[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"generalChivalrous", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int generalChivalrous
			{
				get { return _generalChivalrous; }
				set { _generalChivalrous = value; }
			}
			private int _generalCommand = -1;
			[global::System.ComponentModel.DefaultValue(-1)]
			[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"generalCommand", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int generalCommand
			{
				get { return _generalCommand; }
				set { _generalCommand = value; }
			}
			private int _generalIntelligence = -1;
			[global::System.ComponentModel.DefaultValue(-1)]
			[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"generalIntelligence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int generalIntelligence
			{
				get { return _generalIntelligence; }
				set { _generalIntelligence = value; }
			}
			private int _powerInitial = -1;
			/// <summary>
			/// powerInitial and the three power members after it, fields 24 to 27, each fall back
			/// to -1 when absent, like the other members here.
			/// </summary>
			[global::System.ComponentModel.DefaultValue(-1)]
			[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"powerInitial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int powerInitial
			{
				get { return _powerInitial; }
				set { _powerInitial = value; }
			}
			private int _powerTimeUp = -1;
			[global::System.ComponentModel.DefaultValue(-1)]
			[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"powerTimeUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int powerTimeUp
			{
				get { return _powerTimeUp; }
				set { _powerTimeUp = value; }
			}
			private int _powerAttackedUp = -1;
			[global::System.ComponentModel.DefaultValue(-1)]
			[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"powerAttackedUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int powerAttackedUp
			{
				get { return _powerAttackedUp; }
				set { _powerAttackedUp = value; }
			}
			private int _powerAttackUp = -1;
			[global::System.ComponentModel.DefaultValue(-1)]
			[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"powerAttackUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int powerAttackUp
			{
				get { return _powerAttackUp; }
				set { _powerAttackUp = value; }
			}
			private int _hitRate = -1;
			/// <summary>
			/// hitRate opens the 41 to 43 group; its key 328 is written as the bytes 200 and 2.
			/// </summary>
			[global::System.ComponentModel.DefaultValue(-1)]
			[global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"hitRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int hitRate
			{
				get { return _hitRate; }
				set { _hitRate = value; }
			}
			private int _critRate = -1;
			[global::System.ComponentModel.DefaultValue(-1)]
			[global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"critRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int critRate
			{
				get { return _critRate; }
				set { _critRate = value; }
			}
			private int _dodgeRate = -1;
			[global::System.ComponentModel.DefaultValue(-1)]
			[global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"dodgeRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int dodgeRate
			{
				get { return _dodgeRate; }
				set { _dodgeRate = value; }
			}
			private int _additionalExp = -1;
			/// <summary>
			/// additionalExp is field 51, the highest number in this contract; its key 408 is
			/// written as the two bytes 152 and 3.
			/// </summary>
			[global::System.ComponentModel.DefaultValue(-1)]
			[global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"additionalExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int additionalExp
			{
				get { return _additionalExp; }
				set { _additionalExp = value; }
			}
		}
		
		/// <summary>
		/// The first two members are required and always written. They are followed by three
		/// attibuteSlotN/slotValueN pairs that default to -1, so a pair left at -1 sends nothing
		/// and reads back as -1.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Item_Doctrine")]
		public class Player_Item_Doctrine
		{
			public Player_Item_Doctrine() {}
			
			private int _upgradeItemId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"upgradeItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int upgradeItemId
			{
				get { return _upgradeItemId; }
				set { _upgradeItemId = value; }
			}
			private int _doctrineSuccinctNum;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"doctrineSuccinctNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int doctrineSuccinctNum
			{
				get { return _doctrineSuccinctNum; }
				set { _doctrineSuccinctNum = value; }
			}
			private int _attibuteSlot1 = -1;
			/// <summary>
			/// attibuteSlot1 and slotValue1 are separate optional fields 3 and 4; the serializer
			/// can write one without the other, so a reader may see a slot with no value.
			/// </summary>
			[global::System.ComponentModel.DefaultValue(-1)]
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attibuteSlot1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int attibuteSlot1
			{
				get { return _attibuteSlot1; }
				set { _attibuteSlot1 = value; }
			}
			private int _slotValue1 = -1;
			[global::System.ComponentModel.DefaultValue(-1)]
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"slotValue1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int slotValue1
			{
				get { return _slotValue1; }
				set { _slotValue1 = value; }
			}
			private int _attibuteSlot2 = -1;
			[global::System.ComponentModel.DefaultValue(-1)]
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"attibuteSlot2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int attibuteSlot2
			{
				get { return _attibuteSlot2; }
				set { _attibuteSlot2 = value; }
			}
			private int _slotValue2 = -1;
			[global::System.ComponentModel.DefaultValue(-1)]
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"slotValue2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int slotValue2
			{
				get { return _slotValue2; }
				set { _slotValue2 = value; }
			}
			private int _attibuteSlot3 = -1;
			[global::System.ComponentModel.DefaultValue(-1)]
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"attibuteSlot3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int attibuteSlot3
			{
				get { return _attibuteSlot3; }
				set { _attibuteSlot3 = value; }
			}
			private int _slotValue3 = -1;
			[global::System.ComponentModel.DefaultValue(-1)]
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"slotValue3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int slotValue3
			{
				get { return _slotValue3; }
				set { _slotValue3 = value; }
			}
		}
		
		/// <summary>
		/// All four members are required, so each of them is written even at 0, and a freshly built
		/// instance encodes as four key/zero byte pairs.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Item_Army_Soul")]
		public class Player_Item_Army_Soul
		{
			public Player_Item_Army_Soul() {}
			
			private int _armySoulDegree;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"armySoulDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int armySoulDegree
			{
				get { return _armySoulDegree; }
				set { _armySoulDegree = value; }
			}
			private int _armySoulExp;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"armySoulExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int armySoulExp
			{
				get { return _armySoulExp; }
				set { _armySoulExp = value; }
			}
			private int _nextLevelExp;
			/// <summary>
			/// nextLevelExp is carried as its own field 3 and is not computed from armySoulExp or
			/// armySoulExpTotal anywhere in this contract.
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"nextLevelExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int nextLevelExp
			{
				get { return _nextLevelExp; }
				set { _nextLevelExp = value; }
			}
			private int _armySoulExpTotal;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"armySoulExpTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int armySoulExpTotal
			{
				get { return _armySoulExpTotal; }
				set { _armySoulExpTotal = value; }
			}
		}

	}

}
