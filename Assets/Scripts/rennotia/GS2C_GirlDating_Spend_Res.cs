/*
 * Defines a protobuf-net reply that holds only an errorCode under tag 1, which is required and so
 * is written even when its value is zero.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_GirlDating_Spend_Res")]
	public class GS2C_GirlDating_Spend_Res
	{
		public GS2C_GirlDating_Spend_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	}
}
