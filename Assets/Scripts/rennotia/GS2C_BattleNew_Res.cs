/*
 * A protobuf-net message contract holding an ordered list of BattleStepInfo entries, two optional
 * BattleBaseInfo sub-messages, and scalar values that include two required ints, errorCode and
 * result. The optional ints are omitted when 0, and the two sub-messages are omitted when null. A
 * reader must handle null selfInfo and enemyInfo, and it sees zeros for absent counters.
 */
using System ;
using System . Collections . Generic ;
using System . ComponentModel ;
using global :: ProtoBuf ;

namespace rennotia
{
[global :: System . Serializable , global :: ProtoBuf . ProtoContract(Name = @"GS2C_BattleNew_Res")]
public class GS2C_BattleNew_Res
{
	public GS2C_BattleNew_Res() {}
	
	private int _errorCode;
	/// <summary>
	/// Required like result, so both are written even when 0.
	/// </summary>
	[global :: ProtoBuf . ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int errorCode
	{
		get { return _errorCode; }
		set { _errorCode = value; }
	}
	private readonly global :: System . Collections . Generic . List<BattleStepInfo> _battleInfo = new global :: System . Collections . Generic . List<BattleStepInfo>();
	/// <summary>
	/// The list is never null and has no setter; decoding appends entries in wire order, so their
	/// order matches the sender's.
	/// </summary>
	[global::ProtoBuf.ProtoMember(2, Name=@"battleInfo")]
	public global::System.Collections.Generic.List<BattleStepInfo> battleInfo
	{
		get { return _battleInfo; }
	}

	private BattleBaseInfo _enemyInfo = null;
	/// <summary>
	/// Null by default and omitted on write when null; callers must check for null before reading
	/// its members.
	/// </summary>
	[global :: ProtoBuf . ProtoMember(3, IsRequired = false, Name=@"enemyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(null)]
	public BattleBaseInfo enemyInfo
	{
		get { return _enemyInfo; }
		set { _enemyInfo = value; }
	}
	private BattleBaseInfo _selfInfo = null;
	[global :: ProtoBuf . ProtoMember(4, IsRequired = false, Name=@"selfInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(null)]
	public BattleBaseInfo selfInfo
	{
		get { return _selfInfo; }
		set { _selfInfo = value; }
	}
	private int _result;
	/// <summary>
	/// Required, so a result of 0 is still sent, as key 0x28 followed by 0x00.
	/// </summary>
	[global :: ProtoBuf . ProtoMember(5, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int result
	{
		get { return _result; }
		set { _result = value; }
	}
	private int _mapType = (int)0;
	[global :: ProtoBuf . ProtoMember(6, IsRequired = false, Name=@"mapType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int mapType
	{
		get { return _mapType; }
		set { _mapType = value; }
	}
	private int _finalSelfhp = (int)0;
	/// <summary>
	/// Together with the three final values below, it is an optional int that is omitted when 0, so
	/// a decoded 0 may also mean the value was not sent.
	/// </summary>
	[global :: ProtoBuf . ProtoMember(7, IsRequired = false, Name=@"finalSelfhp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int finalSelfhp
	{
		get { return _finalSelfhp; }
		set { _finalSelfhp = value; }
	}
	private int _finalSelfmp = (int)0;
	[global :: ProtoBuf . ProtoMember(8, IsRequired = false, Name=@"finalSelfmp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int finalSelfmp
	{
		get { return _finalSelfmp; }
		set { _finalSelfmp = value; }
	}
	private int _finalOtherhp = (int)0;
	[global :: ProtoBuf . ProtoMember(9, IsRequired = false, Name=@"finalOtherhp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int finalOtherhp
	{
		get { return _finalOtherhp; }
		set { _finalOtherhp = value; }
	}
	private int _finalOthermp = (int)0;
	[global :: ProtoBuf . ProtoMember(10, IsRequired = false, Name=@"finalOthermp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int finalOthermp
	{
		get { return _finalOthermp; }
		set { _finalOthermp = value; }
	}
	private int _rebornTimes = (int)0;
	/// <summary>
	/// Tag 11 needs a one-byte key, 0x58, so a rebornTimes of 2 encodes as 0x58 0x02.
	/// </summary>
	[global :: ProtoBuf . ProtoMember(11, IsRequired = false, Name=@"rebornTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int rebornTimes
	{
		get { return _rebornTimes; }
		set { _rebornTimes = value; }
	}
}
}
