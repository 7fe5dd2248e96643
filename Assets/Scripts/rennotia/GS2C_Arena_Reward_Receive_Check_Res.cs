/*
 * A protobuf-net message contract with a required errorCode and two optional values, a flag and a
 * long remaining time. When either is absent, it decodes as false or 0.
 */
using System ;
using System . Collections . Generic ;
using System . ComponentModel ;
using global :: ProtoBuf ;

namespace rennotia
{
[global :: System . Serializable , global :: ProtoBuf . ProtoContract(Name = @"GS2C_Arena_Reward_Receive_Check_Res")]
public class GS2C_Arena_Reward_Receive_Check_Res
{
	public GS2C_Arena_Reward_Receive_Check_Res() {}
	
	private int _errorCode;
	[global :: ProtoBuf . ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int errorCode
	{
		get { return _errorCode; }
		set { _errorCode = value; }
	}
	private bool _isCanReceive = (bool)false;
	/// <summary>
	/// False is not written, so a reader cannot tell an explicit false from an absent field.
	/// </summary>
	[global :: ProtoBuf . ProtoMember(2, IsRequired = false, Name=@"isCanReceive", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(default(bool))]
	public bool isCanReceive
	{
		get { return _isCanReceive; }
		set { _isCanReceive = value; }
	}
	private long _remainTime = (long)0;
	/// <summary>
	/// A long varint under key 0x18; a negative value takes ten bytes after the key.
	/// </summary>
	[global :: ProtoBuf . ProtoMember(3, IsRequired = false, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(long))]
	public long remainTime
	{
		get { return _remainTime; }
		set { _remainTime = value; }
	}
}
}
