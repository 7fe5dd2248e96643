/*
 * Request with an optional Item_Pack plus two optional integers, generalId and yaobaoUseType,
 * under tags 1 to 3.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Pack_Use_Item_Req")]
    public class Pack_Use_Item_Req
    {
        /// <summary>
        /// Starts null; a null item pack is omitted from the encoded message.
        /// </summary>
        private rennotia.Item_Pack _itemPack = null;
        [ProtoMember(1, IsRequired=false, Name=@"itemPack", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Item_Pack itemPack { get { return _itemPack; } set { _itemPack = value; } }
        private int _generalId;
        [ProtoMember(2, IsRequired=false, Name=@"generalId", DataFormat=DataFormat.TwosComplement)]
        public int generalId { get { return _generalId; } set { _generalId = value; } }
        /// <summary>
        /// Zero is the default and is left off the wire, so a reader gets zero whether it was sent
        /// as zero or not sent at all.
        /// </summary>
        private int _yaobaoUseType;
        [ProtoMember(3, IsRequired=false, Name=@"yaobaoUseType", DataFormat=DataFormat.TwosComplement)]
        public int yaobaoUseType { get { return _yaobaoUseType; } set { _yaobaoUseType = value; } }
    }
}
