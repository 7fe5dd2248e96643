/*
 * Replies to starting an activity with a result code, an optional activity id and two required
 * integers, so buyPoseIndex and buyEnterIngot are encoded even when zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"GS2C_Activity_Start_SPA_Res")]
	public partial class GS2C_Activity_Start_SPA_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _activityId = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"activityId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int activityId
		{
			get { return _activityId; }
			set { _activityId = value; }
		}
		/// <summary>
		/// There is no DefaultValue here and IsRequired is true, so a zero index is still put on
		/// the wire and readers get an explicit value.
		/// </summary>
		private int _buyPoseIndex;
		[ProtoMember(3, IsRequired = true, Name=@"buyPoseIndex", DataFormat = DataFormat.TwosComplement)]
		public int buyPoseIndex
		{
			get { return _buyPoseIndex; }
			set { _buyPoseIndex = value; }
		}
		private int _buyEnterIngot;
		[ProtoMember(4, IsRequired = true, Name=@"buyEnterIngot", DataFormat = DataFormat.TwosComplement)]
		public int buyEnterIngot
		{
			get { return _buyEnterIngot; }
			set { _buyEnterIngot = value; }
		}
	}
}
