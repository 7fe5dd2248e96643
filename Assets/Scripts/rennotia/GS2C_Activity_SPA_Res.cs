/*
 * Holds a reply that updates one activity's remaining count, with a required result code and
 * optional fields for the activity id, a single long id and two totals numbered 10 and 11. Every
 * optional field defaults to zero and is omitted when zero, so a reply can carry only the code and
 * the receiver then sees zeros everywhere else.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"GS2C_Activity_SPA_Res")]
	public partial class GS2C_Activity_SPA_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _activityId = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name=@"activityId", DataFormat = DataFormat.TwosComplement)]
		public int activityId
		{
			get { return _activityId; }
			set { _activityId = value; }
		}
		private int _leftCount = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name=@"leftCount", DataFormat = DataFormat.TwosComplement)]
		public int leftCount
		{
			get { return _leftCount; }
			set { _leftCount = value; }
		}
		/// <summary>
		/// A single long id decoded as a varint, where the activity info reply uses a repeated list
		/// of them.
		/// </summary>
		private long _noRoleGirlId = default(long);
		[DefaultValue(default(long))]
		[ProtoMember(4, IsRequired = false, Name=@"noRoleGirlId", DataFormat = DataFormat.TwosComplement)]
		public long noRoleGirlId
		{
			get { return _noRoleGirlId; }
			set { _noRoleGirlId = value; }
		}
		private int _totalMaxCount = default(int);
		[ProtoMember(10, IsRequired = false, Name=@"totalMaxCount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int totalMaxCount
		{
			get { return _totalMaxCount; }
			set { _totalMaxCount = value; }
		}
		private int _totalUseCount = default(int);
		[ProtoMember(11, IsRequired = false, Name=@"totalUseCount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int totalUseCount
		{
			get { return _totalUseCount; }
			set { _totalUseCount = value; }
		}
	}
}
