/*
 * Record of fourteen optional ints and one repeated list: six ints at tags 1 to 6, a nested
 * ItemList collection at tag 7, and eight more ints at tags 8 to 15. Every int that is 0 is
 * omitted and decodes as 0, so a record with only money set encodes as tag 1 alone. Each ItemList
 * entry carries a required itemId and itemNum pair.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Explore_Fall")]
    public class Explore_Fall
    {
        private int _money;
        /// <summary>
        /// Example: money = 500 encodes as key byte 0x08 followed by the two varint bytes 0xF4
        /// 0x03.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name=@"money", DataFormat=DataFormat.TwosComplement)]
        public int money { get { return _money; } set { _money = value; } }
        private int _ingot;
        [ProtoMember(2, IsRequired=false, Name=@"ingot", DataFormat=DataFormat.TwosComplement)]
        public int ingot { get { return _ingot; } set { _ingot = value; } }
        private int _oil;
        [ProtoMember(3, IsRequired=false, Name=@"oil", DataFormat=DataFormat.TwosComplement)]
        public int oil { get { return _oil; } set { _oil = value; } }
        private int _technology;
        [ProtoMember(4, IsRequired=false, Name=@"technology", DataFormat=DataFormat.TwosComplement)]
        public int technology { get { return _technology; } set { _technology = value; } }
        private int _exp;
        [ProtoMember(5, IsRequired=false, Name=@"exp", DataFormat=DataFormat.TwosComplement)]
        public int exp { get { return _exp; } set { _exp = value; } }
        private int _honour;
        [ProtoMember(6, IsRequired=false, Name=@"honour", DataFormat=DataFormat.TwosComplement)]
        public int honour { get { return _honour; } set { _honour = value; } }
        /// <summary>
        /// The deserializer appends to this readonly list instead of replacing it, and an empty
        /// list emits no tag-7 records.
        /// </summary>
        private readonly List<rennotia.Explore_Fall.ItemList> _itemList = new List<rennotia.Explore_Fall.ItemList>();
        [ProtoMember(7, Name=@"itemList", DataFormat=DataFormat.Default)]
        public List<rennotia.Explore_Fall.ItemList> itemList { get { return _itemList; } }
        private int _totalMoney;
        /// <summary>
        /// The total fields are independent optional ints, and nothing in this class computes them
        /// from the per-drop fields above.
        /// </summary>
        [ProtoMember(8, IsRequired=false, Name=@"totalMoney", DataFormat=DataFormat.TwosComplement)]
        public int totalMoney { get { return _totalMoney; } set { _totalMoney = value; } }
        private int _totalIngot;
        [ProtoMember(9, IsRequired=false, Name=@"totalIngot", DataFormat=DataFormat.TwosComplement)]
        public int totalIngot { get { return _totalIngot; } set { _totalIngot = value; } }
        private int _totalOil;
        [ProtoMember(10, IsRequired=false, Name=@"totalOil", DataFormat=DataFormat.TwosComplement)]
        public int totalOil { get { return _totalOil; } set { _totalOil = value; } }
        private int _totalTechnology;
        [ProtoMember(11, IsRequired=false, Name=@"totalTechnology", DataFormat=DataFormat.TwosComplement)]
        public int totalTechnology { get { return _totalTechnology; } set { _totalTechnology = value; } }
        private int _totalExp;
        [ProtoMember(12, IsRequired=false, Name=@"totalExp", DataFormat=DataFormat.TwosComplement)]
        public int totalExp { get { return _totalExp; } set { _totalExp = value; } }
        private int _totalHonour;
        [ProtoMember(13, IsRequired=false, Name=@"totalHonour", DataFormat=DataFormat.TwosComplement)]
        public int totalHonour { get { return _totalHonour; } set { _totalHonour = value; } }
        private int _totalDropItemNum;
        /// <summary>
        /// An optional int like the others, so a value of 0 is left off the wire.
        /// </summary>
        [ProtoMember(14, IsRequired=false, Name=@"totalDropItemNum", DataFormat=DataFormat.TwosComplement)]
        public int totalDropItemNum { get { return _totalDropItemNum; } set { _totalDropItemNum = value; } }
        private int _dropItemNum;
        /// <summary>
        /// This sits at the highest tag, 15. A tag number up to 15 still fits in a single key byte,
        /// while tag 16 would need two bytes.
        /// </summary>
        [ProtoMember(15, IsRequired=false, Name=@"dropItemNum", DataFormat=DataFormat.TwosComplement)]
        public int dropItemNum { get { return _dropItemNum; } set { _dropItemNum = value; } }

        /// <summary>
        /// Nested pair of required ints. Each list element encodes as its own length-delimited
        /// tag-7 record within the outer message.
        /// </summary>
        [Serializable, ProtoContract(Name=@"ItemList")]
        public class ItemList
        {
            private int _itemId;
            [ProtoMember(1, IsRequired=true, Name=@"itemId", DataFormat=DataFormat.TwosComplement)]
            public int itemId { get { return _itemId; } set { _itemId = value; } }
            private int _itemNum;
            /// <summary>
            /// This is required, so an itemNum of 0 is still written.
            /// </summary>
            [ProtoMember(2, IsRequired=true, Name=@"itemNum", DataFormat=DataFormat.TwosComplement)]
            public int itemNum { get { return _itemNum; } set { _itemNum = value; } }
        }
    }
}
