/*
 * Defines a refresh reply mapped to protobuf fields 1 to 4: a required error code, two optional
 * numbers and a list of Job_Items choices.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using rennotia;

namespace rennotia
{
  [Serializable, ProtoContract(Name=@"GS2C_Job_Refresh_Res")]
  public class GS2C_Job_Refresh_Res
  {
    public GS2C_Job_Refresh_Res() {}
    
    private int _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Optional with a default of 0: a 0 is left off the wire, and an absent field keeps the 0 from
    /// this initializer, so a sent 0 and an unsent value decode alike.
    /// </summary>
    private long _refreshTime = default(long);
    [ProtoMember(2, IsRequired = false, Name=@"refreshTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long refreshTime
    {
      get { return _refreshTime; }
      set { _refreshTime = value; }
    }
    private int _refreshMoney = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"refreshMoney", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int refreshMoney
    {
      get { return _refreshMoney; }
      set { _refreshMoney = value; }
    }
    /// <summary>
    /// Getter-only; the deserializer adds each decoded Job_Items to this list rather than replacing
    /// it.
    /// </summary>
    private readonly List<Job_Items> _choice = new List<Job_Items>();
    [ProtoMember(4, Name=@"choice", DataFormat = DataFormat.Default)]
    public List<Job_Items> choice
    {
      get { return _choice; }
    }
  }
}
