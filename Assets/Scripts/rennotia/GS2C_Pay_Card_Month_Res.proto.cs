/*
 * Carries the month-card reply as a protobuf-net message: a required error code, an optional type
 * and a repeated list of reward entries. Each Card_Month_Reward_Info is a nested message whose
 * three integer fields are all required.
 */
namespace rennotia
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Pay_Card_Month_Res")]
  public class GS2C_Pay_Card_Month_Res
  {
    public GS2C_Pay_Card_Month_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _type = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Readonly and created here, so callers can read it without a null check. Rewards are appended
    /// in the order they appear on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info> _rewardInfo = new global::System.Collections.Generic.List<GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info>();
    [global::ProtoBuf.ProtoMember(3, Name=@"rewardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info> rewardInfo
    {
      get { return _rewardInfo; }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Card_Month_Reward_Info")]
    public class Card_Month_Reward_Info
    {
      public Card_Month_Reward_Info() {}
      
      /// <summary>
      /// itemType, itemId and itemNum are required and have no initializer, so each starts at 0 and
      /// is always written, even when 0. Every serialized entry therefore carries all three tags.
      /// </summary>
      private int _itemType;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int itemType
      {
        get { return _itemType; }
        set { _itemType = value; }
      }
      private int _itemId;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int itemId
      {
        get { return _itemId; }
        set { _itemId = value; }
      }
      private int _itemNum;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int itemNum
      {
        get { return _itemNum; }
        set { _itemNum = value; }
      }
    }
  }
  
}
