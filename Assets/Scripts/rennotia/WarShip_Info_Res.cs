/*
 * Pairs a required error code, written even at 0, with a repeated list of Role_WarShip entries on
 * tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"WarShip_Info_Res")]
    public class WarShip_Info_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Has a setter, so the list can be replaced; reading appends each element to whichever
        /// list is assigned.
        /// </summary>
        private List<rennotia.Role_WarShip> _roleWarShip = new List<rennotia.Role_WarShip>();
        [ProtoMember(2, Name=@"roleWarShip", DataFormat=DataFormat.Default)]
        public List<rennotia.Role_WarShip> roleWarShip { get { return _roleWarShip; } set { _roleWarShip = value; } }
    }
}
