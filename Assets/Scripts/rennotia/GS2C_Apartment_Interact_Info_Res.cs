/*
 * Lists, for each ApartmentId, whether isInteract is set, as repeated nested Interact_Info
 * messages after a required result code.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"GS2C_Apartment_Interact_Info_Res")]
	public partial class GS2C_Apartment_Interact_Info_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Filled by appending during decoding, so it is empty rather than null when the reply has
		/// no entries.
		/// </summary>
		private readonly List<GS2C_Apartment_Interact_Info_Res.Interact_Info> _info = new List<GS2C_Apartment_Interact_Info_Res.Interact_Info>();
		[ProtoMember(2, Name=@"info", DataFormat = DataFormat.Default)]
		public List<GS2C_Apartment_Interact_Info_Res.Interact_Info> info
		{
			get { return _info; }
		}
		[Serializable, ProtoContract(Name=@"Interact_Info")]
		public partial class Interact_Info
		{
			private int _ApartmentId;
			[ProtoMember(1, IsRequired = true, Name=@"ApartmentId", DataFormat = DataFormat.TwosComplement)]
			public int ApartmentId
			{
				get { return _ApartmentId; }
				set { _ApartmentId = value; }
			}
			/// <summary>
			/// Required, so false is encoded explicitly instead of being left out the way the
			/// optional bool fields in other messages are.
			/// </summary>
			private bool _isInteract;
			[ProtoMember(2, IsRequired = true, Name=@"isInteract", DataFormat = DataFormat.Default)]
			public bool isInteract
			{
				get { return _isInteract; }
				set { _isInteract = value; }
			}
		}
	}
}
