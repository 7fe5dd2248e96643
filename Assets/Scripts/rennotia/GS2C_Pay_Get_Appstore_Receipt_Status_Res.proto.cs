/*
 * Holds the status reply for a receipt check as a protobuf-net message: a required error code and
 * orderId, then optional payStatus and goodId integers.
 */
namespace rennotia
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Pay_Get_Appstore_Receipt_Status_Res")]
  public class GS2C_Pay_Get_Appstore_Receipt_Status_Res
  {
    public GS2C_Pay_Get_Appstore_Receipt_Status_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Unlike the optional strings in the sibling messages, this required orderId starts null
    /// rather than empty.
    /// </summary>
    private string _orderId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string orderId
    {
      get { return _orderId; }
      set { _orderId = value; }
    }
    /// <summary>
    /// payStatus and goodId read as 0 when omitted, because 0 is their DefaultValue and is never
    /// written. A status of 0 therefore cannot be told apart from an unsent one.
    /// </summary>
    private int _payStatus = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"payStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int payStatus
    {
      get { return _payStatus; }
      set { _payStatus = value; }
    }
    private int _goodId = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"goodId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int goodId
    {
      get { return _goodId; }
      set { _goodId = value; }
    }
  }
  
}
