/*
 * Holds a reply with an error code and the id of a new magic stone, both required ints in fields 1
 * and 2. Because both are required, each is written to the message even when its value is zero.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Transform_MagicStone_Res")]
  public class GS2C_Transform_MagicStone_Res
  {
    private int _errorCode;
    private int _newMagicStoneId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"newMagicStoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int newMagicStoneId
    {
      get { return _newMagicStoneId; }
      set { _newMagicStoneId = value; }
    }
  }

}
