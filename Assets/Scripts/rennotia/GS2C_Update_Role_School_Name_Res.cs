/*
 * Holds a reply with a required error code and an optional school name. The name starts as an
 * empty string to match its DefaultValue. An empty name is therefore left off the wire, and an
 * absent one reads back as empty rather than null.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Update_Role_School_Name_Res")]
  public class GS2C_Update_Role_School_Name_Res
  {
    private int _errorCode;
    private string _schoolName = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"schoolName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string schoolName
    {
      get { return _schoolName; }
      set { _schoolName = value; }
    }
  }

}
