/*
 * Pairs a required reason code, written even at 0, with a repeated list of Role_Girl entries on
 * tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Send_Role_Girl")]
    public class Send_Role_Girl
    {
        private int _reasonCode;
        [ProtoMember(1, IsRequired=true, Name=@"reasonCode", DataFormat=DataFormat.TwosComplement)]
        public int reasonCode { get { return _reasonCode; } set { _reasonCode = value; } }
        /// <summary>
        /// Has a setter, so the list can be replaced; an empty list writes nothing, and reading
        /// appends to the assigned list.
        /// </summary>
        private List<rennotia.Role_Girl> _roleGirlList = new List<rennotia.Role_Girl>();
        [ProtoMember(2, Name=@"roleGirlList", DataFormat=DataFormat.Default)]
        public List<rennotia.Role_Girl> roleGirlList { get { return _roleGirlList; } set { _roleGirlList = value; } }
    }
}
