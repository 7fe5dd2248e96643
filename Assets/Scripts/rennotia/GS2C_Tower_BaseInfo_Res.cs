/*
 * Describes a tower reply: an error code, the tower, building and cell ids, a challenge state, a
 * list of per-tower entries and two time counters. protobuf-net maps each property to the number
 * in its ProtoMember attribute. Only errorCode is required. The other scalars pair IsRequired =
 * false with a DefaultValue of zero, so a zero is left off the wire and an absent field reads back
 * as zero. Each list entry is written as its own Towers_State sub-message.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Tower_BaseInfo_Res")]
  public class GS2C_Tower_BaseInfo_Res
  {
    private int _errorCode;
    private int _towerId = default(int);
    private int _currentBuildingId = default(int);
    private int _currentCellId = default(int);
    private int _chanllengeState = default(int);
    /// <summary>
    /// This list is created with the object and is never replaced. Because the field is read-only
    /// and the property has only a getter, protobuf-net adds entries to this same list instead of
    /// assigning a new one. A reply with no towers therefore leaves it empty, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.GS2C_Tower_BaseInfo_Res.Towers_State> _towersState = new global::System.Collections.Generic.List<rennotia.GS2C_Tower_BaseInfo_Res.Towers_State>();
    private int _leaveChanllegeTime = default(int);
    private int _extraChanllegeTime = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// The DefaultValue matches the field initializer, so a zero here cannot be told apart from an
    /// absent field. A receiver cannot know whether the sender set towerId to 0 or left it out.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"towerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int towerId
    {
      get { return _towerId; }
      set { _towerId = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"currentBuildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int currentBuildingId
    {
      get { return _currentBuildingId; }
      set { _currentBuildingId = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"currentCellId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int currentCellId
    {
      get { return _currentCellId; }
      set { _currentCellId = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"chanllengeState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int chanllengeState
    {
      get { return _chanllengeState; }
      set { _chanllengeState = value; }
    }
    /// <summary>
    /// No IsRequired or DefaultValue is set. Each element is written under field 6 as a separate
    /// Towers_State message, and an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"towersState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.GS2C_Tower_BaseInfo_Res.Towers_State> towersState
    {
      get { return _towersState; }
    }
  
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"leaveChanllegeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leaveChanllegeTime
    {
      get { return _leaveChanllegeTime; }
      set { _leaveChanllegeTime = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"extraChanllegeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int extraChanllegeTime
    {
      get { return _extraChanllegeTime; }
      set { _extraChanllegeTime = value; }
    }
  
    /// <summary>
    /// Each entry describes one tower, and every member is optional. A zero int or a false isOpen
    /// is omitted, so a closed tower at floor zero carries only its id, or nothing at all if the id
    /// is also zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Towers_State")]
    public class Towers_State
    {
      private int _towerId = default(int);
      private int _maxFloor = default(int);
      private bool _isOpen = default(bool);
      [global::System.ComponentModel.DefaultValue(default(int))]
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"towerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int towerId
      {
        get { return _towerId; }
        set { _towerId = value; }
      }
      [global::System.ComponentModel.DefaultValue(default(int))]
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"maxFloor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int maxFloor
      {
        get { return _maxFloor; }
        set { _maxFloor = value; }
      }
      [global::System.ComponentModel.DefaultValue(default(bool))]
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool isOpen
      {
        get { return _isOpen; }
        set { _isOpen = value; }
      }
    }
  
  }

}
