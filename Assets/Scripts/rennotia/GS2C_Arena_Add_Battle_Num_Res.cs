/*
 * Replies to adding arena battles with a required result code and two optional integers,
 * Arena_Battle_Num and Cost_Feat, each omitted when zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"GS2C_Arena_Add_Battle_Num_Res")]
	public partial class GS2C_Arena_Add_Battle_Num_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _Arena_Battle_Num = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"Arena_Battle_Num", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int Arena_Battle_Num
		{
			get { return _Arena_Battle_Num; }
			set { _Arena_Battle_Num = value; }
		}
		/// <summary>
		/// Encoded with TwosComplement as a plain signed varint rather than zigzag, so a negative
		/// value is kept but costs ten bytes.
		/// </summary>
		private int _Cost_Feat = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"Cost_Feat", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int Cost_Feat
		{
			get { return _Cost_Feat; }
			set { _Cost_Feat = value; }
		}
	}
}
