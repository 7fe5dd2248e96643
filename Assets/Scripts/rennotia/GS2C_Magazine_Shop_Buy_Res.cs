/*
 * Defines a magazine shop purchase reply for protobuf-net: a required error code and three
 * optional values, a 64-bit buyRoleId plus stockNum and circulation ints.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using rennotia;

namespace rennotia
{
  [Serializable, ProtoContract(Name=@"GS2C_Magazine_Shop_Buy_Res")]
  public class GS2C_Magazine_Shop_Buy_Res
  {
    public GS2C_Magazine_Shop_Buy_Res() {}
    
    private int _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// A long so that role ids beyond the int range fit; left off the wire when 0.
    /// </summary>
    private long _buyRoleId = default(long);
    [ProtoMember(2, IsRequired = false, Name=@"buyRoleId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long buyRoleId
    {
      get { return _buyRoleId; }
      set { _buyRoleId = value; }
    }
    /// <summary>
    /// stockNum and circulation default to 0, so a value of 0 is never sent and an absent field
    /// reads as 0.
    /// </summary>
    private int _stockNum = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"stockNum", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int stockNum
    {
      get { return _stockNum; }
      set { _stockNum = value; }
    }
    private int _circulation = default(int);
    [ProtoMember(4, IsRequired = false, Name=@"circulation", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int circulation
    {
      get { return _circulation; }
      set { _circulation = value; }
    }
  }
}
