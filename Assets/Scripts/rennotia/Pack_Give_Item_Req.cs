/*
 * Request pairing an optional Item_Pack with a 64-bit girl id and an item count. All three are
 * optional, so any member left at null or zero is omitted from the encoded bytes.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Pack_Give_Item_Req")]
    public class Pack_Give_Item_Req
    {
        /// <summary>
        /// Starts null; a null item pack is simply not written.
        /// </summary>
        private rennotia.Item_Pack _itemPack = null;
        [ProtoMember(1, IsRequired=false, Name=@"itemPack", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Item_Pack itemPack { get { return _itemPack; } set { _itemPack = value; } }
        private long _girlId;
        [ProtoMember(2, IsRequired=false, Name=@"girlId", DataFormat=DataFormat.TwosComplement)]
        public long girlId { get { return _girlId; } set { _girlId = value; } }
        /// <summary>
        /// A count of zero is not sent, so the receiver gets the same bytes as when no count was
        /// given.
        /// </summary>
        private int _itemNum;
        [ProtoMember(3, IsRequired=false, Name=@"itemNum", DataFormat=DataFormat.TwosComplement)]
        public int itemNum { get { return _itemNum; } set { _itemNum = value; } }
    }
}
