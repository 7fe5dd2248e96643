/*
 * Holds the particular-concern info reply as a protobuf-net message. It has a required error code,
 * an optional FollowInfo in mineFollow, a repeated list of FollowInfo entries, two optional love
 * integers, a repeated list of box ids and an optional isAlreadyHasStar integer. FollowInfo is a
 * nested contract with its own tag space, so its tags 1 and 2 do not clash with the outer
 * message's tags. Each nested message goes on the wire length-delimited inside its parent field.
 */
namespace rennotia
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Particular_Concern_Info_Res")]
  public class GS2C_Particular_Concern_Info_Res
  {
    public GS2C_Particular_Concern_Info_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Starts null and stays null when the sender omits tag 2, so callers must check it before
    /// reading roleId or name.
    /// </summary>
    private GS2C_Particular_Concern_Info_Res.FollowInfo _mineFollow = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mineFollow", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GS2C_Particular_Concern_Info_Res.FollowInfo mineFollow
    {
      get { return _mineFollow; }
      set { _mineFollow = value; }
    }
  
    /// <summary>
    /// Both fields are optional, so a FollowInfo with roleId 0 and an empty name has no content
    /// bytes, yet it still counts as one entry when it sits in beFollowList.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FollowInfo")]
    public class FollowInfo
    {
      public FollowInfo() {}
      
      private long _roleId = default(long);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long roleId
      {
        get { return _roleId; }
        set { _roleId = value; }
      }
      /// <summary>
      /// Initialized to the empty string, which matches the DefaultValue, so an absent name reads
      /// as empty rather than null.
      /// </summary>
      private string _name = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
    }
    /// <summary>
    /// Readonly and never null. Each FollowInfo is read as a separate tag-3 entry and appended in
    /// wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GS2C_Particular_Concern_Info_Res.FollowInfo> _beFollowList = new global::System.Collections.Generic.List<GS2C_Particular_Concern_Info_Res.FollowInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"beFollowList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GS2C_Particular_Concern_Info_Res.FollowInfo> beFollowList
    {
      get { return _beFollowList; }
    }

    private int _loveProduct = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"loveProduct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int loveProduct
    {
      get { return _loveProduct; }
      set { _loveProduct = value; }
    }
    private int _loveValue = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"loveValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int loveValue
    {
      get { return _loveValue; }
      set { _loveValue = value; }
    }
    private readonly global::System.Collections.Generic.List<int> _boxIds = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"boxIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> boxIds
    {
      get { return _boxIds; }
    }

    /// <summary>
    /// Declared as an int, not a bool, so whatever value the peer sends is kept as is. Zero is not
    /// written on send.
    /// </summary>
    private int _isAlreadyHasStar = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isAlreadyHasStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isAlreadyHasStar
    {
      get { return _isAlreadyHasStar; }
      set { _isAlreadyHasStar = value; }
    }
  }
  
}
