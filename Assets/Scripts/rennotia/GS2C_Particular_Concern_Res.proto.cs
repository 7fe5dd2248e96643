/*
 * Holds the reply to a particular-concern request as a protobuf-net message: a required error code
 * in tag 1 and an optional role id in tag 2, which reads as 0 when the sender leaves it out.
 */
namespace rennotia
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Particular_Concern_Res")]
  public class GS2C_Particular_Concern_Res
  {
    public GS2C_Particular_Concern_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private long _roleId = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
  }
  
}
