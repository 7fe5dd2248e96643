/*
 * Carries the show reply for the particular-concern feature as a protobuf-net message that
 * describes one role. It holds a required error code, the role id, the integers HP, MP, ATK, DEF,
 * SPD, DOGE, CRTP and CRT, six counters from AcqNum to LoveNum, roleRank, and the strings roleName
 * and roleIcon, tagged 1 through 19. Every field except errorCode is optional with a zero or empty
 * default, so a sparse message decodes to a role whose unsent values are zero or empty strings.
 * The reader matches fields by tag; the Name values in the attributes do not appear in the binary
 * encoding.
 */
namespace rennotia
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Particular_Concern_Show_Res")]
  public class GS2C_Particular_Concern_Show_Res
  {
    public GS2C_Particular_Concern_Show_Res() {}
    
    private int _errorCode;
    /// <summary>
    /// Required, so it is written even when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private long _roleId = default(long);
    /// <summary>
    /// roleId is a long encoded as a varint. A role id of 300 goes out as key byte 0x10 followed by
    /// the two value bytes 0xAC 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
    private int _HP = default(int);
    /// <summary>
    /// Tags 3 to 10 are consecutive one-byte keys, and each stat holding 0 is skipped. A role with
    /// HP 120 and every other stat at 0 therefore sends only the tag-3 entry (0x18 0x78) among
    /// these eight fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"HP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HP
    {
      get { return _HP; }
      set { _HP = value; }
    }
    private int _MP = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"MP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MP
    {
      get { return _MP; }
      set { _MP = value; }
    }
    private int _ATK = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ATK", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ATK
    {
      get { return _ATK; }
      set { _ATK = value; }
    }
    private int _DEF = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"DEF", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DEF
    {
      get { return _DEF; }
      set { _DEF = value; }
    }
    private int _SPD = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"SPD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SPD
    {
      get { return _SPD; }
      set { _SPD = value; }
    }
    private int _DOGE = default(int);
    /// <summary>
    /// DOGE, CRTP and CRT keep the same optional-int rule. A negative value is still accepted and
    /// decoded, but it takes ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"DOGE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DOGE
    {
      get { return _DOGE; }
      set { _DOGE = value; }
    }
    private int _CRTP = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"CRTP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CRTP
    {
      get { return _CRTP; }
      set { _CRTP = value; }
    }
    private int _CRT = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"CRT", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CRT
    {
      get { return _CRT; }
      set { _CRT = value; }
    }
    private int _AcqNum = default(int);
    /// <summary>
    /// Tags 11 to 16 are counters under the same rule. Field numbers up to 15 encode their key in
    /// one byte, so tag 16 (LoveNum) already needs two: 16 shifted left by 3 gives 128, which is a
    /// two-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"AcqNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AcqNum
    {
      get { return _AcqNum; }
      set { _AcqNum = value; }
    }
    private int _OrdNum = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"OrdNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int OrdNum
    {
      get { return _OrdNum; }
      set { _OrdNum = value; }
    }
    private int _ConNum = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"ConNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ConNum
    {
      get { return _ConNum; }
      set { _ConNum = value; }
    }
    private int _AmbNum = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"AmbNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AmbNum
    {
      get { return _AmbNum; }
      set { _AmbNum = value; }
    }
    private int _GirlNum = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"GirlNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GirlNum
    {
      get { return _GirlNum; }
      set { _GirlNum = value; }
    }
    private int _LoveNum = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"LoveNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LoveNum
    {
      get { return _LoveNum; }
      set { _LoveNum = value; }
    }
    private int _roleRank = default(int);
    /// <summary>
    /// roleRank uses tag 17, so its key also takes two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"roleRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int roleRank
    {
      get { return _roleRank; }
      set { _roleRank = value; }
    }
    private string _roleName = "";
    /// <summary>
    /// Strings start empty and match their DefaultValue, so an empty name is not sent and reads
    /// back as an empty string. It is null only if a caller assigns null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roleName
    {
      get { return _roleName; }
      set { _roleName = value; }
    }
    private string _roleIcon = "";
    /// <summary>
    /// Carried as a length-delimited UTF-8 string. A 5-character ASCII icon costs 2 key bytes (tag
    /// 19 is above 15), 1 length byte and 5 data bytes, 8 in total.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"roleIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roleIcon
    {
      get { return _roleIcon; }
      set { _roleIcon = value; }
    }
  }
  
}
