/*
 * A protobuf-net message contract holding a required error code plus optional counters, a
 * remaining time, an optional nested reward and a list of ranking entries. The reward and entry
 * types, Arena_Magic_Reward and Arena_Magic_Role_Ranking, are nested in this class and are encoded
 * as length-delimited sub-messages. Each optional scalar's initializer equals its DefaultValue, so
 * a value equal to zero, false or "" is not written, and reading a message without it yields that
 * same value. The required errorCode is always written. Code that reads this message therefore
 * cannot tell an absent counter from an explicit zero.
 */
using System ;
using System . Collections . Generic ;
using System . ComponentModel ;
using global :: ProtoBuf ;

namespace rennotia
{
[global :: System . Serializable , global :: ProtoBuf . ProtoContract(Name = @"GS2C_Arena_Magic_Info_Res")]
public class GS2C_Arena_Magic_Info_Res
{
	public GS2C_Arena_Magic_Info_Res() {}
	
	private int _errorCode;
	/// <summary>
	/// Required, so it is present on the wire even at 0 (0x08 0x00).
	/// </summary>
	[global :: ProtoBuf . ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int errorCode
	{
		get { return _errorCode; }
		set { _errorCode = value; }
	}
	private int _roleRank = (int)0;
	/// <summary>
	/// A value of 0 is not written, so after decoding, a roleRank of 0 may mean either zero or "not
	/// sent".
	/// </summary>
	[global :: ProtoBuf . ProtoMember(2, IsRequired = false, Name=@"roleRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int roleRank
	{
		get { return _roleRank; }
		set { _roleRank = value; }
	}
	private Arena_Magic_Reward _lastReward = null;
	/// <summary>
	/// Null by default and skipped on write when null, so readers must check for null before using
	/// it. A non-null reward whose members are all zero is still written, as key 0x1A with length
	/// 0x00, and decodes as a non-null instance.
	/// </summary>
	[global :: ProtoBuf . ProtoMember(3, IsRequired = false, Name=@"lastReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(null)]
	public Arena_Magic_Reward lastReward
	{
		get { return _lastReward; }
		set { _lastReward = value; }
	}
	private long _remainTime = (long)0;
	/// <summary>
	/// A long with varint encoding under key 0x20; the field's default of 0 is omitted on write.
	/// </summary>
	[global :: ProtoBuf . ProtoMember(4, IsRequired = false, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(long))]
	public long remainTime
	{
		get { return _remainTime; }
		set { _remainTime = value; }
	}
	private int _challengeNum = (int)0;
	/// <summary>
	/// Like buyNum below, an optional int that is written only when non-zero.
	/// </summary>
	[global :: ProtoBuf . ProtoMember(5, IsRequired = false, Name=@"challengeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int challengeNum
	{
		get { return _challengeNum; }
		set { _challengeNum = value; }
	}
	private int _buyNum = (int)0;
	[global :: ProtoBuf . ProtoMember(6, IsRequired = false, Name=@"buyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int buyNum
	{
		get { return _buyNum; }
		set { _buyNum = value; }
	}
	private readonly global :: System . Collections . Generic . List<Arena_Magic_Role_Ranking> _playerRanking = new global :: System . Collections . Generic . List<Arena_Magic_Role_Ranking>();
	/// <summary>
	/// The list is never null and has no setter; decoding appends entries in wire order, and an
	/// empty list writes nothing.
	/// </summary>
	[global::ProtoBuf.ProtoMember(7, Name=@"playerRanking")]
	public global::System.Collections.Generic.List<Arena_Magic_Role_Ranking> playerRanking
	{
		get { return _playerRanking; }
	}


  /// <summary>
  /// A nested type whose members and tags match the hundred-ranking entry type, yet the two are
  /// separate CLR types and cannot be assigned to each other.
  /// </summary>
  [global :: System . Serializable , global :: ProtoBuf . ProtoContract(Name = @"Arena_Magic_Role_Ranking")]
  public class Arena_Magic_Role_Ranking
  {
    public Arena_Magic_Role_Ranking() {}
    
    private bool _isNpc = (bool)false;
    /// <summary>
    /// False equals the default, so it is omitted on write and reads back as false.
    /// </summary>
    [global :: ProtoBuf . ProtoMember(1, IsRequired = false, Name=@"isNpc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isNpc
    {
      get { return _isNpc; }
      set { _isNpc = value; }
    }
    private long _roleId = (long)0;
    [global :: ProtoBuf . ProtoMember(2, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
    private string _admiralName = "";
    /// <summary>
    /// The string members start as "" so they are not null after construction or after decoding a
    /// message that lacks them.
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
    /// <summary>
    /// An optional int that is written only when it is not zero.
    /// </summary>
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
  

  /// <summary>
  /// A nested reward contract whose four members are all optional ints with default 0. It can
  /// appear as lastReward above.
  /// </summary>
  [global :: System . Serializable , global :: ProtoBuf . ProtoContract(Name = @"Arena_Magic_Reward")]
  public class Arena_Magic_Reward
  {
    public Arena_Magic_Reward() {}
    
    private int _rank = (int)0;
    /// <summary>
    /// The value 0 is skipped on write; rank = 2 encodes as 0x08 0x02 inside the sub-message.
    /// </summary>
    [global :: ProtoBuf . ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private int _arenaDiamond = (int)0;
    [global :: ProtoBuf . ProtoMember(2, IsRequired = false, Name=@"arenaDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int arenaDiamond
    {
      get { return _arenaDiamond; }
      set { _arenaDiamond = value; }
    }
    private int _arenaMoney = (int)0;
    [global :: ProtoBuf . ProtoMember(3, IsRequired = false, Name=@"arenaMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int arenaMoney
    {
      get { return _arenaMoney; }
      set { _arenaMoney = value; }
    }
    private int _addContact = (int)0;
    /// <summary>
    /// Like the other reward members, it reads back as 0 when absent.
    /// </summary>
    [global :: ProtoBuf . ProtoMember(4, IsRequired = false, Name=@"addContact", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int addContact
    {
      get { return _addContact; }
      set { _addContact = value; }
    }
  }
  
}
}
