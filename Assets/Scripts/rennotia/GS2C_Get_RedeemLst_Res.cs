/*
 * Models a protobuf-net reply that lists redeem batches: an errorCode plus a repeated RedeemInfo,
 * and each RedeemInfo holds a repeated PackInfo. PackInfo is declared beside RedeemInfo inside the
 * outer class, and RedeemInfo's packInfo list refers to it by its short name. When a message is
 * read, entries are appended to the lists each object creates for itself, so a reused instance
 * would keep its earlier entries. Every RedeemInfo and PackInfo field is optional, and an absent
 * one keeps its initializer value.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Get_RedeemLst_Res")]
	public class GS2C_Get_RedeemLst_Res
	{
		public GS2C_Get_RedeemLst_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// This property is getter-only and its list is created with the object, so callers never
		/// see null here. An empty list is simply not written.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RedeemInfo> _redeemInfoLst = new global::System.Collections.Generic.List<RedeemInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"redeemInfoLst", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RedeemInfo> redeemInfoLst
		{
			get { return _redeemInfoLst; }
		}
  
		/// <summary>
		/// Every field of a batch is optional. Strings start as empty and numbers as zero, and a
		/// value equal to that default is left off the wire, so the reader cannot tell an absent
		/// field from one set to the default.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RedeemInfo")]
		public class RedeemInfo
		{
			public RedeemInfo() {}
			
			/// <summary>
			/// Tag numbers, not these names, identify fields on the wire. Changing a tag breaks
			/// compatibility with the other side; renaming the property does not.
			/// </summary>
			private string _batchId = "";
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"batchId", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string batchId
			{
				get { return _batchId; }
				set { _batchId = value; }
			}
			private string _batchDesc = "";
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"batchDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string batchDesc
			{
				get { return _batchDesc; }
				set { _batchDesc = value; }
			}
			private int _codeCount = default(int);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"codeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int codeCount
			{
				get { return _codeCount; }
				set { _codeCount = value; }
			}
			/// <summary>
			/// startTime and endTime are 64-bit and written as plain varints. The code attaches no
			/// unit and no range check to them.
			/// </summary>
			private long _startTime = default(long);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long startTime
			{
				get { return _startTime; }
				set { _startTime = value; }
			}
			private long _endTime = default(long);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long endTime
			{
				get { return _endTime; }
				set { _endTime = value; }
			}
			private int _canUseCount = default(int);
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"canUseCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int canUseCount
			{
				get { return _canUseCount; }
				set { _canUseCount = value; }
			}
			private int _howManyPeopleCanUse = default(int);
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"howManyPeopleCanUse", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int howManyPeopleCanUse
			{
				get { return _howManyPeopleCanUse; }
				set { _howManyPeopleCanUse = value; }
			}
			/// <summary>
			/// This repeated field uses tag 8, and each PackInfo is written as its own
			/// length-delimited entry under that tag.
			/// </summary>
			private readonly global::System.Collections.Generic.List<PackInfo> _packInfo = new global::System.Collections.Generic.List<PackInfo>();
			[global::ProtoBuf.ProtoMember(8, Name=@"packInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<PackInfo> packInfo
			{
				get { return _packInfo; }
			}
  
			/// <summary>
			/// packName and packIcon follow the list in tag order (9 and 10). They are independent
			/// strings and are not derived from packInfo.
			/// </summary>
			private string _packName = "";
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"packName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string packName
			{
				get { return _packName; }
				set { _packName = value; }
			}
			private string _packIcon = "";
			[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"packIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string packIcon
			{
				get { return _packIcon; }
				set { _packIcon = value; }
			}
		}

		/// <summary>
		/// PackInfo is nested in the outer class rather than in RedeemInfo, so it is reached as
		/// GS2C_Get_RedeemLst_Res.PackInfo. Its three ints default to zero when absent.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PackInfo")]
		public class PackInfo
		{
			public PackInfo() {}
			
			private int _type = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int type
			{
				get { return _type; }
				set { _type = value; }
			}
			private int _itemId = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int itemId
			{
				get { return _itemId; }
				set { _itemId = value; }
			}
			private int _num = default(int);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int num
			{
				get { return _num; }
				set { _num = value; }
			}
		}

	}
}
