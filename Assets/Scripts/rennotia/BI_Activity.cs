/*
 * Describes one activity entry as a protobuf-net message of six optional fields, numbered 1 to 6,
 * each kept in a private backing field that starts at zero. Every field has a zero DefaultValue
 * and is not required, so a member left at zero is left out of the encoded bytes. A reader that
 * finds the field missing keeps zero, so zero and absent cannot be told apart.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"BI_Activity")]
	public partial class BI_Activity
	{
		private int _activityId = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name=@"activityId", DataFormat = DataFormat.TwosComplement)]
		public int activityId
		{
			get { return _activityId; }
			set { _activityId = value; }
		}
		private int _activityType = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"activityType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int activityType
		{
			get { return _activityType; }
			set { _activityType = value; }
		}
		private int _activeStatus = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name=@"activeStatus", DataFormat = DataFormat.TwosComplement)]
		public int activeStatus
		{
			get { return _activeStatus; }
			set { _activeStatus = value; }
		}
		/// <summary>
		/// Held as a long rather than an int, so values beyond the 32-bit range survive the round
		/// trip.
		/// </summary>
		private long _nextActiveTime = default(long);
		[DefaultValue(default(long))]
		[ProtoMember(4, IsRequired = false, Name=@"nextActiveTime", DataFormat = DataFormat.TwosComplement)]
		public long nextActiveTime
		{
			get { return _nextActiveTime; }
			set { _nextActiveTime = value; }
		}
		private int _limitRoleLv = default(int);
		[ProtoMember(5, IsRequired = false, Name=@"limitRoleLv", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int limitRoleLv
		{
			get { return _limitRoleLv; }
			set { _limitRoleLv = value; }
		}
		/// <summary>
		/// Readers match members by these field numbers, not by the Name strings, so changing a
		/// number breaks decoding of data already encoded.
		/// </summary>
		private int _activitySlotId = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(6, IsRequired = false, Name=@"activitySlotId", DataFormat = DataFormat.TwosComplement)]
		public int activitySlotId
		{
			get { return _activitySlotId; }
			set { _activitySlotId = value; }
		}
	}
}
