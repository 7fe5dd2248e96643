/*
 * Carries the reply for one activity: a required result code, the activity's id and type, a
 * repeated list of long ids, and two optional nested messages. One nested message holds use counts
 * and the other holds a monthly card's state. protobuf-net fills scalar members through their
 * setters and appends list items through the getter. The nested messages stay null unless their
 * field is present, so a consumer must check activityCount and payMonth before reading them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"GS2C_Activity_Info_Res")]
	public partial class GS2C_Activity_Info_Res
	{
		/// <summary>
		/// Required, so it is written even when zero and is the one member every reply carries.
		/// </summary>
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
		private int _activityType = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"activityType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int activityType
		{
			get { return _activityType; }
			set { _activityType = value; }
		}
		/// <summary>
		/// Readonly and getter-only: the deserializer adds decoded items into this instance, so the
		/// list is never null and an absent field leaves it empty. Items are not packed, so each
		/// long is written with its own tag.
		/// </summary>
		private readonly List<long> _noRoleGirlIds = new List<long>();
		[ProtoMember(4, Name=@"noRoleGirlIds", DataFormat = DataFormat.TwosComplement)]
		public List<long> noRoleGirlIds
		{
			get { return _noRoleGirlIds; }
		}
		/// <summary>
		/// Null by default and skipped when null, so after decoding it is null whenever the sender
		/// left out field 5.
		/// </summary>
		private GS2C_Activity_Info_Res.Activity_Count _activityCount = null;
		[DefaultValue(null)]
		[ProtoMember(5, IsRequired = false, Name=@"activityCount", DataFormat = DataFormat.Default)]
		public GS2C_Activity_Info_Res.Activity_Count activityCount
		{
			get { return _activityCount; }
			set { _activityCount = value; }
		}
		private GS2C_Activity_Info_Res.Activity_Pay_Month _payMonth = null;
		[DefaultValue(null)]
		[ProtoMember(6, IsRequired = false, Name=@"payMonth", DataFormat = DataFormat.Default)]
		public GS2C_Activity_Info_Res.Activity_Pay_Month payMonth
		{
			get { return _payMonth; }
			set { _payMonth = value; }
		}
		[Serializable, ProtoContract(Name=@"Activity_Count")]
		public partial class Activity_Count
		{
			private int _leftCount = default(int);
			[ProtoMember(1, IsRequired = false, Name=@"leftCount", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int leftCount
			{
				get { return _leftCount; }
				set { _leftCount = value; }
			}
			private int _maxCount = default(int);
			[DefaultValue(default(int))]
			[ProtoMember(2, IsRequired = false, Name=@"maxCount", DataFormat = DataFormat.TwosComplement)]
			public int maxCount
			{
				get { return _maxCount; }
				set { _maxCount = value; }
			}
			private int _totalMaxCount = default(int);
			/// <summary>
			/// Numbers jump from 2 to 10 here; fields are matched by number, so these values must
			/// stay as they are for any peer using the same contract.
			/// </summary>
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

		[Serializable, ProtoContract(Name=@"Activity_Pay_Month")]
		public partial class Activity_Pay_Month
		{
			private string _goodRegId = "";
			[ProtoMember(1, IsRequired = false, Name=@"goodRegId", DataFormat = DataFormat.Default)]
			[DefaultValue("")]
			public string goodRegId
			{
				get { return _goodRegId; }
				set { _goodRegId = value; }
			}
			/// <summary>
			/// False is the default and is left out of the encoding, so a missing field reads back
			/// as false.
			/// </summary>
			private bool _canReceive = default(bool);
			[DefaultValue(default(bool))]
			[ProtoMember(2, IsRequired = false, Name=@"canReceive", DataFormat = DataFormat.Default)]
			public bool canReceive
			{
				get { return _canReceive; }
				set { _canReceive = value; }
			}
			/// <summary>
			/// Start and end are decoded independently as 64-bit values, each zero when absent.
			/// </summary>
			private long _cardStartTime = default(long);
			[ProtoMember(3, IsRequired = false, Name=@"cardStartTime", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(default(long))]
			public long cardStartTime
			{
				get { return _cardStartTime; }
				set { _cardStartTime = value; }
			}
			private long _cardEndTime = default(long);
			[DefaultValue(default(long))]
			[ProtoMember(4, IsRequired = false, Name=@"cardEndTime", DataFormat = DataFormat.TwosComplement)]
			public long cardEndTime
			{
				get { return _cardEndTime; }
				set { _cardEndTime = value; }
			}
		}
	}
}
