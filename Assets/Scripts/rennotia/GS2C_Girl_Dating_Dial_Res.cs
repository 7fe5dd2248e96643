/*
 * Models a protobuf-net reply with a required errorCode followed by an optional girlId.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Girl_Dating_Dial_Res")]
	public class GS2C_Girl_Dating_Dial_Res
	{
		public GS2C_Girl_Dating_Dial_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// girlId is optional with a zero default: a zero girlId is not written, and an absent one
		/// reads back as zero, so zero and missing look the same.
		/// </summary>
		private int _girlId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int girlId
		{
			get { return _girlId; }
			set { _girlId = value; }
		}
	}
}
