/*
 * Declares the wire shapes of five client-to-server battle requests for protobuf-net, which turns
 * each property carrying a ProtoMember attribute into a field of a protobuf message keyed by its
 * tag number. C2GS_BattleNew_Req carries an enemy and battle type plus two optional nested
 * NewBattleBaseData blocks, one for each side, holding stat snapshots. The other classes carry one
 * to three integer ids, and one carries none. No method here runs any logic: each property only
 * stores and returns its backing field, so all encoding rules come from the attributes.
 */
namespace rennotia
{
  /// <summary>
  /// Serializable marks the type for .NET binary serialization, while ProtoContract puts it in
  /// protobuf-net's model. The Name only labels the message in schema output and is never written
  /// to the wire, so the tag numbers below are what the client and server must agree on.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_BattleNew_Req")]
  public class C2GS_BattleNew_Req
  {
    /// <summary>
    /// protobuf-net builds instances through a parameterless constructor when it reads a message,
    /// so the field initializers below set the value of any member that is absent from the incoming
    /// bytes.
    /// </summary>
    public C2GS_BattleNew_Req() {}
    
    private int _enemyID;
    /// <summary>
    /// IsRequired = true makes protobuf-net write this field even when it is 0, so the receiver
    /// always gets an explicit value. TwosComplement encodes the int as a plain varint: 5 takes one
    /// byte, but any negative id is sign-extended and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"enemyID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int enemyID
    {
      get { return _enemyID; }
      set { _enemyID = value; }
    }
    private int _battleType;
    /// <summary>
    /// Also required, so a battle type of 0 still goes out as tag 2 instead of being dropped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battleType
    {
      get { return _battleType; }
      set { _battleType = value; }
    }
    /// <summary>
    /// The initializer and the DefaultValue attribute both give 0. protobuf-net omits an optional
    /// member whose value equals its DefaultValue, so a cellId of 0 costs no bytes and reads back
    /// as 0 through this initializer. If the two values ever differed, a value equal to the
    /// attribute would be dropped on write and read back as the initializer instead.
    /// </summary>
    private int _cellId = (int)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cellId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int cellId
    {
      get { return _cellId; }
      set { _cellId = value; }
    }
    private int _mapType = (int)0;
    /// <summary>
    /// Tag 4 is optional with default 0, so the receiver cannot tell an explicit 0 from a mapType
    /// that was never set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mapType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int mapType
    {
      get { return _mapType; }
      set { _mapType = value; }
    }
    /// <summary>
    /// A nested message encoded as a length-prefixed sub-message under tag 5. When it is null,
    /// protobuf-net writes nothing for it, and the reader leaves it null, so any code that reads
    /// selfBaseData needs a null check.
    /// </summary>
    private rennotia.C2GS_BattleNew_Req.NewBattleBaseData _selfBaseData = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"selfBaseData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public rennotia.C2GS_BattleNew_Req.NewBattleBaseData selfBaseData
    {
      get { return _selfBaseData; }
      set { _selfBaseData = value; }
    }
    private rennotia.C2GS_BattleNew_Req.NewBattleBaseData _enemyBaseData = null;
    /// <summary>
    /// Same layout as selfBaseData under tag 6; the two sides share one type, so a field added to
    /// NewBattleBaseData appears in both blocks.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"enemyBaseData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public rennotia.C2GS_BattleNew_Req.NewBattleBaseData enemyBaseData
    {
      get { return _enemyBaseData; }
      set { _enemyBaseData = value; }
    }

    /// <summary>
    /// Nested stat block for one combatant. Every member is optional with a default of 0 or an
    /// empty string, so an all-default instance encodes as an empty sub-message: only its tag and a
    /// zero length are written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewBattleBaseData")]
    public class NewBattleBaseData
    {
      public NewBattleBaseData() {}
      
