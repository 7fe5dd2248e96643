/*
 * Returns the flowerpots as errorCode plus a repeated pots field. Each element is a nested
 * Flowerpot read from one tag-2 entry and added in wire order. A Flowerpot carries an apartmentId,
 * two long time values, a pick count and a seedId, all optional.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Flowerpot_List_Res")]
    public class GS2C_Flowerpot_List_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Readonly and created up front, so a reply with no pots gives an empty list. Nothing here
        /// keeps one entry per apartmentId.
        /// </summary>
        private readonly List<rennotia.GS2C_Flowerpot_List_Res.Flowerpot> _pots = new List<rennotia.GS2C_Flowerpot_List_Res.Flowerpot>();
        [ProtoMember(2, Name=@"pots", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Flowerpot_List_Res.Flowerpot> pots { get { return _pots; } }

        [Serializable, ProtoContract(Name=@"Flowerpot")]
        public class Flowerpot
        {
            private int _apartmentId;
            [ProtoMember(1, IsRequired=false, Name=@"apartmentId", DataFormat=DataFormat.TwosComplement)]
            public int apartmentId { get { return _apartmentId; } set { _apartmentId = value; } }
            /// <summary>
            /// growLeftTime and lifeLeftTime are longs with no unit stated in this contract. Both
            /// read as 0 when omitted, so a 0 cannot be told apart from a missing value.
            /// </summary>
            private long _growLeftTime;
            [ProtoMember(2, IsRequired=false, Name=@"growLeftTime", DataFormat=DataFormat.TwosComplement)]
            public long growLeftTime { get { return _growLeftTime; } set { _growLeftTime = value; } }
            private long _lifeLeftTime;
            [ProtoMember(3, IsRequired=false, Name=@"lifeLeftTime", DataFormat=DataFormat.TwosComplement)]
            public long lifeLeftTime { get { return _lifeLeftTime; } set { _lifeLeftTime = value; } }
            /// <summary>
            /// nowPickCount has no matching limit in this message, so any cap on picks has to come
            /// from elsewhere.
            /// </summary>
            private int _nowPickCount;
            [ProtoMember(4, IsRequired=false, Name=@"nowPickCount", DataFormat=DataFormat.TwosComplement)]
            public int nowPickCount { get { return _nowPickCount; } set { _nowPickCount = value; } }
            private int _seedId;
            [ProtoMember(5, IsRequired=false, Name=@"seedId", DataFormat=DataFormat.TwosComplement)]
            public int seedId { get { return _seedId; } set { _seedId = value; } }
        }
    }
}
