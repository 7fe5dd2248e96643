/*
 * A protobuf-net message contract with a required error code, an optional map type, an ordered
 * list of BattleCellInfo cells, a flag and a building id. Each cell is encoded as its own
 * length-delimited sub-message under tag 3.
 */
using System ;
using System . Collections . Generic ;
using System . ComponentModel ;
using global :: ProtoBuf ;

namespace rennotia
{
[global :: System . Serializable , global :: ProtoBuf . ProtoContract(Name = @"GS2C_BattleLevelMap_Res")]
public class GS2C_BattleLevelMap_Res
{
	public GS2C_BattleLevelMap_Res() {}
	
	private int _errorCode;
	/// <summary>
	/// Required, so it is always written, even as 0.
	/// </summary>
	[global :: ProtoBuf . ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int errorCode
	{
		get { return _errorCode; }
		set { _errorCode = value; }
	}
	private int _mapType = (int)0;
	[global :: ProtoBuf . ProtoMember(2, IsRequired = false, Name=@"mapType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int mapType
	{
		get { return _mapType; }
		set { _mapType = value; }
	}
	private readonly global :: System . Collections . Generic . List<BattleCellInfo> _battleCellInfo = new global :: System . Collections . Generic . List<BattleCellInfo>();
	/// <summary>
	/// The list is never null and has no setter; decoded cells are appended in wire order, so the
	/// sender's ordering is kept.
	/// </summary>
	[global::ProtoBuf.ProtoMember(3, Name=@"battleCellInfo")]
	public global::System.Collections.Generic.List<BattleCellInfo> battleCellInfo
	{
		get { return _battleCellInfo; }
	}

	private bool _isTowerSuccess = (bool)false;
	/// <summary>
	/// False equals the default and is omitted on write.
	/// </summary>
	[global :: ProtoBuf . ProtoMember(4, IsRequired = false, Name=@"isTowerSuccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(default(bool))]
	public bool isTowerSuccess
	{
		get { return _isTowerSuccess; }
		set { _isTowerSuccess = value; }
	}
	private int _currentBuildingId = (int)0;
	/// <summary>
	/// Written only when non-zero; 0 reads back the same as absent.
	/// </summary>
	[global :: ProtoBuf . ProtoMember(5, IsRequired = false, Name=@"currentBuildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int currentBuildingId
	{
		get { return _currentBuildingId; }
		set { _currentBuildingId = value; }
	}
}
}
