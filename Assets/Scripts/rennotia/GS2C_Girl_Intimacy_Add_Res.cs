/*
 * Defines a protobuf-net reply with a required errorCode and five optional fields of int, long and
 * bool type. Only errorCode is written unconditionally. Each optional field is left out when it
 * equals its zero or false default, and it reads back as that default when absent.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Girl_Intimacy_Add_Res")]
	public class GS2C_Girl_Intimacy_Add_Res
	{
		public GS2C_Girl_Intimacy_Add_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _sourceId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sourceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sourceId
		{
			get { return _sourceId; }
			set { _sourceId = value; }
		}
		/// <summary>
		/// roleGirlId is a 64-bit long, while sourceId and itemId are 32-bit ints, so it needs a
		/// long wherever it is stored.
		/// </summary>
		private long _roleGirlId = default(long);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long roleGirlId
		{
			get { return _roleGirlId; }
			set { _roleGirlId = value; }
		}
		/// <summary>
		/// addIntimacy uses plain varint encoding, so a negative amount, if sent, costs ten bytes
		/// rather than being zigzag-encoded.
		/// </summary>
		private int _addIntimacy = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"addIntimacy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int addIntimacy
		{
			get { return _addIntimacy; }
			set { _addIntimacy = value; }
		}
		private int _itemId = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
		/// <summary>
		/// After decoding, an isFirstGet of false cannot be told apart from one that was absent.
		/// </summary>
		private bool _isFirstGet = default(bool);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isFirstGet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isFirstGet
		{
			get { return _isFirstGet; }
			set { _isFirstGet = value; }
		}
	}
}
