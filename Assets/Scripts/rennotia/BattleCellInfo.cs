/*
 * A protobuf-net message contract describing one cell, with a cell number, first/last flags, an
 * ordered list of follow-on positions, and type, id and pass values. GS2C_BattleLevelMap_Res
 * carries a list of these cells, each encoded as a nested message.
 */
using System ;
using System . Collections . Generic ;
using System . ComponentModel ;
using global :: ProtoBuf ;

namespace rennotia
{
/// <summary>
/// Tag numbers, not property names, identify each value on the wire, so renumbering a member breaks
/// compatibility with whatever produces or reads these bytes.
/// </summary>
[global :: System . Serializable , global :: ProtoBuf . ProtoContract(Name = @"BattleCellInfo")]
public class BattleCellInfo
{
	public BattleCellInfo() {}
	
	private int _cellNum;
	/// <summary>
	/// Because it is required, the value is written even when it is zero; cellNum = 3 encodes as
	/// key 0x08 followed by 0x03.
	/// </summary>
	[global :: ProtoBuf . ProtoMember(1, IsRequired = true, Name=@"cellNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int cellNum
	{
		get { return _cellNum; }
		set { _cellNum = value; }
	}
	private bool _isFirstCell = (bool)false;
	/// <summary>
	/// When the value equals the DefaultValue (false), protobuf-net omits it, and an absent field
	/// leaves the initializer's false, so the initializer must keep matching the attribute.
	/// </summary>
	[global :: ProtoBuf . ProtoMember(2, IsRequired = false, Name=@"isFirstCell", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(default(bool))]
	public bool isFirstCell
	{
		get { return _isFirstCell; }
		set { _isFirstCell = value; }
	}
	private bool _isLastCell = (bool)false;
	[global :: ProtoBuf . ProtoMember(3, IsRequired = false, Name=@"isLastCell", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(default(bool))]
	public bool isLastCell
	{
		get { return _isLastCell; }
		set { _isLastCell = value; }
	}
	private readonly global :: System . Collections . Generic . List<int> _nextPositions = new global :: System . Collections . Generic . List<int>();
	/// <summary>
	/// With no setter, protobuf-net adds decoded items into this never-null list in wire order;
	/// without IsPacked, [2, 5] encodes as 0x20 0x02 0x20 0x05.
	/// </summary>
	[global::ProtoBuf.ProtoMember(4, Name=@"nextPositions", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public global::System.Collections.Generic.List<int> nextPositions
	{
		get { return _nextPositions; }
	}
  
	private int _type = (int)0;
	[global :: ProtoBuf . ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int type
	{
		get { return _type; }
		set { _type = value; }
	}
	private int _id = (int)0;
	[global :: ProtoBuf . ProtoMember(6, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int id
	{
		get { return _id; }
		set { _id = value; }
	}
	private bool _isPass = (bool)false;
	[global :: ProtoBuf . ProtoMember(7, IsRequired = false, Name=@"isPass", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(default(bool))]
	public bool isPass
	{
		get { return _isPass; }
		set { _isPass = value; }
	}
}
}
