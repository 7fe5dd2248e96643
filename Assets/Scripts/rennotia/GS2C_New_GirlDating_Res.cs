/*
 * Holds a reply with a required error code, two optional bool flags and an optional 64-bit id,
 * decoded by protobuf-net by tag number.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_New_GirlDating_Res")]
    public class GS2C_New_GirlDating_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Bools use the default varint form. False is the implicit default and is not written, so
        /// a missing flag reads as false.
        /// </summary>
        private bool _isDating;
        [ProtoMember(2, IsRequired=false, Name=@"isDating", DataFormat=DataFormat.Default)]
        public bool isDating { get { return _isDating; } set { _isDating = value; } }
        private bool _isFrist;
        [ProtoMember(3, IsRequired=false, Name=@"isFrist", DataFormat=DataFormat.Default)]
        public bool isFrist { get { return _isFrist; } set { _isFrist = value; } }
        /// <summary>
        /// Encoded as a 64-bit varint. Keep tag 4 unchanged, since the wire carries tag numbers and
        /// not property names.
        /// </summary>
        private long _roleGirlId;
        [ProtoMember(4, IsRequired=false, Name=@"roleGirlId", DataFormat=DataFormat.TwosComplement)]
        public long roleGirlId { get { return _roleGirlId; } set { _roleGirlId = value; } }
    }
}
