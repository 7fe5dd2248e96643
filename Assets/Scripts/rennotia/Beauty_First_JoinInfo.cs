/*
 * Defines a protobuf-net message in which tags 1 to 8 are required and tags 9 and 10, cloth and
 * buyTCountIngot, are optional. The required fields mix ints, longs and one string. Every required
 * number goes into the stream on each write, even when its value is zero.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Beauty_First_JoinInfo")]
    public class Beauty_First_JoinInfo
    {
        private int _round;
        /// <summary>
        /// Tags, not property names, identify fields on the wire, so renaming a property keeps
        /// existing data readable but changing its number does not.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name=@"round", DataFormat=DataFormat.TwosComplement)]
        public int round { get { return _round; } set { _round = value; } }
        private int _themeId;
        [ProtoMember(2, IsRequired=true, Name=@"themeId", DataFormat=DataFormat.TwosComplement)]
        public int themeId { get { return _themeId; } set { _themeId = value; } }
        private string _themeName;
        [ProtoMember(3, IsRequired=true, Name=@"themeName", DataFormat=DataFormat.Default)]
        public string themeName { get { return _themeName; } set { _themeName = value; } }
        private int _needScore;
        [ProtoMember(4, IsRequired=true, Name=@"needScore", DataFormat=DataFormat.TwosComplement)]
        public int needScore { get { return _needScore; } set { _needScore = value; } }
        /// <summary>
        /// girlId and sysTime are longs, so the full 64-bit range fits; a negative value takes ten
        /// varint bytes.
        /// </summary>
        private long _girlId;
        [ProtoMember(5, IsRequired=true, Name=@"girlId", DataFormat=DataFormat.TwosComplement)]
        public long girlId { get { return _girlId; } set { _girlId = value; } }
        private int _getScore;
        [ProtoMember(6, IsRequired=true, Name=@"getScore", DataFormat=DataFormat.TwosComplement)]
        public int getScore { get { return _getScore; } set { _getScore = value; } }
        private int _freeTCount;
        [ProtoMember(7, IsRequired=true, Name=@"freeTCount", DataFormat=DataFormat.TwosComplement)]
        public int freeTCount { get { return _freeTCount; } set { _freeTCount = value; } }
        private long _sysTime;
        [ProtoMember(8, IsRequired=true, Name=@"sysTime", DataFormat=DataFormat.TwosComplement)]
        public long sysTime { get { return _sysTime; } set { _sysTime = value; } }
        private string _cloth;
        /// <summary>
        /// An unset cloth is null and is not written, and a zero buyTCountIngot is also left out;
        /// both read back as their defaults.
        /// </summary>
        [ProtoMember(9, IsRequired=false, Name=@"cloth", DataFormat=DataFormat.Default)]
        public string cloth { get { return _cloth; } set { _cloth = value; } }
        private int _buyTCountIngot;
        [ProtoMember(10, IsRequired=false, Name=@"buyTCountIngot", DataFormat=DataFormat.TwosComplement)]
        public int buyTCountIngot { get { return _buyTCountIngot; } set { _buyTCountIngot = value; } }
    }
}
