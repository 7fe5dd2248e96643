/*
 * Carries only a required errorCode under tag 1 for protobuf-net; it is written on every
 * serialization, even when it is zero.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Heartbeat_Res")]
	public class GS2C_Heartbeat_Res
	{
		public GS2C_Heartbeat_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	}
}
