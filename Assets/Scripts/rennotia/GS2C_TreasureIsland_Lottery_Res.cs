/*
 * Holds a lottery reply: an error code, a list of prize ids and a list of TreasureLog entries.
 * Each TreasureLog is a pair of required ints named itemName and itemNum. Both lists have only a
 * getter and start empty.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_TreasureIsland_Lottery_Res")]
  public class GS2C_TreasureIsland_Lottery_Res
  {
    private int _errorCode;
    private readonly global::System.Collections.Generic.List<int> _prizeId = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog> _treasureLogs = new global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// This is a repeated int without IsPacked, so each id is written as its own field-2 entry. For
    /// example, ids [3, 3, 8] produce three entries, and they read back in the same order with the
    /// duplicate kept.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"prizeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> prizeId
    {
      get { return _prizeId; }
    }

    [global::ProtoBuf.ProtoMember(3, Name=@"treasureLogs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog> treasureLogs
    {
      get { return _treasureLogs; }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TreasureLog")]
    public class TreasureLog
    {
      /// <summary>
      /// Despite its name, itemName is stored as an int and encoded as a varint, the same as
      /// itemNum.
      /// </summary>
      private int _itemName;
      private int _itemNum;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemName", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int itemName
      {
        get { return _itemName; }
        set { _itemName = value; }
      }
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int itemNum
      {
        get { return _itemNum; }
        set { _itemNum = value; }
      }
    }
  
  }

}
