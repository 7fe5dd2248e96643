/*
 * Defines a protobuf-net reply with an errorCode and a list of Dating_Place entries. Each place
 * has two required ints, written even at zero, and three optional fields that are skipped when
 * they hold their default of false or zero. Decoded places are appended to the list that the
 * object creates for itself.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Girl_Dating_List_Res")]
	public class GS2C_Girl_Dating_List_Res
	{
		public GS2C_Girl_Dating_List_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// This read-only property wraps a list made with the object. protobuf-net adds places in
		/// the order they arrive, with no sorting and no check for a repeated PlaceId.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Dating_Place> _places = new global::System.Collections.Generic.List<Dating_Place>();
		[global::ProtoBuf.ProtoMember(2, Name=@"places", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Dating_Place> places
		{
			get { return _places; }
		}
  
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Dating_Place")]
		public class Dating_Place
		{
			public Dating_Place() {}
			
			private int _PlaceId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PlaceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int PlaceId
			{
				get { return _PlaceId; }
				set { _PlaceId = value; }
			}
			private int _DatingCount;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DatingCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int DatingCount
			{
				get { return _DatingCount; }
				set { _DatingCount = value; }
			}
			/// <summary>
			/// The two bool flags are written as varints of 0 or 1. false is never written, because
			/// it equals the default.
			/// </summary>
			private bool _isExpLock = default(bool);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isExpLock", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool isExpLock
			{
				get { return _isExpLock; }
				set { _isExpLock = value; }
			}
			private bool _isOpen = default(bool);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool isOpen
			{
				get { return _isOpen; }
				set { _isOpen = value; }
			}
			/// <summary>
			/// index is a separate optional field, and nothing here ties it to the entry's position
			/// in places.
			/// </summary>
			private int _index = default(int);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int index
			{
				get { return _index; }
				set { _index = value; }
			}
		}

	}
}
