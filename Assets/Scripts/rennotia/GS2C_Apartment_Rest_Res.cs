/*
 * Reports a rest state with a required result code and six optional fields: a rest type, two int
 * time counters, a rest point count, a LastUseTime int and an isLoad flag. Every optional field
 * has a zero or false DefaultValue. Only non-default members are encoded, and any missing member
 * reads back as zero or false.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"GS2C_Apartment_Rest_Res")]
	public partial class GS2C_Apartment_Rest_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _restType = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"restType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int restType
		{
			get { return _restType; }
			set { _restType = value; }
		}
		/// <summary>
		/// useTime and noUseTime are separate fields numbered 3 and 4, and neither is derived from
		/// the other in this class.
		/// </summary>
		private int _useTime = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name=@"useTime", DataFormat = DataFormat.TwosComplement)]
		public int useTime
		{
			get { return _useTime; }
			set { _useTime = value; }
		}
		private int _noUseTime = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(4, IsRequired = false, Name=@"noUseTime", DataFormat = DataFormat.TwosComplement)]
		public int noUseTime
		{
			get { return _noUseTime; }
			set { _noUseTime = value; }
		}
		private int _restPoint = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(5, IsRequired = false, Name=@"restPoint", DataFormat = DataFormat.TwosComplement)]
		public int restPoint
		{
			get { return _restPoint; }
			set { _restPoint = value; }
		}
		/// <summary>
		/// Stored as a 32-bit int, unlike the long time fields of the activity messages, so it is
		/// limited to the int range.
		/// </summary>
		private int _LastUseTime = default(int);
		[ProtoMember(6, IsRequired = false, Name=@"LastUseTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int LastUseTime
		{
			get { return _LastUseTime; }
			set { _LastUseTime = value; }
		}
		private bool _isLoad = default(bool);
		[ProtoMember(7, IsRequired = false, Name=@"isLoad", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isLoad
		{
			get { return _isLoad; }
			set { _isLoad = value; }
		}
	}
}
