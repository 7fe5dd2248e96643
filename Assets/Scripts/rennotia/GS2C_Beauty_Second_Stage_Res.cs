/*
 * Defines a protobuf-net contract for a server-to-client stage reply. It has four required fields
 * that are written even when zero, and three optional ints and longs that are omitted on write
 * when zero.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Beauty_Second_Stage_Res")]
    public class GS2C_Beauty_Second_Stage_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _contestNumber;
        [ProtoMember(2, IsRequired=true, Name=@"contestNumber", DataFormat=DataFormat.TwosComplement)]
        public int contestNumber { get { return _contestNumber; } set { _contestNumber = value; } }
        private long _remainTime;
        /// <summary>
        /// Required long, so it is written even when 0. As a varint, a value such as 3600 takes two
        /// bytes.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name=@"remainTime", DataFormat=DataFormat.TwosComplement)]
        public long remainTime { get { return _remainTime; } set { _remainTime = value; } }
        private bool _isEnter;
        /// <summary>
        /// A required bool is always sent as 0 or 1, so false is explicit here, unlike in the
        /// optional bools elsewhere.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name=@"isEnter", DataFormat=DataFormat.Default)]
        public bool isEnter { get { return _isEnter; } set { _isEnter = value; } }
        private int _score;
        [ProtoMember(5, IsRequired=false, Name=@"score", DataFormat=DataFormat.TwosComplement)]
        public int score { get { return _score; } set { _score = value; } }
        private int _rank;
        [ProtoMember(6, IsRequired=false, Name=@"rank", DataFormat=DataFormat.TwosComplement)]
        public int rank { get { return _rank; } set { _rank = value; } }
        private long _roleGirlId;
        /// <summary>
        /// Optional long: an absent value and a zero both read back as 0.
        /// </summary>
        [ProtoMember(7, IsRequired=false, Name=@"roleGirlId", DataFormat=DataFormat.TwosComplement)]
        public long roleGirlId { get { return _roleGirlId; } set { _roleGirlId = value; } }
    }
}
