/*
 * Holds a reply with a required error code and a repeated list of BI_Vip_Mes messages under field
 * 2.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Vip_Get_List_Res")]
  public class GS2C_Vip_Get_List_Res
  {
    private int _errorCode;
    /// <summary>
    /// The list is created with the object and has no setter. An empty reply yields an empty list,
    /// and entries are added to it in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.BI_Vip_Mes> _vips = new global::System.Collections.Generic.List<rennotia.BI_Vip_Mes>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"vips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.BI_Vip_Mes> vips
    {
      get { return _vips; }
    }
  }

}
