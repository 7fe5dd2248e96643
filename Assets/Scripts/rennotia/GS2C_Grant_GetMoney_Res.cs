/*
 * Carries a protobuf-net reply with a required errorCode and an optional int money.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Grant_GetMoney_Res")]
	public class GS2C_Grant_GetMoney_Res
	{
		public GS2C_Grant_GetMoney_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// money is skipped when zero and reads back as zero when absent, so the reader treats zero
		/// and missing as the same.
		/// </summary>
		private int _money = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int money
		{
			get { return _money; }
			set { _money = value; }
		}
	}
}
