/*
 * Reply listing gift catalog entries after a required error code. Each Gift_Catalog entry holds
 * ids and type numbers, a start and end time as longs, a name and explanation, a current and
 * threshold value, a receive count and two flags. All twelve entry fields are marked required, so
 * each entry is encoded with every key even when a value is 0 or false.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Gift_Is_Has_Res")]
    public class Gift_Is_Has_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Never null. Each catalog entry is a separate length-prefixed field-2 item and is
        /// appended on decode.
        /// </summary>
        private readonly List<rennotia.Gift_Is_Has_Res.Gift_Catalog> _giftCatalog = new List<rennotia.Gift_Is_Has_Res.Gift_Catalog>();
        [ProtoMember(2, Name=@"giftCatalog", DataFormat=DataFormat.Default)]
        public List<rennotia.Gift_Is_Has_Res.Gift_Catalog> giftCatalog { get { return _giftCatalog; } }

        [Serializable, ProtoContract(Name=@"Gift_Catalog")]
        public class Gift_Catalog
        {
            private int _giftId;
            [ProtoMember(1, IsRequired=true, Name=@"giftId", DataFormat=DataFormat.TwosComplement)]
            public int giftId { get { return _giftId; } set { _giftId = value; } }
            private int _giftType;
            [ProtoMember(2, IsRequired=true, Name=@"giftType", DataFormat=DataFormat.TwosComplement)]
            public int giftType { get { return _giftType; } set { _giftType = value; } }
            private int _giftSubtype;
            [ProtoMember(3, IsRequired=true, Name=@"giftSubtype", DataFormat=DataFormat.TwosComplement)]
            public int giftSubtype { get { return _giftSubtype; } set { _giftSubtype = value; } }
            /// <summary>
            /// Held as longs, so values beyond the int range fit. As varints, larger values spend
            /// more bytes, up to 10.
            /// </summary>
            private long _startTime;
            [ProtoMember(4, IsRequired=true, Name=@"startTime", DataFormat=DataFormat.TwosComplement)]
            public long startTime { get { return _startTime; } set { _startTime = value; } }
            private long _endTime;
            [ProtoMember(5, IsRequired=true, Name=@"endTime", DataFormat=DataFormat.TwosComplement)]
            public long endTime { get { return _endTime; } set { _endTime = value; } }
            private string _giftName;
            [ProtoMember(6, IsRequired=true, Name=@"giftName", DataFormat=DataFormat.Default)]
            public string giftName { get { return _giftName; } set { _giftName = value; } }
            private string _giftExplain;
            [ProtoMember(7, IsRequired=true, Name=@"giftExplain", DataFormat=DataFormat.Default)]
            public string giftExplain { get { return _giftExplain; } set { _giftExplain = value; } }
            /// <summary>
            /// Plain ints: a currentValue of 150 is written as key 0x40 followed by 0x96 0x01.
            /// </summary>
            private int _currentValue;
            [ProtoMember(8, IsRequired=true, Name=@"currentValue", DataFormat=DataFormat.TwosComplement)]
            public int currentValue { get { return _currentValue; } set { _currentValue = value; } }
            private int _thresholdValue;
            [ProtoMember(9, IsRequired=true, Name=@"thresholdValue", DataFormat=DataFormat.TwosComplement)]
            public int thresholdValue { get { return _thresholdValue; } set { _thresholdValue = value; } }
            private int _giftReceiveNum;
            [ProtoMember(10, IsRequired=true, Name=@"giftReceiveNum", DataFormat=DataFormat.TwosComplement)]
            public int giftReceiveNum { get { return _giftReceiveNum; } set { _giftReceiveNum = value; } }
            /// <summary>
            /// Bools are written as a one-byte varint, 0 or 1. Because both flags are required, a
            /// false flag still costs two bytes, such as 0x58 0x00 for isCanRepeated or 0x60 0x00
            /// for isHasReceived.
            /// </summary>
            private bool _isCanRepeated;
            [ProtoMember(11, IsRequired=true, Name=@"isCanRepeated", DataFormat=DataFormat.Default)]
            public bool isCanRepeated { get { return _isCanRepeated; } set { _isCanRepeated = value; } }
            private bool _isHasReceived;
            [ProtoMember(12, IsRequired=true, Name=@"isHasReceived", DataFormat=DataFormat.Default)]
            public bool isHasReceived { get { return _isHasReceived; } set { _isHasReceived = value; } }
        }
    }
}
