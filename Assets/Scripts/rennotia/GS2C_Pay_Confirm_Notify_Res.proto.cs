/*
 * Holds the pay-confirm notification as a protobuf-net message with a required error code and a
 * required orderId. orderId has no initializer, so it is null on a fresh instance until it is set
 * or read from a message.
 */
namespace rennotia
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Pay_Confirm_Notify_Res")]
  public class GS2C_Pay_Confirm_Notify_Res
  {
    public GS2C_Pay_Confirm_Notify_Res() {}
    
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
  }
  
}
