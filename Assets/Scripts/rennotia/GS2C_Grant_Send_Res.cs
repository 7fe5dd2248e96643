/*
 * Models a protobuf-net reply with a required errorCode and optional money and oil amounts under
 * tags 2 and 3.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Grant_Send_Res")]
	public class GS2C_Grant_Send_Res
	{
		public GS2C_Grant_Send_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Each amount is optional with a zero default, so a reply that carries only oil leaves
		/// money at zero, and zero values are not written.
		/// </summary>
		private int _money = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int money
		{
			get { return _money; }
			set { _money = value; }
		}
		private int _oil = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"oil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int oil
		{
			get { return _oil; }
			set { _oil = value; }
		}
	}
}
