/*
 * Purchase request with three required ints, seaId, itemId and itemNum, under tags 1 to 3. Because
 * each is required, each is written even when 0, so the smallest encoding is six bytes: 08 00 10
 * 00 18 00.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Item_Store_Buy_Item_Req")]
    public class Item_Store_Buy_Item_Req
    {
        private int _seaId;
        [ProtoMember(1, IsRequired=true, Name=@"seaId", DataFormat=DataFormat.TwosComplement)]
        public int seaId { get { return _seaId; } set { _seaId = value; } }
        private int _itemId;
        [ProtoMember(2, IsRequired=true, Name=@"itemId", DataFormat=DataFormat.TwosComplement)]
        public int itemId { get { return _itemId; } set { _itemId = value; } }
        private int _itemNum;
        [ProtoMember(3, IsRequired=true, Name=@"itemNum", DataFormat=DataFormat.TwosComplement)]
        public int itemNum { get { return _itemNum; } set { _itemNum = value; } }
    }
}
