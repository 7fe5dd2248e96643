/*
 * Holds the goods-list reply as a protobuf-net message: a required error code and a repeated list
 * of PayGoodInfo entries, each a nested message describing one good. Most PayGoodInfo fields are
 * required and have no initializer, so their strings start null on a fresh instance. summary,
 * isFirstDouble, isTimeLimit and TimeLimit are optional with empty, false or zero defaults.
 * Currency amounts travel as strings, so any numeric use of them needs parsing first.
 */
namespace rennotia
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Pay_Get_Goods_Res")]
  public class GS2C_Pay_Get_Goods_Res
  {
    public GS2C_Pay_Get_Goods_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Readonly and created here. Each entry is decoded as a separate tag-2 message and appended in
    /// wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GS2C_Pay_Get_Goods_Res.PayGoodInfo> _goods = new global::System.Collections.Generic.List<GS2C_Pay_Get_Goods_Res.PayGoodInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GS2C_Pay_Get_Goods_Res.PayGoodInfo> goods
    {
      get { return _goods; }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PayGoodInfo")]
    public class PayGoodInfo
    {
      public PayGoodInfo() {}
      
      /// <summary>
      /// id is a required long, so it is written even when 0; a fresh entry holds 0.
      /// </summary>
      private long _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long id
      {
        get { return _id; }
        set { _id = value; }
      }
      /// <summary>
      /// Required strings such as name have no initializer and start null, unlike summary, which
      /// starts empty.
      /// </summary>
      private string _name;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      /// <summary>
      /// summary is the only optional string in PayGoodInfo. An empty summary is not written and
      /// reads back as an empty string.
      /// </summary>
      private string _summary = "";
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"summary", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string summary
      {
        get { return _summary; }
        set { _summary = value; }
      }
      private string _currencyType;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"currencyType", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string currencyType
      {
        get { return _currencyType; }
        set { _currencyType = value; }
      }
      /// <summary>
      /// currencyNum is a string, not a number, so it is carried as text exactly as sent. A value
      /// such as 6.00 keeps all four characters, including the trailing zeros.
      /// </summary>
      private string _currencyNum;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"currencyNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string currencyNum
      {
        get { return _currencyNum; }
        set { _currencyNum = value; }
      }
      private string _goodsInfo;
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"goodsInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string goodsInfo
      {
        get { return _goodsInfo; }
        set { _goodsInfo = value; }
      }
      private string _virtualCurrency;
      [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"virtualCurrency", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string virtualCurrency
      {
        get { return _virtualCurrency; }
        set { _virtualCurrency = value; }
      }
      /// <summary>
      /// virtualCurrency and virtualCurrencyReward are required strings like the others, so both
      /// start null until set or decoded.
      /// </summary>
      private string _virtualCurrencyReward;
      [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"virtualCurrencyReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string virtualCurrencyReward
      {
        get { return _virtualCurrencyReward; }
        set { _virtualCurrencyReward = value; }
      }
      private string _commodityStr;
      [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"commodityStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string commodityStr
      {
        get { return _commodityStr; }
        set { _commodityStr = value; }
      }
      private string _icon;
      [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string icon
      {
        get { return _icon; }
        set { _icon = value; }
      }
      /// <summary>
      /// isFirstDouble is optional, so false is not written and an absent flag reads as false.
      /// </summary>
      private bool _isFirstDouble = default(bool);
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"isFirstDouble", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isFirstDouble
      {
        get { return _isFirstDouble; }
        set { _isFirstDouble = value; }
      }
      /// <summary>
      /// payPoint is a required int placed between optional fields. The tag number, not the
      /// position in the class, decides where it lands, so moving the property does not change the
      /// wire form.
      /// </summary>
      private int _payPoint;
      [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"payPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int payPoint
      {
        get { return _payPoint; }
        set { _payPoint = value; }
      }
      /// <summary>
      /// isTimeLimit and TimeLimit are separate fields, each skipped on write when false or 0. Each
      /// reads back as false or 0 when not sent, independent of the other.
      /// </summary>
      private bool _isTimeLimit = default(bool);
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"isTimeLimit", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isTimeLimit
      {
        get { return _isTimeLimit; }
        set { _isTimeLimit = value; }
      }
      /// <summary>
      /// TimeLimit uses tag 14, the highest tag in this nested message, and its key still fits in
      /// one byte.
      /// </summary>
      private int _TimeLimit = default(int);
      [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"TimeLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int TimeLimit
      {
        get { return _TimeLimit; }
        set { _TimeLimit = value; }
      }
    }
  }
  
}
