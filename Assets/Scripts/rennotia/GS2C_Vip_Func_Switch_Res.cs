/*
 * Carries only errorCode, a required varint in field 1 that is written to the message even when it
 * is zero.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Vip_Func_Switch_Res")]
  public class GS2C_Vip_Func_Switch_Res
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
