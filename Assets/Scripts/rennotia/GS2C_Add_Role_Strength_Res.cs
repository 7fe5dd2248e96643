/*
 * Has the same shape as the oil reply: a required result code and a required addRoleStrength
 * integer. Each is always encoded, so a zero amount is sent explicitly rather than implied by
 * absence.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"GS2C_Add_Role_Strength_Res")]
	public partial class GS2C_Add_Role_Strength_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _addRoleStrength;
		[ProtoMember(2, IsRequired = true, Name=@"addRoleStrength", DataFormat = DataFormat.TwosComplement)]
		public int addRoleStrength
		{
			get { return _addRoleStrength; }
			set { _addRoleStrength = value; }
		}
	}
}
