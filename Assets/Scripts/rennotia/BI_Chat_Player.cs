/*
 * Defines a protobuf-net message of four optional fields: strings under tags 1, 3 and 4, and a
 * long under tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"BI_Chat_Player")]
    public class BI_Chat_Player
    {
        /// <summary>
        /// These strings default to null, and a null value is not written and stays null after
        /// reading, so readers of these properties must allow null.
        /// </summary>
        private string _admiralAvatar;
        [ProtoMember(1, IsRequired=false, Name=@"admiralAvatar", DataFormat=DataFormat.Default)]
        public string admiralAvatar { get { return _admiralAvatar; } set { _admiralAvatar = value; } }
        private long _roleId;
        [ProtoMember(2, IsRequired=false, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
        public long roleId { get { return _roleId; } set { _roleId = value; } }
        private string _roleLocation;
        [ProtoMember(3, IsRequired=false, Name=@"roleLocation", DataFormat=DataFormat.Default)]
        public string roleLocation { get { return _roleLocation; } set { _roleLocation = value; } }
        private string _roleName;
        [ProtoMember(4, IsRequired=false, Name=@"roleName", DataFormat=DataFormat.Default)]
        public string roleName { get { return _roleName; } set { _roleName = value; } }
    }
}
