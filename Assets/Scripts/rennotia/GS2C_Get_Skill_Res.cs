/*
 * Defines a protobuf-net reply with an errorCode and a list of Get_Skill entries. All four int
 * fields of each entry are required, so they are always written, even at zero.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Get_Skill_Res")]
	public class GS2C_Get_Skill_Res
	{
		public GS2C_Get_Skill_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Decoded entries are appended to this list, which the object creates itself because the
		/// property has no setter.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Get_Skill> _get_Skill = new global::System.Collections.Generic.List<Get_Skill>();
		[global::ProtoBuf.ProtoMember(2, Name=@"get_Skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Get_Skill> get_Skill
		{
			get { return _get_Skill; }
		}
  
		/// <summary>
		/// Each entry is written as a length-delimited sub-message under tag 2 of the outer
		/// message.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Get_Skill")]
		public class Get_Skill
		{
			public Get_Skill() {}
			
			private int _Skill_Id;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Skill_Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int Skill_Id
			{
				get { return _Skill_Id; }
				set { _Skill_Id = value; }
			}
			private int _Skill_Type;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Skill_Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int Skill_Type
			{
				get { return _Skill_Type; }
				set { _Skill_Type = value; }
			}
			/// <summary>
			/// Skill_Beging_Time and Skill_Time are 32-bit ints written as plain varints. A
			/// negative value takes ten bytes on the wire, and the code assigns no unit to either
			/// field.
			/// </summary>
			private int _Skill_Beging_Time;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Skill_Beging_Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int Skill_Beging_Time
			{
				get { return _Skill_Beging_Time; }
				set { _Skill_Beging_Time = value; }
			}
			private int _Skill_Time;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Skill_Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int Skill_Time
			{
				get { return _Skill_Time; }
				set { _Skill_Time = value; }
			}
		}

	}
}
