/*
 * Carries the reply to opening an item package: a required error code, the rewards as a list of
 * nested rewardInfo entries, and an optional gift id and gift count. protobuf-net matches each
 * property to the tag number in its ProtoMember attribute. The tags, not the property names or
 * their order, set the wire layout, so changing a tag breaks compatibility with the other side.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Open_ItemPackage_Res")]
    public class Open_ItemPackage_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Created once and never replaced; protobuf-net adds decoded entries to this instance, and
        /// an empty list writes nothing, so a reply with no rewards reads back as an empty list,
        /// not null.
        /// </summary>
        private readonly List<rennotia.Open_ItemPackage_Res.rewardInfo> _rewardList = new List<rennotia.Open_ItemPackage_Res.rewardInfo>();
        [ProtoMember(2, Name=@"rewardList", DataFormat=DataFormat.Default)]
        public List<rennotia.Open_ItemPackage_Res.rewardInfo> rewardList { get { return _rewardList; } }
        private int _giftId;
        /// <summary>
        /// Optional ints equal to zero are left off the wire, so a reader cannot tell a gift id of
        /// 0 from one that was never sent.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name=@"giftId", DataFormat=DataFormat.TwosComplement)]
        public int giftId { get { return _giftId; } set { _giftId = value; } }
        private int _giftcount;
        [ProtoMember(4, IsRequired=false, Name=@"giftcount", DataFormat=DataFormat.TwosComplement)]
        public int giftcount { get { return _giftcount; } set { _giftcount = value; } }

        [Serializable, ProtoContract(Name=@"rewardInfo")]
        public class rewardInfo
        {
            /// <summary>
            /// All three fields are required, so each entry always carries type, id and num, even
            /// when they are zero.
            /// </summary>
            private int _type;
            [ProtoMember(1, IsRequired=true, Name=@"type", DataFormat=DataFormat.TwosComplement)]
            public int type { get { return _type; } set { _type = value; } }
            private int _id;
            [ProtoMember(2, IsRequired=true, Name=@"id", DataFormat=DataFormat.TwosComplement)]
            public int id { get { return _id; } set { _id = value; } }
            private int _num;
            [ProtoMember(3, IsRequired=true, Name=@"num", DataFormat=DataFormat.TwosComplement)]
            public int num { get { return _num; } set { _num = value; } }
        }
    }
}