      private int _attack = (int)0;
      /// <summary>
      /// Tags 1 to 38 in this class are numbered in declaration order. Renumbering or reusing one
      /// makes existing senders and receivers misread each other's fields, since tags and not names
      /// decide which property a value lands in.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int attack
      {
        get { return _attack; }
        set { _attack = value; }
      }
      private int _defense = (int)0;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"defense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int defense
      {
        get { return _defense; }
        set { _defense = value; }
      }
      private int _speed = (int)0;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int speed
      {
        get { return _speed; }
        set { _speed = value; }
      }
      private int _crit = (int)0;
      /// <summary>
      /// crit and critProbability are separate integers on separate tags; nothing here links them
      /// or limits their range.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"crit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int crit
      {
        get { return _crit; }
        set { _crit = value; }
      }
      private int _critProbability = (int)0;
      /// <summary>
      /// Plain int with no scaling applied in this class, so whatever units the sender uses pass
      /// through unchanged.
      /// </summary>
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"critProbability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int critProbability
      {
        get { return _critProbability; }
        set { _critProbability = value; }
      }
      private int _dodge = (int)0;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"dodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int dodge
      {
        get { return _dodge; }
        set { _dodge = value; }
      }
      private int _landResistance = (int)0;
      /// <summary>
      /// The six resistance members under tags 7 to 12 follow the same pattern: optional, default
      /// 0, varint-encoded. A negative resistance is legal for the type but takes ten bytes on the
      /// wire.
      /// </summary>
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"landResistance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int landResistance
      {
        get { return _landResistance; }
        set { _landResistance = value; }
      }
      private int _waterResistance = (int)0;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"waterResistance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int waterResistance
      {
        get { return _waterResistance; }
        set { _waterResistance = value; }
      }
      private int _fireResistance = (int)0;
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"fireResistance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int fireResistance
      {
        get { return _fireResistance; }
        set { _fireResistance = value; }
      }
      private int _windResistance = (int)0;
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"windResistance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int windResistance
      {
        get { return _windResistance; }
        set { _windResistance = value; }
      }
      private int _lightResistance = (int)0;
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"lightResistance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int lightResistance
      {
        get { return _lightResistance; }
        set { _lightResistance = value; }
      }
      private int _darkResistance = (int)0;
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"darkResistance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int darkResistance
      {
        get { return _darkResistance; }
        set { _darkResistance = value; }
      }
      private int _land = (int)0;
      /// <summary>
      /// Tags 13 to 18 are a second group of six ints that share the resistance names without the
      /// suffix. They are independent fields, and nothing here keeps them in step with the
      /// resistances.
      /// </summary>
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"land", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int land
      {
        get { return _land; }
        set { _land = value; }
      }
      private int _water = (int)0;
      [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"water", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int water
      {
        get { return _water; }
        set { _water = value; }
      }
      private int _fire = (int)0;
      [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"fire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int fire
      {
        get { return _fire; }
        set { _fire = value; }
      }
      private int _wind = (int)0;
      [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"wind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int wind
      {
        get { return _wind; }
        set { _wind = value; }
      }
      private int _light = (int)0;
      [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"light", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int light
      {
        get { return _light; }
        set { _light = value; }
      }
      private int _dark = (int)0;
      [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"dark", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int dark
      {
        get { return _dark; }
        set { _dark = value; }
      }
      private int _HP = (int)0;
      /// <summary>
      /// HP, MP, maxHP and maxMP are stored as sent; no code here enforces HP &lt;= maxHP or MP
      /// &lt;= maxMP, so a value of 0 may mean either zero or unset.
      /// </summary>
      [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"HP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int HP
      {
        get { return _HP; }
        set { _HP = value; }
      }
      private int _MP = (int)0;
      [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"MP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int MP
      {
        get { return _MP; }
        set { _MP = value; }
      }
      private int _maxHP = (int)0;
      [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"maxHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int maxHP
      {
        get { return _maxHP; }
        set { _maxHP = value; }
      }
      private int _maxMP = (int)0;
      [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"maxMP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int maxMP
      {
        get { return _maxMP; }
        set { _maxMP = value; }
      }
      private int _magic1 = (int)0;
      /// <summary>
      /// magic1 to magic6 under tags 23 to 28 are six fixed slots rather than a repeated field, so
      /// a seventh slot would need a new property and a new unused tag.
      /// </summary>
      [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"magic1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int magic1
      {
        get { return _magic1; }
        set { _magic1 = value; }
      }
      private int _magic2 = (int)0;
      [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"magic2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int magic2
      {
        get { return _magic2; }
        set { _magic2 = value; }
      }
      private int _magic3 = (int)0;
      [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"magic3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int magic3
      {
        get { return _magic3; }
        set { _magic3 = value; }
      }
      private int _magic4 = (int)0;
      [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"magic4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int magic4
      {
        get { return _magic4; }
        set { _magic4 = value; }
      }
      private int _magic5 = (int)0;
      [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"magic5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int magic5
      {
        get { return _magic5; }
        set { _magic5 = value; }
      }
      private int _magic6 = (int)0;
      [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"magic6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int magic6
      {
        get { return _magic6; }
        set { _magic6 = value; }
      }
      private int _magic1level = (int)0;
      /// <summary>
      /// Each level under tags 29 to 34 matches the magic slot with the same digit only by
      /// position. An empty slot and its level both read as 0 when they are omitted.
      /// </summary>
      [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"magic1level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int magic1level
      {
        get { return _magic1level; }
        set { _magic1level = value; }
      }
      private int _magic2level = (int)0;
      [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"magic2level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int magic2level
      {
        get { return _magic2level; }
        set { _magic2level = value; }
      }
      private int _magic3level = (int)0;
      [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"magic3level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int magic3level
      {
        get { return _magic3level; }
        set { _magic3level = value; }
      }
      private int _magic4level = (int)0;
      [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"magic4level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int magic4level
      {
        get { return _magic4level; }
        set { _magic4level = value; }
      }
      private int _magic5level = (int)0;
      [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"magic5level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int magic5level
      {
        get { return _magic5level; }
        set { _magic5level = value; }
      }
      private int _magic6level = (int)0;
      [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"magic6level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int magic6level
      {
        get { return _magic6level; }
        set { _magic6level = value; }
      }
      private int _level = (int)0;
      /// <summary>
      /// Optional level with default 0; like every int member of this block, it is encoded as a
      /// two's complement varint.
      /// </summary>
      [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int level
      {
        get { return _level; }
        set { _level = value; }
      }
      /// <summary>
      /// String members use DataFormat.Default, which writes UTF-8 bytes with a length prefix. An
      /// empty icon equals the DefaultValue and is omitted; a null one is skipped as well and reads
      /// back as the initializer "".
      /// </summary>
      private string _icon = "";
      [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string icon
      {
        get { return _icon; }
        set { _icon = value; }
      }
      private string _name = "";
      /// <summary>
      /// Same encoding rules as icon under tag 37: both "" and null leave the field off the wire.
      /// </summary>
      [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      private int _id = (int)0;
      /// <summary>
      /// Tag 38 is the highest in this block. It reads as 0 when omitted, so a receiver cannot tell
      /// an id of 0 from a missing one.
      /// </summary>
      [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
    }
  }
  
  /// <summary>
  /// Request that carries three ints: two required ids and an optional map type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Battle_Level_Success_Req")]
  public class C2GS_Battle_Level_Success_Req
  {
    public C2GS_Battle_Level_Success_Req() {}
    
    private int _buildingId;
    /// <summary>
    /// Both buildingId (tag 1) and mapId (tag 2) are required, so each is written even at 0; at 0
    /// they take two bytes each, one for the tag and one for the value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buildingId
    {
      get { return _buildingId; }
      set { _buildingId = value; }
    }
    private int _mapId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mapId
    {
      get { return _mapId; }
      set { _mapId = value; }
    }
    private int _mapType = (int)0;
    /// <summary>
    /// Uses the same tag-3 default-0 pattern as mapType in C2GS_BattleNew_Req, but the tag number
    /// here is 3 rather than 4; each message numbers its own tags.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mapType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int mapType
    {
      get { return _mapType; }
      set { _mapType = value; }
    }
  }
  
  /// <summary>
  /// A message holding one required log id under tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Battle_Log_PlayBack_Req")]
  public class C2GS_Battle_Log_PlayBack_Req
  {
    public C2GS_Battle_Log_PlayBack_Req() {}
    
    private int _battleLogID;
    /// <summary>
    /// Required, so an id of 0 is still sent and the body is never empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"battleLogID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battleLogID
    {
      get { return _battleLogID; }
      set { _battleLogID = value; }
    }
  }
  
  /// <summary>
  /// Declares no members, so protobuf-net encodes an instance as zero bytes. Only the message type
  /// chosen by the caller tells the receiver what was asked for.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Battle_Log_View_All_Req")]
  public class C2GS_Battle_Log_View_All_Req
  {
    public C2GS_Battle_Log_View_All_Req() {}
    
  }
  
  /// <summary>
  /// Has the same layout as C2GS_Battle_Log_PlayBack_Req, a required int under tag 1, so the two
  /// produce identical bytes for the same id. The receiver can tell them apart only by the message
  /// type it expects.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Battle_Log_View_Req")]
  public class C2GS_Battle_Log_View_Req
  {
    public C2GS_Battle_Log_View_Req() {}
    
    private int _battleLogID;
    /// <summary>
    /// Required tag 1 varint; the field always appears on the wire for this message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"battleLogID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battleLogID
    {
      get { return _battleLogID; }
      set { _battleLogID = value; }
    }
  }
}
