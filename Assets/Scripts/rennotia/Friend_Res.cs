/*
 * Message with a required long roleId and a required string Admiral_Name, followed by optional
 * avatar, level, time, type and location fields.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Friend_Res")]
    public class Friend_Res
    {
        /// <summary>
        /// Written even when 0 because it is required. As a TwosComplement long, a negative id is
        /// encoded in ten bytes.
        /// </summary>
        private long _roleId;
        [ProtoMember(1, IsRequired=true, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
        public long roleId { get { return _roleId; } set { _roleId = value; } }
        /// <summary>
        /// Strings use DataFormat.Default, a length-prefixed UTF-8 field.
        /// </summary>
        private string _Admiral_Name;
        [ProtoMember(2, IsRequired=true, Name=@"Admiral_Name", DataFormat=DataFormat.Default)]
        public string Admiral_Name { get { return _Admiral_Name; } set { _Admiral_Name = value; } }
        private string _Admiral_Avatar;
        [ProtoMember(3, IsRequired=false, Name=@"Admiral_Avatar", DataFormat=DataFormat.Default)]
        public string Admiral_Avatar { get { return _Admiral_Avatar; } set { _Admiral_Avatar = value; } }
        private int _level;
        [ProtoMember(4, IsRequired=false, Name=@"level", DataFormat=DataFormat.TwosComplement)]
        public int level { get { return _level; } set { _level = value; } }
        private int _offlineTime;
        [ProtoMember(5, IsRequired=false, Name=@"offlineTime", DataFormat=DataFormat.TwosComplement)]
        public int offlineTime { get { return _offlineTime; } set { _offlineTime = value; } }
        private int _sendType;
        [ProtoMember(6, IsRequired=false, Name=@"sendType", DataFormat=DataFormat.TwosComplement)]
        public int sendType { get { return _sendType; } set { _sendType = value; } }
        /// <summary>
        /// Tag 8 follows tag 6, and no member is assigned tag 7. Fields are matched by number, not
        /// by declaration order, so any added member has to use a number not already taken.
        /// </summary>
        private string _location;
        [ProtoMember(8, IsRequired=false, Name=@"location", DataFormat=DataFormat.Default)]
        public string location { get { return _location; } set { _location = value; } }
    }
}
