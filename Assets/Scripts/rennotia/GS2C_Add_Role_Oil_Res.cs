/*
 * Wraps a required result code and a required AddRoleOil amount, both signed varints that are
 * written even when zero; a negative value takes ten bytes on the wire.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"GS2C_Add_Role_Oil_Res")]
	public partial class GS2C_Add_Role_Oil_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _AddRoleOil;
		[ProtoMember(2, IsRequired = true, Name=@"AddRoleOil", DataFormat = DataFormat.TwosComplement)]
		public int AddRoleOil
		{
			get { return _AddRoleOil; }
			set { _AddRoleOil = value; }
		}
	}
}
