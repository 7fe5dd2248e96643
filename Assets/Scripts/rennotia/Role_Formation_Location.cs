/*
 * Links one formation slot, given by an int id, to one warship, given by a 64-bit id; both fields
 * are required and so are always written, even when 0.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Role_Formation_Location")]
    public class Role_Formation_Location
    {
        private int _roleFormationLocationId;
        [ProtoMember(1, IsRequired=true, Name=@"roleFormationLocationId", DataFormat=DataFormat.TwosComplement)]
        public int roleFormationLocationId { get { return _roleFormationLocationId; } set { _roleFormationLocationId = value; } }
        /// <summary>
        /// Has the same long type as roleWarShipId in Role_WarShip, so an id copied between the two
        /// is never narrowed.
        /// </summary>
        private long _roleWarShipId;
        [ProtoMember(2, IsRequired=true, Name=@"roleWarShipId", DataFormat=DataFormat.TwosComplement)]
        public long roleWarShipId { get { return _roleWarShipId; } set { _roleWarShipId = value; } }
    }
}
