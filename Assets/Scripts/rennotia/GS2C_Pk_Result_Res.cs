/*
 * Holds a match result as protobuf-net data. Tag 1 is a required error code. Tags 2 to 10 are all
 * optional: two role ids, two names, two win flags and three integer reward amounts. Each side is
 * described by a role id (tags 2 and 4) and a name (tags 3 and 5). These are kept as flat fields
 * rather than as a nested record, so a side's id and name are only paired by their tag positions.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Pk_Result_Res")]
    public class GS2C_Pk_Result_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// A 64-bit varint. A zero id is not written and reads back as 0, the same as a missing
        /// one.
        /// </summary>
        private long _Attacker_RoleId;
        [ProtoMember(2, IsRequired=false, Name=@"Attacker_RoleId", DataFormat=DataFormat.TwosComplement)]
        public long Attacker_RoleId { get { return _Attacker_RoleId; } set { _Attacker_RoleId = value; } }
        private string _Attacker_Admiral_Name;
        [ProtoMember(3, IsRequired=false, Name=@"Attacker_Admiral_Name", DataFormat=DataFormat.Default)]
        public string Attacker_Admiral_Name { get { return _Attacker_Admiral_Name; } set { _Attacker_Admiral_Name = value; } }
        private long _Attacked_RoleId;
        [ProtoMember(4, IsRequired=false, Name=@"Attacked_RoleId", DataFormat=DataFormat.TwosComplement)]
        public long Attacked_RoleId { get { return _Attacked_RoleId; } set { _Attacked_RoleId = value; } }
        private string _Attacked_Admiral_Name;
        [ProtoMember(5, IsRequired=false, Name=@"Attacked_Admiral_Name", DataFormat=DataFormat.Default)]
        public string Attacked_Admiral_Name { get { return _Attacked_Admiral_Name; } set { _Attacked_Admiral_Name = value; } }
        /// <summary>
        /// The flags at tags 6 and 7 are independent bools, and nothing in this type keeps them
        /// consistent with each other. False is not written to the wire.
        /// </summary>
        private bool _Attacker_Is_Win;
        [ProtoMember(6, IsRequired=false, Name=@"Attacker_Is_Win", DataFormat=DataFormat.Default)]
        public bool Attacker_Is_Win { get { return _Attacker_Is_Win; } set { _Attacker_Is_Win = value; } }
        private bool _Attacked_Is_Win;
        [ProtoMember(7, IsRequired=false, Name=@"Attacked_Is_Win", DataFormat=DataFormat.Default)]
        public bool Attacked_Is_Win { get { return _Attacked_Is_Win; } set { _Attacked_Is_Win = value; } }
        /// <summary>
        /// The amounts at tags 8 to 10 are plain varint ints, so a negative amount takes ten bytes.
        /// Zero amounts are not written and read back as 0.
        /// </summary>
        private int _Win_Reputation;
        [ProtoMember(8, IsRequired=false, Name=@"Win_Reputation", DataFormat=DataFormat.TwosComplement)]
        public int Win_Reputation { get { return _Win_Reputation; } set { _Win_Reputation = value; } }
        private int _Loss_Reputation;
        [ProtoMember(9, IsRequired=false, Name=@"Loss_Reputation", DataFormat=DataFormat.TwosComplement)]
        public int Loss_Reputation { get { return _Loss_Reputation; } set { _Loss_Reputation = value; } }
        private int _Win_Honor;
        [ProtoMember(10, IsRequired=false, Name=@"Win_Honor", DataFormat=DataFormat.TwosComplement)]
        public int Win_Honor { get { return _Win_Honor; } set { _Win_Honor = value; } }
    }
}
