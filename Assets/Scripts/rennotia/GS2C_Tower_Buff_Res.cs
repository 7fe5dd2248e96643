/*
 * Carries a server reply with an error code and fifteen integer bonuses. These are attack,
 * defense, speed, dodge, two crit values, max HP and MP, six values named by element with an R
 * suffix, and magic attack. Every bonus is optional with a default of zero, so protobuf-net writes
 * only the nonzero ones, while field 1 is always written. The class holds no logic: each property
 * only reads or writes its backing field.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Tower_Buff_Res")]
  public class GS2C_Tower_Buff_Res
  {
    /// <summary>
    /// Unlike the bonus fields below, this field has no initializer or DefaultValue. As a required
    /// member it is written even when it is zero.
    /// </summary>
    private int _errorCode;
    /// <summary>
    /// Each bonus field starts at zero to match its DefaultValue attribute. If the two differed, a
    /// value equal to the attribute would be dropped on write, and on read the property would come
    /// back as the initializer instead.
    /// </summary>
    private int _addAttack = default(int);
    private int _addDefense = default(int);
    private int _addSpeed = default(int);
    private int _addDodge = default(int);
    private int _addCritP = default(int);
    private int _addCritNumber = default(int);
    private int _addMaxHp = default(int);
    private int _addMaxMp = default(int);
    private int _addLightR = default(int);
    private int _addDarkR = default(int);
    private int _addWindR = default(int);
    private int _addWaterR = default(int);
    private int _addFireR = default(int);
    private int _addLandR = default(int);
    private int _addMagicAtt = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Example: a reply with addAttack 12 and every other bonus at zero serializes only field 1 and
    /// field 2. On read, fields 3 to 16 keep their zero initializers.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"addAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addAttack
    {
      get { return _addAttack; }
      set { _addAttack = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"addDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addDefense
    {
      get { return _addDefense; }
      set { _addDefense = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"addSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addSpeed
    {
      get { return _addSpeed; }
      set { _addSpeed = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"addDodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addDodge
    {
      get { return _addDodge; }
      set { _addDodge = value; }
    }
    /// <summary>
    /// TwosComplement writes each int as a plain varint. Small positive values take one or two
    /// bytes, while a negative value, if one were sent, would take ten.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"addCritP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addCritP
    {
      get { return _addCritP; }
      set { _addCritP = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"addCritNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addCritNumber
    {
      get { return _addCritNumber; }
      set { _addCritNumber = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"addMaxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addMaxHp
    {
      get { return _addMaxHp; }
      set { _addMaxHp = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"addMaxMp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addMaxMp
    {
      get { return _addMaxMp; }
      set { _addMaxMp = value; }
    }
    /// <summary>
    /// Fields 10 to 15 follow the same optional-int pattern. Only the number in ProtoMember
    /// identifies each one on the wire, so swapping two numbers would swap the values a receiver
    /// sees.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"addLightR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addLightR
    {
      get { return _addLightR; }
      set { _addLightR = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"addDarkR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addDarkR
    {
      get { return _addDarkR; }
      set { _addDarkR = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"addWindR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addWindR
    {
      get { return _addWindR; }
      set { _addWindR = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"addWaterR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addWaterR
    {
      get { return _addWaterR; }
      set { _addWaterR = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"addFireR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addFireR
    {
      get { return _addFireR; }
      set { _addFireR = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"addLandR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addLandR
    {
      get { return _addLandR; }
      set { _addLandR = value; }
    }
    /// <summary>
    /// A new bonus needs a fresh field number. Reusing any of 1 to 16 would make a reader store the
    /// new value in an existing property.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"addMagicAtt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addMagicAtt
    {
      get { return _addMagicAtt; }
      set { _addMagicAtt = value; }
    }
  }

}
