/*
 * Holds a server reply that protobuf-net decodes by tag number. It has a required error code at
 * tag 1 and four optional integer fields at tags 2 to 5. The binary form carries only tag numbers,
 * so a property can be renamed safely but its tag number must not change.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Model_Round_List_Res")]
    public class GS2C_Model_Round_List_Res
    {
        private int _errorCode;
        /// <summary>
        /// IsRequired makes protobuf-net write this tag even when the value is 0, so a zero error
        /// code still appears on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _canEnterCount;
        [ProtoMember(2, IsRequired=false, Name=@"canEnterCount", DataFormat=DataFormat.TwosComplement)]
        public int canEnterCount { get { return _canEnterCount; } set { _canEnterCount = value; } }
        private long _endTime;
        /// <summary>
        /// Stored as a 64-bit varint. A value of 0 is not written, so a missing end time reads back
        /// as 0, not as null.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name=@"endTime", DataFormat=DataFormat.TwosComplement)]
        public long endTime { get { return _endTime; } set { _endTime = value; } }
        private int _levelId;
        [ProtoMember(4, IsRequired=false, Name=@"levelId", DataFormat=DataFormat.TwosComplement)]
        public int levelId { get { return _levelId; } set { _levelId = value; } }
        private int _themeId;
        [ProtoMember(5, IsRequired=false, Name=@"themeId", DataFormat=DataFormat.TwosComplement)]
        public int themeId { get { return _themeId; } set { _themeId = value; } }
    }
}
