/*
 * A protobuf-net message contract with a single required errorCode, which is always written, so
 * even a value of 0 yields the two bytes 0x08 0x00.
 */
using System ;
using System . Collections . Generic ;
using global :: ProtoBuf ;

namespace rennotia
{
[global :: System . Serializable , global :: ProtoBuf . ProtoContract(Name = @"GS2C_Arena_Ranking_Reward_Res")]
public class GS2C_Arena_Ranking_Reward_Res
{
	public GS2C_Arena_Ranking_Reward_Res() {}
	
	private int _errorCode;
	[global :: ProtoBuf . ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int errorCode
	{
		get { return _errorCode; }
		set { _errorCode = value; }
	}
}
}
