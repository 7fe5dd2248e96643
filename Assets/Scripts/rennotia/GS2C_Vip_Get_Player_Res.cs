/*
 * Holds a reply with a required error code and a list of MonthCard entries. Each card has a
 * required type and status, plus an optional received flag and end time. protobuf-net fills the
 * list through its getter and writes each card as a separate field-2 sub-message.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Vip_Get_Player_Res")]
  public class GS2C_Vip_Get_Player_Res
  {
    private int _errorCode;
    /// <summary>
    /// This list is never null: it is created with the object and cannot be reassigned, so a reply
    /// with zero cards gives an empty list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.GS2C_Vip_Get_Player_Res.MonthCard> _monthCards = new global::System.Collections.Generic.List<rennotia.GS2C_Vip_Get_Player_Res.MonthCard>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"monthCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.GS2C_Vip_Get_Player_Res.MonthCard> monthCards
    {
      get { return _monthCards; }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonthCard")]
    public class MonthCard
    {
      private int _type;
      private bool _status;
      /// <summary>
      /// isReceive and endTime are optional, so a false or a 0 is not sent, and an absent value
      /// reads back as false or 0. A receiver cannot tell an endTime of 0 from a missing one.
      /// </summary>
      private bool _isReceive = default(bool);
      private long _endTime = default(long);
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int type
      {
        get { return _type; }
        set { _type = value; }
      }
      /// <summary>
      /// status is required, so a false status is still written, unlike isReceive below.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool status
      {
        get { return _status; }
        set { _status = value; }
      }
      [global::System.ComponentModel.DefaultValue(default(bool))]
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isReceive", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool isReceive
      {
        get { return _isReceive; }
        set { _isReceive = value; }
      }
      [global::System.ComponentModel.DefaultValue(default(long))]
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long endTime
      {
        get { return _endTime; }
        set { _endTime = value; }
      }
    }
  
  }

}
