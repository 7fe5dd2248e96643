/*
 * Defines a single job record for protobuf-net with four required fields: job id, type, end time
 * and a 64-bit invite id.
 */
using System;
using ProtoBuf;
using rennotia;

namespace rennotia
{
  [Serializable, ProtoContract(Name=@"Job_Item")]
  public class Job_Item
  {
    public Job_Item() {
        
    }
    
    /// <summary>
    /// All four fields are required, so every record always carries each key and value, zeros
    /// included.
    /// </summary>
    private int _job_id;
    [ProtoMember(1, IsRequired = true, Name=@"job_id", DataFormat=DataFormat.TwosComplement)]
    public int job_id
    {
      get { return _job_id; }
      set { _job_id = value; }
    }
    private int _type;
    [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat=DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _endTime;
    [ProtoMember(3, IsRequired = true, Name=@"endTime", DataFormat=DataFormat.TwosComplement)]
    public int endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    /// <summary>
    /// The only long in the record, keeping invite ids beyond the int range.
    /// </summary>
    private long _invite_id;
    [ProtoMember(4, IsRequired = true, Name=@"invite_id", DataFormat=DataFormat.TwosComplement)]
    public long invite_id
    {
      get { return _invite_id; }
      set { _invite_id = value; }
    }
  }
}
