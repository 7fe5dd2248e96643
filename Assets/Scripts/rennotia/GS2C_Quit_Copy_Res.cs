/*
 * Defines a protobuf-net reply with a required result code and a repeated list of per-ship
 * entries, each pairing a ship id with a life number.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Quit_Copy_Res")]
    public class GS2C_Quit_Copy_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Created once and exposed without a setter; protobuf-net fills it through the getter, so
        /// it is never null and is empty when field 2 is absent.
        /// </summary>
        private readonly List<rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife> _roleCurrentLife = new List<rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife>();
        [ProtoMember(2, Name=@"roleCurrentLife", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife> roleCurrentLife { get { return _roleCurrentLife; } }

        [Serializable, ProtoContract(Name=@"RoleCurrentLife")]
        public class RoleCurrentLife
        {
            /// <summary>
            /// A zero id or life is left off the wire and reads back as zero.
            /// </summary>
            private long _roleWarShipId;
            [ProtoMember(1, IsRequired=false, Name=@"roleWarShipId", DataFormat=DataFormat.TwosComplement)]
            public long roleWarShipId { get { return _roleWarShipId; } set { _roleWarShipId = value; } }
            private int _roleCurrentLife;
            [ProtoMember(2, IsRequired=false, Name=@"roleCurrentLife", DataFormat=DataFormat.TwosComplement)]
            public int roleCurrentLife { get { return _roleCurrentLife; } set { _roleCurrentLife = value; } }
        }
    }
}
