/*
 * Reply to a sweep request: an error code, a building id, a sweep type and a repeated list of
 * sweep entries, mapped to protobuf fields 1 to 4.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Battle_Sweep_Res")]
    public class GS2C_Battle_Sweep_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _buildingId;
        [ProtoMember(2, IsRequired=false, Name=@"buildingId", DataFormat=DataFormat.TwosComplement)]
        public int buildingId { get { return _buildingId; } set { _buildingId = value; } }
        /// <summary>
        /// Getter-only list that the deserializer fills in place; items keep wire order, and an
        /// empty list means no entries were sent.
        /// </summary>
        private readonly List<rennotia.SweepInfoLst> _sweepInfoLst = new List<rennotia.SweepInfoLst>();
        [ProtoMember(3, Name=@"sweepInfoLst", DataFormat=DataFormat.Default)]
        public List<rennotia.SweepInfoLst> sweepInfoLst { get { return _sweepInfoLst; } }
        /// <summary>
        /// sweepType is field 4 although it is declared after the list; only the tag number ties a
        /// member to the wire, so it must match the peer's definition.
        /// </summary>
        private int _sweepType;
        [ProtoMember(4, IsRequired=false, Name=@"sweepType", DataFormat=DataFormat.TwosComplement)]
        public int sweepType { get { return _sweepType; } set { _sweepType = value; } }
    }
}
