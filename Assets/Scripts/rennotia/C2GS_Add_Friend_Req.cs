/*
 * Defines a protobuf-net request with an optional string roleName under tag 1 and an optional long
 * roleId under tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Add_Friend_Req")]
    public class C2GS_Add_Friend_Req
    {
        private string _roleName;
        /// <summary>
        /// A null roleName is skipped when written and stays null after reading.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name=@"roleName", DataFormat=DataFormat.Default)]
        public string roleName { get { return _roleName; } set { _roleName = value; } }
        private long _roleId;
        [ProtoMember(2, IsRequired=false, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
        public long roleId { get { return _roleId; } set { _roleId = value; } }
    }
}
