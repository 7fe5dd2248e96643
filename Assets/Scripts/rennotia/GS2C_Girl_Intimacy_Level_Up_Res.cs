/*
 * Models a protobuf-net reply with a required errorCode, optional fields that pair earlier and
 * later rank and intimacy values for one roleGirlId, and a reward item id and count. Every field
 * after errorCode is optional with a zero default, so a zero is never written and any field
 * missing from the message reads back as zero.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Girl_Intimacy_Level_Up_Res")]
	public class GS2C_Girl_Intimacy_Level_Up_Res
	{
		public GS2C_Girl_Intimacy_Level_Up_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private long _roleGirlId = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long roleGirlId
		{
			get { return _roleGirlId; }
			set { _roleGirlId = value; }
		}
		/// <summary>
		/// oldRank and newRank are separate fields. The code does not derive one from the other, so
		/// a change such as 3 to 4 must be read from both.
		/// </summary>
		private int _oldRank = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"oldRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int oldRank
		{
			get { return _oldRank; }
			set { _oldRank = value; }
		}
		private int _newRank = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"newRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int newRank
		{
			get { return _newRank; }
			set { _newRank = value; }
		}
		/// <summary>
		/// oldIntimacy and newIntimacy likewise arrive as two values. A difference such as 120 - 80
		/// = 40 is not carried and would have to be computed from the pair.
		/// </summary>
		private int _oldIntimacy = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"oldIntimacy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int oldIntimacy
		{
			get { return _oldIntimacy; }
			set { _oldIntimacy = value; }
		}
		private int _newIntimacy = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"newIntimacy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int newIntimacy
		{
			get { return _newIntimacy; }
			set { _newIntimacy = value; }
		}
		/// <summary>
		/// rewardItemId and rewardItemCount are independent optional fields, and a count of zero
		/// decodes the same as no count at all.
		/// </summary>
		private int _rewardItemId = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rewardItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardItemId
		{
			get { return _rewardItemId; }
			set { _rewardItemId = value; }
		}
		private int _rewardItemCount = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rewardItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardItemCount
		{
			get { return _rewardItemCount; }
			set { _rewardItemCount = value; }
		}
	}
}
