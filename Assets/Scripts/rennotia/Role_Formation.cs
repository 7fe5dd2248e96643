/*
 * Describes one formation through five required values, an optional ship limit and two lists. One
 * list places warships at locations, and the other attaches buffer points. Player_Short_Info_Res
 * carries it as an optional nested message, so a reader may receive null instead of an instance.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Role_Formation")]
    public class Role_Formation
    {
        private int _roleFormationId;
        [ProtoMember(1, IsRequired=true, Name=@"roleFormationId", DataFormat=DataFormat.TwosComplement)]
        public int roleFormationId { get { return _roleFormationId; } set { _roleFormationId = value; } }
        private int _formationTypeId;
        [ProtoMember(2, IsRequired=true, Name=@"formationTypeId", DataFormat=DataFormat.TwosComplement)]
        public int formationTypeId { get { return _formationTypeId; } set { _formationTypeId = value; } }
        private int _formationDegree;
        [ProtoMember(3, IsRequired=true, Name=@"formationDegree", DataFormat=DataFormat.TwosComplement)]
        public int formationDegree { get { return _formationDegree; } set { _formationDegree = value; } }
        private int _aiTacticsId;
        [ProtoMember(4, IsRequired=true, Name=@"aiTacticsId", DataFormat=DataFormat.TwosComplement)]
        public int aiTacticsId { get { return _aiTacticsId; } set { _aiTacticsId = value; } }
        /// <summary>
        /// A required bool, so false is written as a 0 varint rather than omitted.
        /// </summary>
        private bool _roleUsedFormaition;
        [ProtoMember(5, IsRequired=true, Name=@"roleUsedFormaition", DataFormat=DataFormat.Default)]
        public bool roleUsedFormaition { get { return _roleUsedFormaition; } set { _roleUsedFormaition = value; } }
        /// <summary>
        /// The only optional scalar here: a limit of 0 is not sent and reads back as 0.
        /// </summary>
        private int _shipLimit;
        [ProtoMember(6, IsRequired=false, Name=@"shipLimit", DataFormat=DataFormat.TwosComplement)]
        public int shipLimit { get { return _shipLimit; } set { _shipLimit = value; } }
        /// <summary>
        /// Each entry pairs a location id with a 64-bit warship id; the list is read-only and
        /// filled by appending, so it starts and may stay empty.
        /// </summary>
        private readonly List<rennotia.Role_Formation_Location> _formationLocationList = new List<rennotia.Role_Formation_Location>();
        [ProtoMember(7, Name=@"formationLocationList", DataFormat=DataFormat.Default)]
        public List<rennotia.Role_Formation_Location> formationLocationList { get { return _formationLocationList; } }
        /// <summary>
        /// Holds Role_Formation_Point entries under tag 8; like the location list, it is never null
        /// and keeps the entries in the order they arrive.
        /// </summary>
        private readonly List<rennotia.Role_Formation_Point> _formationPointLocationList = new List<rennotia.Role_Formation_Point>();
        [ProtoMember(8, Name=@"formationPointLocationList", DataFormat=DataFormat.Default)]
        public List<rennotia.Role_Formation_Point> formationPointLocationList { get { return _formationPointLocationList; } }
    }
}
