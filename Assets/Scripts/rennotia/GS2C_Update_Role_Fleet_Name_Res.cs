/*
 * A reply with only a required errorCode as field 1, which protobuf-net serializes even when its
 * value is zero.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Update_Role_Fleet_Name_Res")]
  public class GS2C_Update_Role_Fleet_Name_Res
  {
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  }

}
