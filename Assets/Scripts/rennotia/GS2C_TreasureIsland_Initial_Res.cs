/*
 * Holds a server reply with an error code and two lists. Each Treasure_Dic entry has an item id,
 * count, prize position and quality. Each Treasure_Log_Global entry has a role name and a hit
 * prize id. protobuf-net fills both lists as repeated fields through getter-only properties. Every
 * member of the two nested types is required.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_TreasureIsland_Initial_Res")]
  public class GS2C_TreasureIsland_Initial_Res
  {
    private int _errorCode;
    /// <summary>
    /// Both lists are created with the object and never reassigned. A reply with no entries leaves
    /// them empty rather than null, and merging into an existing instance appends to whatever is
    /// already there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic> _treasureDics = new global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic>();
    private readonly global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global> _treasureGlobalLogs = new global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"treasureDics", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic> treasureDics
    {
      get { return _treasureDics; }
    }
  
    [global::ProtoBuf.ProtoMember(3, Name=@"treasureGlobalLogs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global> treasureGlobalLogs
    {
      get { return _treasureGlobalLogs; }
    }
  
    /// <summary>
    /// This is the nested message for field 3. roleName has no initializer, so it is null until it
    /// is set or read, while hitPrizeId starts at zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Treasure_Log_Global")]
    public class Treasure_Log_Global
    {
      private string _roleName;
      private int _hitPrizeId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string roleName
      {
        get { return _roleName; }
        set { _roleName = value; }
      }
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"hitPrizeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int hitPrizeId
      {
        get { return _hitPrizeId; }
        set { _hitPrizeId = value; }
      }
    }
  
    /// <summary>
    /// This is the nested message for field 2. All four ints are required, so every entry is
    /// written with all four fields even when some are zero. For example, an entry with itemId 7,
    /// itemNum 1, prizePosition 0 and quality 0 still sends four values.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Treasure_Dic")]
    public class Treasure_Dic
    {
      private int _itemId;
      private int _itemNum;
      private int _prizePosition;
      private int _quality;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int itemId
      {
        get { return _itemId; }
        set { _itemId = value; }
      }
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int itemNum
      {
        get { return _itemNum; }
        set { _itemNum = value; }
      }
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"prizePosition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int prizePosition
      {
        get { return _prizePosition; }
        set { _prizePosition = value; }
      }
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int quality
      {
        get { return _quality; }
        set { _quality = value; }
      }
    }
  
  }

}
