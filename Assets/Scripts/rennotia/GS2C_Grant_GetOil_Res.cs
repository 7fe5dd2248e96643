/*
 * Models a protobuf-net reply made of a required errorCode and an optional int oil.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Grant_GetOil_Res")]
	public class GS2C_Grant_GetOil_Res
	{
		public GS2C_Grant_GetOil_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// oil is left out when it is zero. After decoding, a missing oil and a zero oil cannot be
		/// told apart.
		/// </summary>
		private int _oil = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"oil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int oil
		{
			get { return _oil; }
			set { _oil = value; }
		}
	}
}
