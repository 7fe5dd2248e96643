/*
 * Replies to starting a rest with a required result code and four optional integers: noUseTime,
 * apartmentId, LastUseTime and restPoint. The field numbers differ from the rest-state reply:
 * noUseTime is field 2 here but field 4 there. Because of this, the two contracts cannot be
 * decoded as each other.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"GS2C_Apartment_Rest_Start_Res")]
	public partial class GS2C_Apartment_Rest_Start_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _noUseTime = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"noUseTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int noUseTime
		{
			get { return _noUseTime; }
			set { _noUseTime = value; }
		}
		/// <summary>
		/// Zero when the field is absent, since the default is omitted on write.
		/// </summary>
		private int _apartmentId = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name=@"apartmentId", DataFormat = DataFormat.TwosComplement)]
		public int apartmentId
		{
			get { return _apartmentId; }
			set { _apartmentId = value; }
		}
		private int _LastUseTime = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(4, IsRequired = false, Name=@"LastUseTime", DataFormat = DataFormat.TwosComplement)]
		public int LastUseTime
		{
			get { return _LastUseTime; }
			set { _LastUseTime = value; }
		}
		/// <summary>
		/// Field 5 in both this reply and the rest-state reply.
		/// </summary>
		private int _restPoint = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(5, IsRequired = false, Name=@"restPoint", DataFormat = DataFormat.TwosComplement)]
		public int restPoint
		{
			get { return _restPoint; }
			set { _restPoint = value; }
		}
	}
}
