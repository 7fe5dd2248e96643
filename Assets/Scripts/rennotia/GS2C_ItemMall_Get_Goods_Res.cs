/*
 * Lists goods through a nested BuyGoodsInfo contract: a required errorCode and a repeated goods
 * list at tag 2, each entry a length-prefixed sub-message with sixteen fields. Each entry has a
 * required id, name and amount, an optional rebateAmount with begin and end times, and optional
 * handselItem fields for id, number, name, summary and icon, with handselBeginTime and
 * handselEndTime. All times arrive as strings, and no code here parses or compares them.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_ItemMall_Get_Goods_Res")]
    public class GS2C_ItemMall_Get_Goods_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Readonly and never null; decoded entries are added to the existing list, so an instance
        /// reused for a second message also keeps the first message's goods.
        /// </summary>
        private readonly List<rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo> _goods = new List<rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo>();
        [ProtoMember(2, Name=@"goods", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo> goods { get { return _goods; } }

        /// <summary>
        /// Tags in BuyGoodsInfo run from 1 to 16, independent of the outer message; tags 13 to 16
        /// come after the handselItem block even though they hold the times for the rebate and the
        /// handselItem.
        /// </summary>
        [Serializable, ProtoContract(Name=@"BuyGoodsInfo")]
        public class BuyGoodsInfo
        {
            private int _id;
            [ProtoMember(1, IsRequired=true, Name=@"id", DataFormat=DataFormat.TwosComplement)]
            public int id { get { return _id; } set { _id = value; } }
            /// <summary>
            /// Required strings are marked so a writer always emits them; an object never given a
            /// value keeps null.
            /// </summary>
            private string _name;
            [ProtoMember(2, IsRequired=true, Name=@"name", DataFormat=DataFormat.Default)]
            public string name { get { return _name; } set { _name = value; } }
            /// <summary>
            /// Optional strings such as summary and icon stay null when absent, not empty, so
            /// callers must allow for null.
            /// </summary>
            private string _summary;
            [ProtoMember(3, IsRequired=false, Name=@"summary", DataFormat=DataFormat.Default)]
            public string summary { get { return _summary; } set { _summary = value; } }
            private string _icon;
            [ProtoMember(4, IsRequired=false, Name=@"icon", DataFormat=DataFormat.Default)]
            public string icon { get { return _icon; } set { _icon = value; } }
            /// <summary>
            /// amount is required and written even at 0; the rebateAmount next to it is optional
            /// and decodes as 0 when left out.
            /// </summary>
            private int _amount;
            [ProtoMember(5, IsRequired=true, Name=@"amount", DataFormat=DataFormat.TwosComplement)]
            public int amount { get { return _amount; } set { _amount = value; } }
            private int _rebateAmount;
            [ProtoMember(6, IsRequired=false, Name=@"rebateAmount", DataFormat=DataFormat.TwosComplement)]
            public int rebateAmount { get { return _rebateAmount; } set { _rebateAmount = value; } }
            /// <summary>
            /// buyTime is a plain string whose format is whatever the sender writes; this class
            /// does no date parsing.
            /// </summary>
            private string _buyTime;
            [ProtoMember(7, IsRequired=false, Name=@"buyTime", DataFormat=DataFormat.Default)]
            public string buyTime { get { return _buyTime; } set { _buyTime = value; } }
            /// <summary>
            /// handselItemId and handselItemNumber at tags 8 and 9 are optional ints, 0 when
            /// absent; the matching name, summary and icon strings follow at tags 10 to 12 and stay
            /// null when absent.
            /// </summary>
            private int _handselItemId;
            [ProtoMember(8, IsRequired=false, Name=@"handselItemId", DataFormat=DataFormat.TwosComplement)]
            public int handselItemId { get { return _handselItemId; } set { _handselItemId = value; } }
            private int _handselItemNumber;
            [ProtoMember(9, IsRequired=false, Name=@"handselItemNumber", DataFormat=DataFormat.TwosComplement)]
            public int handselItemNumber { get { return _handselItemNumber; } set { _handselItemNumber = value; } }
            private string _handselItemName;
            [ProtoMember(10, IsRequired=false, Name=@"handselItemName", DataFormat=DataFormat.Default)]
            public string handselItemName { get { return _handselItemName; } set { _handselItemName = value; } }
            private string _handselItemSummary;
            [ProtoMember(11, IsRequired=false, Name=@"handselItemSummary", DataFormat=DataFormat.Default)]
            public string handselItemSummary { get { return _handselItemSummary; } set { _handselItemSummary = value; } }
            private string _handselItemIcon;
            [ProtoMember(12, IsRequired=false, Name=@"handselItemIcon", DataFormat=DataFormat.Default)]
            public string handselItemIcon { get { return _handselItemIcon; } set { _handselItemIcon = value; } }
            private string _rebateBeginTime;
            [ProtoMember(13, IsRequired=false, Name=@"rebateBeginTime", DataFormat=DataFormat.Default)]
            public string rebateBeginTime { get { return _rebateBeginTime; } set { _rebateBeginTime = value; } }
            private string _rebateEndTime;
            [ProtoMember(14, IsRequired=false, Name=@"rebateEndTime", DataFormat=DataFormat.Default)]
            public string rebateEndTime { get { return _rebateEndTime; } set { _rebateEndTime = value; } }
            private string _handselBeginTime;
            [ProtoMember(15, IsRequired=false, Name=@"handselBeginTime", DataFormat=DataFormat.Default)]
            public string handselBeginTime { get { return _handselBeginTime; } set { _handselBeginTime = value; } }
            /// <summary>
            /// Tag 16 is the first in this nested contract that needs a two-byte key: 16 × 8 + 2 =
            /// 130, written 0x82 0x01.
            /// </summary>
            private string _handselEndTime;
            [ProtoMember(16, IsRequired=false, Name=@"handselEndTime", DataFormat=DataFormat.Default)]
            public string handselEndTime { get { return _handselEndTime; } set { _handselEndTime = value; } }
        }
    }
}
