/*
 * Defines a protobuf-net contract for a server-to-client chest list reply. It has a required int,
 * a repeated list of ChestInfo entries, and two more required fields with tags after the list's
 * tag. Every field of ChestInfo is optional, so a zero cost or time in an entry is left off the
 * wire and reads back as 0. An entry whose fields all hold their defaults travels as an empty
 * sub-message but still becomes one list element on read.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Chest_Get_list_Res")]
    public class GS2C_Chest_Get_list_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Never null: each tag-2 sub-message is appended here in arrival order.
        /// </summary>
        private readonly List<rennotia.GS2C_Chest_Get_list_Res.ChestInfo> _chestInfo = new List<rennotia.GS2C_Chest_Get_list_Res.ChestInfo>();
        [ProtoMember(2, Name=@"chestInfo", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Chest_Get_list_Res.ChestInfo> chestInfo { get { return _chestInfo; } }
        private int _getChestType;
        [ProtoMember(3, IsRequired=true, Name=@"getChestType", DataFormat=DataFormat.TwosComplement)]
        public int getChestType { get { return _getChestType; } set { _getChestType = value; } }
        private long _countTime;
        /// <summary>
        /// Required long, so it is always written. As a TwosComplement varint, a negative value
        /// takes ten bytes.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name=@"countTime", DataFormat=DataFormat.TwosComplement)]
        public long countTime { get { return _countTime; } set { _countTime = value; } }

        /// <summary>
        /// Nested entry type whose fields are all optional, so an entry cannot show whether a 0 was
        /// sent or missing.
        /// </summary>
        [Serializable, ProtoContract(Name=@"ChestInfo")]
        public class ChestInfo
        {
            private int _chestType;
            [ProtoMember(1, IsRequired=false, Name=@"chestType", DataFormat=DataFormat.TwosComplement)]
            public int chestType { get { return _chestType; } set { _chestType = value; } }
            private int _cost1;
            [ProtoMember(2, IsRequired=false, Name=@"cost1", DataFormat=DataFormat.TwosComplement)]
            public int cost1 { get { return _cost1; } set { _cost1 = value; } }
            /// <summary>
            /// A separate field from cost1 at tag 2. Both are optional ints omitted when 0.
            /// </summary>
            private int _cost10;
            [ProtoMember(3, IsRequired=false, Name=@"cost10", DataFormat=DataFormat.TwosComplement)]
            public int cost10 { get { return _cost10; } set { _cost10 = value; } }
            private long _freeLeftTime;
            /// <summary>
            /// Optional long, so 0 is not written.
            /// </summary>
            [ProtoMember(4, IsRequired=false, Name=@"freeLeftTime", DataFormat=DataFormat.TwosComplement)]
            public long freeLeftTime { get { return _freeLeftTime; } set { _freeLeftTime = value; } }
            private int _discount;
            [ProtoMember(5, IsRequired=false, Name=@"discount", DataFormat=DataFormat.TwosComplement)]
            public int discount { get { return _discount; } set { _discount = value; } }
            private string _showCloths;
            /// <summary>
            /// Optional strings are omitted when null and stay null after reading.
            /// </summary>
            [ProtoMember(6, IsRequired=false, Name=@"showCloths", DataFormat=DataFormat.Default)]
            public string showCloths { get { return _showCloths; } set { _showCloths = value; } }
            private string _activityName;
            [ProtoMember(7, IsRequired=false, Name=@"activityName", DataFormat=DataFormat.Default)]
            public string activityName { get { return _activityName; } set { _activityName = value; } }
        }
    }
}
