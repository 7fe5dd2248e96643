/*
 * Holds the reply to a login-package check as a protobuf-net message. It has one required error
 * code and nine optional fields tagged 2 through 10: counters, a remaining-time value and yes/no
 * flags for the ingot, charge, rank and login packages. The serializer matches fields by the tag
 * numbers in the ProtoMember attributes, not by property names or declaration order, so the tags
 * must agree with the peer's schema. Each optional field starts at its DefaultValue, so a field
 * the sender leaves out reads as zero or false.
 */
namespace rennotia
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Package_Login_Check_Res")]
  public class GS2C_Package_Login_Check_Res
  {
    public GS2C_Package_Login_Check_Res() {}
    
    private int _errorCode;
    /// <summary>
    /// Tag 1 is marked required, so protobuf-net writes it even when it is zero. The backing field
    /// has no initializer, so it reads 0 until a message or caller sets it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _ingotPackageReceiveNum = default(int);
    /// <summary>
    /// Optional with a zero DefaultValue, so a value of 0 is skipped on write. On the receiving
    /// side an omitted count and an explicit 0 therefore look the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ingotPackageReceiveNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ingotPackageReceiveNum
    {
      get { return _ingotPackageReceiveNum; }
      set { _ingotPackageReceiveNum = value; }
    }
    private long _ingotPackageRemainTime = default(long);
    /// <summary>
    /// A long under TwosComplement is a plain varint, so a negative remaining time is still carried
    /// but costs ten bytes. For example, -1 becomes a ten-byte varint, while 60 fits in one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ingotPackageRemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long ingotPackageRemainTime
    {
      get { return _ingotPackageRemainTime; }
      set { _ingotPackageRemainTime = value; }
    }
    private bool _ingotPackageIsRecive = default(bool);
    /// <summary>
    /// Bools use DataFormat.Default and go out as a single varint byte. False equals the
    /// DefaultValue, so it is not written at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ingotPackageIsRecive", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool ingotPackageIsRecive
    {
      get { return _ingotPackageIsRecive; }
      set { _ingotPackageIsRecive = value; }
    }
    private bool _chargePackageCanRecive = default(bool);
    /// <summary>
    /// The charge and rank pairs repeat one pattern: a can-receive flag next to an is-receive flag,
    /// each with its own tag. Renumbering either flag makes its value land in the wrong field on
    /// the peer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"chargePackageCanRecive", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool chargePackageCanRecive
    {
      get { return _chargePackageCanRecive; }
      set { _chargePackageCanRecive = value; }
    }
    private bool _chargePackageIsRecive = default(bool);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"chargePackageIsRecive", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool chargePackageIsRecive
    {
      get { return _chargePackageIsRecive; }
      set { _chargePackageIsRecive = value; }
    }
    private bool _rankPackageCanRecive = default(bool);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rankPackageCanRecive", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool rankPackageCanRecive
    {
      get { return _rankPackageCanRecive; }
      set { _rankPackageCanRecive = value; }
    }
    private bool _rankPackageIsRecive = default(bool);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rankPackageIsRecive", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool rankPackageIsRecive
    {
      get { return _rankPackageIsRecive; }
      set { _rankPackageIsRecive = value; }
    }
    private int _loginPackageReciveDay = default(int);
    /// <summary>
    /// Follows the same optional-int rule as tag 2: day 0 is never sent and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"loginPackageReciveDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int loginPackageReciveDay
    {
      get { return _loginPackageReciveDay; }
      set { _loginPackageReciveDay = value; }
    }
    private bool _loginPackageIsRecive = default(bool);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"loginPackageIsRecive", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool loginPackageIsRecive
    {
      get { return _loginPackageIsRecive; }
      set { _loginPackageIsRecive = value; }
    }
  }
  
}
