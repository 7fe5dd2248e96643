/*
 * Holds a reply to a girl-name update. It has a required error code plus an optional long id, a
 * name and a change-name-card flag. Each of the three optional members is left out of the message
 * when it equals its default.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Update_Role_Girl_Name_Res")]
  public class GS2C_Update_Role_Girl_Name_Res
  {
    private int _errorCode;
    /// <summary>
    /// roleGirlId is a long encoded as a varint. An id of 0 is not sent and reads back as 0.
    /// </summary>
    private long _roleGirlId = default(long);
    /// <summary>
    /// Starts as an empty string, not null, to match its DefaultValue. An omitted name therefore
    /// reads back as empty.
    /// </summary>
    private string _roleGirlName = "";
    private bool _useChangeNameCard = default(bool);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleGirlId
    {
      get { return _roleGirlId; }
      set { _roleGirlId = value; }
    }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleGirlName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string roleGirlName
    {
      get { return _roleGirlName; }
      set { _roleGirlName = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(bool))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"useChangeNameCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool useChangeNameCard
    {
      get { return _useChangeNameCard; }
      set { _useChangeNameCard = value; }
    }
  }

}
