/*
 * A protobuf-net message contract holding a required errorCode and an optional costIngot. The
 * costIngot value is omitted when it is 0 and reads back as 0 when absent.
 */
using System ;
using System . Collections . Generic ;
using System . ComponentModel ;
using global :: ProtoBuf ;

namespace rennotia
{
[global :: System . Serializable , global :: ProtoBuf . ProtoContract(Name = @"GS2C_Arena_Reduce_CD_Res")]
public class GS2C_Arena_Reduce_CD_Res
{
	public GS2C_Arena_Reduce_CD_Res() {}
	
	private int _errorCode;
	[global :: ProtoBuf . ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int errorCode
	{
		get { return _errorCode; }
		set { _errorCode = value; }
	}
	private int _costIngot = (int)0;
	/// <summary>
	/// Key 0x10; for example, 30 encodes as 0x10 0x1E.
	/// </summary>
	[global :: ProtoBuf . ProtoMember(2, IsRequired = false, Name=@"costIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int costIngot
	{
		get { return _costIngot; }
		set { _costIngot = value; }
	}
}
}
