/*
 * Carries a single errorCode reply field for protobuf-net under tag 1; because the field is
 * required, it is written even when it is zero.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_GM_Send_Email_Res")]
	public class GS2C_GM_Send_Email_Res
	{
		public GS2C_GM_Send_Email_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	}
}
