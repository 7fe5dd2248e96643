/*
 * Holds two required ints, an error code in field 1 and needIngot in field 2. Both are always
 * written, so a needIngot of zero still appears on the wire.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Update_Role_Fleet_Name_Jalvonor_Res")]
  public class GS2C_Update_Role_Fleet_Name_Jalvonor_Res
  {
    private int _errorCode;
    private int _needIngot;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"needIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int needIngot
    {
      get { return _needIngot; }
      set { _needIngot = value; }
    }
  }

}
