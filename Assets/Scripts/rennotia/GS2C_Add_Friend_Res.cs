/*
 * Replies to an add-friend request with only a required integer result code, encoded as a varint
 * in field 1.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"GS2C_Add_Friend_Res")]
	public partial class GS2C_Add_Friend_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	}
}
