/*
 * Defines a job reply for protobuf-net with a required error code and three optional ints, job_Id,
 * job_Time and needMoney, each defaulting to 0.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using rennotia;

namespace rennotia
{
  [Serializable, ProtoContract(Name=@"GS2C_Job_Res")]
  public class GS2C_Job_Res
  {
    public GS2C_Job_Res() {}
    
    /// <summary>
    /// Required, so it is written even when 0, unlike the three optional fields after it.
    /// </summary>
    private int _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// The DefaultValue matches the initializer, which lets a 0 be skipped when writing and still
    /// read back as 0.
    /// </summary>
    private int _job_Id = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"job_Id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int job_Id
    {
      get { return _job_Id; }
      set { _job_Id = value; }
    }
    private int _job_Time = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"job_Time", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int job_Time
    {
      get { return _job_Time; }
      set { _job_Time = value; }
    }
    private int _needMoney = default(int);
    [ProtoMember(4, IsRequired = false, Name=@"needMoney", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int needMoney
    {
      get { return _needMoney; }
      set { _needMoney = value; }
    }
  }
}
