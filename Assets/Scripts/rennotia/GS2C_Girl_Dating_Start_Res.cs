/*
 * Models a protobuf-net reply with a required errorCode and an optional taskId.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Girl_Dating_Start_Res")]
	public class GS2C_Girl_Dating_Start_Res
	{
		public GS2C_Girl_Dating_Start_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// taskId defaults to zero and a zero is left off the wire, so a reader sees zero whether
		/// the field was sent as zero or was absent.
		/// </summary>
		private int _taskId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int taskId
		{
			get { return _taskId; }
			set { _taskId = value; }
		}
	}
}
