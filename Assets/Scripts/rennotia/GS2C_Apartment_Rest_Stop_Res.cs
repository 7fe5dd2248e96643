/*
 * Replies to stopping a rest with a required result code and two optional integers, the rest time
 * used and a reward count.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"GS2C_Apartment_Rest_Stop_Res")]
	public partial class GS2C_Apartment_Rest_Stop_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _useRestTime = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"useRestTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int useRestTime
		{
			get { return _useRestTime; }
			set { _useRestTime = value; }
		}
		/// <summary>
		/// Zero is the default and is not written, so a reply with no reward omits field 3 and the
		/// reader gets zero.
		/// </summary>
		private int _rewardNum = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name=@"rewardNum", DataFormat = DataFormat.TwosComplement)]
		public int rewardNum
		{
			get { return _rewardNum; }
			set { _rewardNum = value; }
		}
	}
}
