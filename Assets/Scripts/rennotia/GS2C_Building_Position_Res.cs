/*
 * Defines a protobuf-net contract for a server-to-client reply. It holds a required int and a
 * repeated list of Building_Position sub-messages, each with three required ints.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Building_Position_Res")]
    public class GS2C_Building_Position_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Readonly list filled in place on read. Each element is one length-delimited sub-message,
        /// and an empty list writes none.
        /// </summary>
        private readonly List<rennotia.GS2C_Building_Position_Res.Building_Position> _buildingPosition = new List<rennotia.GS2C_Building_Position_Res.Building_Position>();
        [ProtoMember(2, Name=@"buildingPosition", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Building_Position_Res.Building_Position> buildingPosition { get { return _buildingPosition; } }

        [Serializable, ProtoContract(Name=@"Building_Position")]
        public class Building_Position
        {
            /// <summary>
            /// All three ints of the entry are required, so every element carries all three tags
            /// even when a value is 0.
            /// </summary>
            private int _buildingId;
            [ProtoMember(1, IsRequired=true, Name=@"buildingId", DataFormat=DataFormat.TwosComplement)]
            public int buildingId { get { return _buildingId; } set { _buildingId = value; } }
            private int _currentMapid;
            [ProtoMember(2, IsRequired=true, Name=@"currentMapid", DataFormat=DataFormat.TwosComplement)]
            public int currentMapid { get { return _currentMapid; } set { _currentMapid = value; } }
            private int _showMapid;
            [ProtoMember(3, IsRequired=true, Name=@"showMapid", DataFormat=DataFormat.TwosComplement)]
            public int showMapid { get { return _showMapid; } set { _showMapid = value; } }
        }
    }
}
