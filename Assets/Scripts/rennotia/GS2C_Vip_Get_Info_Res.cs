/*
 * Holds a reply with a required error code and an optional BI_Vip_Mes sub-message in field 2.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Vip_Get_Info_Res")]
  public class GS2C_Vip_Get_Info_Res
  {
    private int _errorCode;
    private rennotia.BI_Vip_Mes _vip = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// The DefaultValue and the initializer are both null, so vip stays null when the reply omits
    /// it. Readers must check it before use.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public rennotia.BI_Vip_Mes vip
    {
      get { return _vip; }
      set { _vip = value; }
    }
  }

}
