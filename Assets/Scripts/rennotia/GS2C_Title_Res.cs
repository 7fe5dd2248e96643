/*
 * Holds a server reply with an error code, a numeric title type and two strings, which
 * protobuf-net maps onto fields 1 to 4. All four members are required, so each one is written even
 * when it holds zero.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Title_Res")]
  public class GS2C_Title_Res
  {
    private int _errorCode;
    private int _titleType;
    /// <summary>
    /// _tilePrefix and _condition have no initializer, so they stay null until they are assigned or
    /// read from a message.
    /// </summary>
    private string _tilePrefix;
    private string _condition;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"titleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int titleType
    {
      get { return _titleType; }
      set { _titleType = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"tilePrefix", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string tilePrefix
    {
      get { return _tilePrefix; }
      set { _tilePrefix = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"condition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string condition
    {
      get { return _condition; }
      set { _condition = value; }
    }
  }

}
