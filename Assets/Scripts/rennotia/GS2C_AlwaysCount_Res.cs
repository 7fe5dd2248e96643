/*
 * Delivers a list of id and value pairs, each a nested CountMessage whose two members are both
 * required.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"GS2C_AlwaysCount_Res")]
	public partial class GS2C_AlwaysCount_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Appended to during decoding, so it holds entries in wire order and can contain repeated
		/// Id values, because nothing here merges duplicates.
		/// </summary>
		private readonly List<GS2C_AlwaysCount_Res.CountMessage> _counts = new List<GS2C_AlwaysCount_Res.CountMessage>();
		[ProtoMember(2, Name=@"counts", DataFormat = DataFormat.Default)]
		public List<GS2C_AlwaysCount_Res.CountMessage> counts
		{
			get { return _counts; }
		}
		[Serializable, ProtoContract(Name=@"CountMessage")]
		public partial class CountMessage
		{
			private int _Id;
			[ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
			public int Id
			{
				get { return _Id; }
				set { _Id = value; }
			}
			/// <summary>
			/// Inside this setter, the name value means the incoming argument and not the property,
			/// because the implicit parameter hides the member of the same name.
			/// </summary>
			private int _value;
			[ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = DataFormat.TwosComplement)]
			public int value
			{
				get { return _value; }
				set { _value = value; }
			}
		}
	}
}
