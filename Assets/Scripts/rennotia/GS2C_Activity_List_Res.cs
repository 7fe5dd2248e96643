/*
 * Returns the activity list as a required result code plus a repeated field of BI_Activity
 * entries, which the deserializer appends into the readonly list, so the list is empty rather than
 * null when no entries arrive.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"GS2C_Activity_List_Res")]
	public partial class GS2C_Activity_List_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private readonly List<BI_Activity> _activitys = new List<BI_Activity>();
		[ProtoMember(2, Name=@"activitys", DataFormat = DataFormat.Default)]
		public List<BI_Activity> activitys
		{
			get { return _activitys; }
		}
	}
}
