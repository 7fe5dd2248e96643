/*
 * Holds the Dordano status reply as a protobuf-net message: a required error code, a required
 * orderId and an optional payStatus integer. It has the same layout as the receipt-status reply
 * but without goodId.
 */
namespace rennotia
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Pay_Get_Dordano_Status_Res")]
  public class GS2C_Pay_Get_Dordano_Status_Res
  {
    public GS2C_Pay_Get_Dordano_Status_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private string _orderId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string orderId
    {
      get { return _orderId; }
      set { _orderId = value; }
    }
    /// <summary>
    /// payStatus defaults to 0 and a 0 is not sent, so the reader sees 0 both when 0 was sent and
    /// when the field was left out.
    /// </summary>
    private int _payStatus = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"payStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int payStatus
    {
      get { return _payStatus; }
      set { _payStatus = value; }
    }
  }
  
}
