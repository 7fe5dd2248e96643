/*
 * Carries the reply about a box in the particular-concern feature as a protobuf-net message. It
 * holds a required error code, optional integers for the box, a type, an id, a count and a current
 * love value, and a repeated list of box ids. Optional integers that are zero are not written, so
 * they read back as zero when absent.
 */
namespace rennotia
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Particular_Concern_Box_Res")]
  public class GS2C_Particular_Concern_Box_Res
  {
    public GS2C_Particular_Concern_Box_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _boxId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"boxId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int boxId
    {
      get { return _boxId; }
      set { _boxId = value; }
    }
    private int _type = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _id = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _count = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    private int _currentloveValue = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"currentloveValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int currentloveValue
    {
      get { return _currentloveValue; }
      set { _currentloveValue = value; }
    }
    /// <summary>
    /// The list is readonly and created here, so it is never null. protobuf-net fills it through
    /// the getter by adding items, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _boxIds = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// The field is not marked packed, so each id goes out as its own tag-7 entry. For ids 3 and 5
    /// the wire carries two separate tag-7 varints, which are decoded back in that order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name=@"boxIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> boxIds
    {
      get { return _boxIds; }
    }

  }
  
}
