/*
 * Defines a protobuf-net reply with a required errorCode and a repeated list of int guideIds.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_GuideIds_Res")]
	public class GS2C_GuideIds_Res
	{
		public GS2C_GuideIds_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// This repeated field is not packed: each id gets its own tag 2 entry and is appended here
		/// on decode. An empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _guideIds = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"guideIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> guideIds
		{
			get { return _guideIds; }
		}
  
	}
}
