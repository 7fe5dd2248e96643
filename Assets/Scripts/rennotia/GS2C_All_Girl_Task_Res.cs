/*
 * Returns, for a set of girlId values, the task ids tied to each one, as a repeated nested message
 * after a required result code.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"GS2C_All_Girl_Task_Res")]
	public partial class GS2C_All_Girl_Task_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Each entry is a separate nested message. The outer list and each entry's taskIdLst are
		/// readonly, so decoding appends into them and neither is ever null.
		/// </summary>
		private readonly List<GS2C_All_Girl_Task_Res.GirlId_And_TaskLst> _girlId_And_TaskLst = new List<GS2C_All_Girl_Task_Res.GirlId_And_TaskLst>();
		[ProtoMember(2, Name=@"girlId_And_TaskLst", DataFormat = DataFormat.Default)]
		public List<GS2C_All_Girl_Task_Res.GirlId_And_TaskLst> girlId_And_TaskLst
		{
			get { return _girlId_And_TaskLst; }
		}
		[Serializable, ProtoContract(Name=@"GirlId_And_TaskLst")]
		public partial class GirlId_And_TaskLst
		{
			private int _girlId;
			[ProtoMember(1, IsRequired = true, Name=@"girlId", DataFormat = DataFormat.TwosComplement)]
			public int girlId
			{
				get { return _girlId; }
				set { _girlId = value; }
			}
			/// <summary>
			/// Repeated int ids, not packed, so each id carries its own tag, and they are kept in
			/// the order received.
			/// </summary>
			private readonly List<int> _taskIdLst = new List<int>();
			[ProtoMember(2, Name=@"taskIdLst", DataFormat = DataFormat.TwosComplement)]
			public List<int> taskIdLst
			{
				get { return _taskIdLst; }
			}
		}
	}
}
