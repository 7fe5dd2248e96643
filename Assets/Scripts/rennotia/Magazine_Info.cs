/*
 * Flat data message with fourteen members at tags 1 to 14. Nine are required (themeId, roleName,
 * the three girl fields, posId, posTime, createTime and roleId) and five are optional (the four
 * partner fields and companyName). Only the tags identify members on the wire, so renumbering any
 * of them breaks compatibility with the peer.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Magazine_Info")]
    public class Magazine_Info
    {
        private int _themeId;
        [ProtoMember(1, IsRequired=true, Name=@"themeId", DataFormat=DataFormat.TwosComplement)]
        public int themeId { get { return _themeId; } set { _themeId = value; } }
        private string _roleName;
        [ProtoMember(2, IsRequired=true, Name=@"roleName", DataFormat=DataFormat.Default)]
        public string roleName { get { return _roleName; } set { _roleName = value; } }
        private int _girlId;
        [ProtoMember(3, IsRequired=true, Name=@"girlId", DataFormat=DataFormat.TwosComplement)]
        public int girlId { get { return _girlId; } set { _girlId = value; } }
        private string _girlName;
        [ProtoMember(4, IsRequired=true, Name=@"girlName", DataFormat=DataFormat.Default)]
        public string girlName { get { return _girlName; } set { _girlName = value; } }
        private string _girlCloths;
        [ProtoMember(5, IsRequired=true, Name=@"girlCloths", DataFormat=DataFormat.Default)]
        public string girlCloths { get { return _girlCloths; } set { _girlCloths = value; } }
        /// <summary>
        /// The partner members at tags 6 to 9 are optional: null strings and a zero partnerGirlid
        /// are not written, so a receiver sees defaults when no partner data was sent.
        /// </summary>
        private string _partnerGirlname;
        [ProtoMember(6, IsRequired=false, Name=@"partnerGirlname", DataFormat=DataFormat.Default)]
        public string partnerGirlname { get { return _partnerGirlname; } set { _partnerGirlname = value; } }
        private int _partnerGirlid;
        [ProtoMember(7, IsRequired=false, Name=@"partnerGirlid", DataFormat=DataFormat.TwosComplement)]
        public int partnerGirlid { get { return _partnerGirlid; } set { _partnerGirlid = value; } }
        private string _partnerGirlcloths;
        [ProtoMember(8, IsRequired=false, Name=@"partnerGirlcloths", DataFormat=DataFormat.Default)]
        public string partnerGirlcloths { get { return _partnerGirlcloths; } set { _partnerGirlcloths = value; } }
        private string _partnerName;
        [ProtoMember(9, IsRequired=false, Name=@"partnerName", DataFormat=DataFormat.Default)]
        public string partnerName { get { return _partnerName; } set { _partnerName = value; } }
        private int _posId;
        [ProtoMember(10, IsRequired=true, Name=@"posId", DataFormat=DataFormat.TwosComplement)]
        public int posId { get { return _posId; } set { _posId = value; } }
        /// <summary>
        /// FixedSize makes posTime a 32-bit little-endian float. Because it is required, it is
        /// always five bytes with its key, even for 0.0.
        /// </summary>
        private float _posTime;
        [ProtoMember(11, IsRequired=true, Name=@"posTime", DataFormat=DataFormat.FixedSize)]
        public float posTime { get { return _posTime; } set { _posTime = value; } }
        /// <summary>
        /// companyName is optional and omitted when null.
        /// </summary>
        private string _companyName;
        [ProtoMember(12, IsRequired=false, Name=@"companyName", DataFormat=DataFormat.Default)]
        public string companyName { get { return _companyName; } set { _companyName = value; } }
        /// <summary>
        /// createTime is a required long varint; a value around 1.5 billion needs five bytes after
        /// its key.
        /// </summary>
        private long _createTime;
        [ProtoMember(13, IsRequired=true, Name=@"createTime", DataFormat=DataFormat.TwosComplement)]
        public long createTime { get { return _createTime; } set { _createTime = value; } }
        /// <summary>
        /// Every tag here is at most 14, so each key fits in one byte; a new member numbered 16 or
        /// higher would need a two-byte key.
        /// </summary>
        private long _roleId;
        [ProtoMember(14, IsRequired=true, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
        public long roleId { get { return _roleId; } set { _roleId = value; } }
    }
}
