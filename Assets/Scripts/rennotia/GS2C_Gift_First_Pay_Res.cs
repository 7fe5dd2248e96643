/*
 * Carries one required int, addIngot, under tag 1 for protobuf-net; because it is required, it is
 * written even when it is zero.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Gift_First_Pay_Res")]
	public class GS2C_Gift_First_Pay_Res
	{
		public GS2C_Gift_First_Pay_Res() {}
		
		private int _addIngot;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"addIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int addIngot
		{
			get { return _addIngot; }
			set { _addIngot = value; }
		}
	}
}
