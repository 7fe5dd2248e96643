/*
 * Models a protobuf-net reply that carries an errorCode, a list of Push entries and a top-level
 * pushType. On decode, scalars are set through their setters. Entries are appended to the pushs
 * list that the object creates itself, because that property has no setter. Each Push entry
 * carries its own pushType, a long itemKey and two optional values.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Get_Push_Res")]
	public class GS2C_Get_Push_Res
	{
		public GS2C_Get_Push_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// The list is created once and exposed read-only. protobuf-net adds decoded entries to it,
		/// and an empty list puts nothing on the wire.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Push> _pushs = new global::System.Collections.Generic.List<Push>();
		[global::ProtoBuf.ProtoMember(2, Name=@"pushs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Push> pushs
		{
			get { return _pushs; }
		}
  
		private int _pushType;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pushType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pushType
		{
			get { return _pushType; }
			set { _pushType = value; }
		}
		/// <summary>
		/// Push's own pushType (tag 1) is a separate field from the outer pushType (tag 3), and
		/// nothing here keeps the two equal.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Push")]
		public class Push
		{
			public Push() {}
			
			private int _pushType;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pushType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int pushType
			{
				get { return _pushType; }
				set { _pushType = value; }
			}
			private long _itemKey;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long itemKey
			{
				get { return _itemKey; }
				set { _itemKey = value; }
			}
			/// <summary>
			/// itemParam and limitTime are optional with a zero default. A zero is not written, so
			/// a missing value reads back the same as one sent as zero.
			/// </summary>
			private int _itemParam = default(int);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int itemParam
			{
				get { return _itemParam; }
				set { _itemParam = value; }
			}
			private long _limitTime = default(long);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"limitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long limitTime
			{
				get { return _limitTime; }
				set { _limitTime = value; }
			}
		}

	}
}
