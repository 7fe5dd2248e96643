/*
 * Defines a protobuf-net reply with a required errorCode and girlId plus a repeated list of int
 * task ids.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Girl_Task_Res")]
	public class GS2C_Girl_Task_Res
	{
		public GS2C_Girl_Task_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _girlId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int girlId
		{
			get { return _girlId; }
			set { _girlId = value; }
		}
		/// <summary>
		/// This repeated int field is not packed, so each id is written with its own tag 3 header.
		/// On decode, ids are appended to this list in wire order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _taskIdLst = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"taskIdLst", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> taskIdLst
		{
			get { return _taskIdLst; }
		}
  
	}
}
