/*
 * A protobuf-net message contract that pairs a required error code with a list of ranking entries.
 * Each entry is the nested Arena_Magic_Role_HundredRanking type, so outside code refers to it
 * through the outer class. Every entry member is optional, with initializers that match its
 * DefaultValue. A missing field therefore reads back as false, 0 or an empty string.
 */
using System ;
using System . Collections . Generic ;
using System . ComponentModel ;
using global :: ProtoBuf ;

namespace rennotia
{
[global :: System . Serializable , global :: ProtoBuf . ProtoContract(Name = @"GS2C_Arena_Magic_Hundred_Res")]
public class GS2C_Arena_Magic_Hundred_Res
{
	public GS2C_Arena_Magic_Hundred_Res() {}
	
	private int _errorCode;
	/// <summary>
	/// Required, so an errorCode of 0 is still written as key 0x08 followed by 0x00; the optional
	/// fields carry no such guarantee.
	/// </summary>
	[global :: ProtoBuf . ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int errorCode
	{
		get { return _errorCode; }
		set { _errorCode = value; }
	}
	private readonly global :: System . Collections . Generic . List<Arena_Magic_Role_HundredRanking> _playerRanking = new global :: System . Collections . Generic . List<Arena_Magic_Role_HundredRanking>();
	/// <summary>
	/// The list is created by the field initializer and has no setter, so it is never null;
	/// decoding appends entries in the order they arrive.
	/// </summary>
	[global::ProtoBuf.ProtoMember(2, Name=@"playerRanking")]
	public global::System.Collections.Generic.List<Arena_Magic_Role_HundredRanking> playerRanking
	{
		get { return _playerRanking; }
	}


  /// <summary>
  /// Nested inside GS2C_Arena_Magic_Hundred_Res, so its full name includes the outer class; it is
  /// not the same type as Arena_Magic_Role_Ranking, even though its tags match.
  /// </summary>
  [global :: System . Serializable , global :: ProtoBuf . ProtoContract(Name = @"Arena_Magic_Role_HundredRanking")]
  public class Arena_Magic_Role_HundredRanking
  {
    public Arena_Magic_Role_HundredRanking() {}
    
    private bool _isNpc = (bool)false;
    /// <summary>
    /// False is the default and is not written, so an entry with isNpc false and one with no isNpc
    /// field decode the same way.
    /// </summary>
    [global :: ProtoBuf . ProtoMember(1, IsRequired = false, Name=@"isNpc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isNpc
    {
      get { return _isNpc; }
      set { _isNpc = value; }
    }
    private long _roleId = (long)0;
    /// <summary>
    /// TwosComplement writes a plain varint, so a negative roleId costs ten bytes after the key.
    /// </summary>
    [global :: ProtoBuf . ProtoMember(2, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
    private string _admiralName = "";
    /// <summary>
    /// Starts as "" rather than null, so readers see an empty string when the field is absent; an
    /// empty value equals the DefaultValue and is skipped on write.
    /// </summary>
    [global :: ProtoBuf . ProtoMember(3, IsRequired = false, Name=@"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string admiralName
    {
      get { return _admiralName; }
      set { _admiralName = value; }
    }
    private string _admiralAvatar = "";
    [global :: ProtoBuf . ProtoMember(4, IsRequired = false, Name=@"admiralAvatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string admiralAvatar
    {
      get { return _admiralAvatar; }
      set { _admiralAvatar = value; }
    }
    private int _ranking = (int)0;
    [global :: ProtoBuf . ProtoMember(5, IsRequired = false, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ranking
    {
      get { return _ranking; }
      set { _ranking = value; }
    }
    private string _roleAddress = "";
    [global :: ProtoBuf . ProtoMember(6, IsRequired = false, Name=@"roleAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roleAddress
    {
      get { return _roleAddress; }
      set { _roleAddress = value; }
    }
    private int _level = (int)0;
    [global :: ProtoBuf . ProtoMember(7, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
  }
  
}
}
