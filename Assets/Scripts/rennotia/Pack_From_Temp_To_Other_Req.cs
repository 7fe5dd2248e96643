/*
 * Request wrapping one optional Item_Pack message as tag 1.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Pack_From_Temp_To_Other_Req")]
    public class Pack_From_Temp_To_Other_Req
    {
        /// <summary>
        /// Starts null; with DefaultValue(null) a null item pack is not written, so the request can
        /// go out with no body at all.
        /// </summary>
        private rennotia.Item_Pack _itemPack = null;
        [ProtoMember(1, IsRequired=false, Name=@"itemPack", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Item_Pack itemPack { get { return _itemPack; } set { _itemPack = value; } }
    }
}
