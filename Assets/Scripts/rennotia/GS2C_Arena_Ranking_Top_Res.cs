/*
 * A protobuf-net message contract that carries a required error code and a list of ranking
 * entries. Each entry is the nested Arena_Ranking_Top type, whose optional members keep
 * initializers that match their DefaultValue attributes. A zero or empty member is therefore not
 * written, and it reads back as that same value.
 */
using System ;
using System . Collections . Generic ;
using System . ComponentModel ;
using global :: ProtoBuf ;

namespace rennotia
{
[global :: System . Serializable , global :: ProtoBuf . ProtoContract(Name = @"GS2C_Arena_Ranking_Top_Res")]
public class GS2C_Arena_Ranking_Top_Res
{
	public GS2C_Arena_Ranking_Top_Res() {}
	
	private int _errorCode;
	/// <summary>
	/// Required, so it is written even when 0.
	/// </summary>
	[global :: ProtoBuf . ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int errorCode
	{
		get { return _errorCode; }
		set { _errorCode = value; }
	}
	private readonly global :: System . Collections . Generic . List<Arena_Ranking_Top> _arenaRankingTop = new global :: System . Collections . Generic . List<Arena_Ranking_Top>();
	/// <summary>
	/// The list is never null and has no setter; decoding appends entries in wire order, and an
	/// empty list sends nothing under tag 2.
	/// </summary>
	[global::ProtoBuf.ProtoMember(2, Name=@"arenaRankingTop")]
	public global::System.Collections.Generic.List<Arena_Ranking_Top> arenaRankingTop
	{
		get { return _arenaRankingTop; }
	}


  /// <summary>
  /// Nested in the outer class; its member order and tags differ from the arena-magic role types,
  /// so the types are not interchangeable on the wire.
  /// </summary>
  [global :: System . Serializable , global :: ProtoBuf . ProtoContract(Name = @"Arena_Ranking_Top")]
  public class Arena_Ranking_Top
  {
    public Arena_Ranking_Top() {}
    
    private long _roleId = (long)0;
    /// <summary>
    /// Uses tag 1, unlike the arena-magic role types where roleId is tag 2.
    /// </summary>
    [global :: ProtoBuf . ProtoMember(1, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
    private int _admiralDegree = (int)0;
    [global :: ProtoBuf . ProtoMember(2, IsRequired = false, Name=@"admiralDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int admiralDegree
    {
      get { return _admiralDegree; }
      set { _admiralDegree = value; }
    }
    private string _admiralName = "";
    /// <summary>
    /// Starts as "", so it is never null after construction and is skipped on write when empty.
    /// </summary>
    [global :: ProtoBuf . ProtoMember(3, IsRequired = false, Name=@"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string admiralName
    {
      get { return _admiralName; }
      set { _admiralName = value; }
    }
    private int _arenaRanking = (int)0;
    [global :: ProtoBuf . ProtoMember(4, IsRequired = false, Name=@"arenaRanking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int arenaRanking
    {
      get { return _arenaRanking; }
      set { _arenaRanking = value; }
    }
    private int _deviceModel = (int)0;
    /// <summary>
    /// An optional int that is omitted when 0; a deviceModel of 5 encodes as 0x28 0x05.
    /// </summary>
    [global :: ProtoBuf . ProtoMember(5, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int deviceModel
    {
      get { return _deviceModel; }
      set { _deviceModel = value; }
    }
  }
  
}
}
