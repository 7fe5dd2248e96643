/*
 * Holds the reply to adding a pay order as a protobuf-net message: a required error code plus
 * optional orderId and paymentCode strings that start empty.
 */
namespace rennotia
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Pay_Add_Order_Res")]
  public class GS2C_Pay_Add_Order_Res
  {
    public GS2C_Pay_Add_Order_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private string _orderId = "";
    /// <summary>
    /// An empty orderId equals the DefaultValue and is not written, so the reader cannot tell an
    /// empty id from an absent one; both read as empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string orderId
    {
      get { return _orderId; }
      set { _orderId = value; }
    }
    private string _paymentCode = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"paymentCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string paymentCode
    {
      get { return _paymentCode; }
      set { _paymentCode = value; }
    }
  }
  
}
