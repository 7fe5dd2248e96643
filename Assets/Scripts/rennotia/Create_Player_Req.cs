/*
 * Request contract of five optional fields: strings at tags 1 and 4, and ints at tags 2, 3 and 5.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Create_Player_Req")]
    public class Create_Player_Req
    {
        private string _roleName;
        [ProtoMember(1, IsRequired=false, Name=@"roleName", DataFormat=DataFormat.Default)]
        public string roleName { get { return _roleName; } set { _roleName = value; } }
        private int _admiralGender;
        /// <summary>
        /// An optional int set to 0 is not sent, so the receiver sees 0 both for a chosen 0 and for
        /// an unset field.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"admiralGender", DataFormat=DataFormat.TwosComplement)]
        public int admiralGender { get { return _admiralGender; } set { _admiralGender = value; } }
        private int _campId;
        [ProtoMember(3, IsRequired=false, Name=@"campId", DataFormat=DataFormat.TwosComplement)]
        public int campId { get { return _campId; } set { _campId = value; } }
        private string _admiralAvatar;
        /// <summary>
        /// A null string is omitted. Tag 4 sits between int tags, and only the tag number, not
        /// where the property is declared, decides the encoding.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name=@"admiralAvatar", DataFormat=DataFormat.Default)]
        public string admiralAvatar { get { return _admiralAvatar; } set { _admiralAvatar = value; } }
        private int _schoolId;
        [ProtoMember(5, IsRequired=false, Name=@"schoolId", DataFormat=DataFormat.TwosComplement)]
        public int schoolId { get { return _schoolId; } set { _schoolId = value; } }
    }
}
