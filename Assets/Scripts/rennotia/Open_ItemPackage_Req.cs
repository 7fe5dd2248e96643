/*
 * Request wrapping one optional nested Item_Pack message at tag 1; when itemPack is null nothing
 * is written, and a receiver keeps it null.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Open_ItemPackage_Req")]
    public class Open_ItemPackage_Req
    {
        private rennotia.Item_Pack _itemPack = null;
        [ProtoMember(1, IsRequired=false, Name=@"itemPack", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Item_Pack itemPack { get { return _itemPack; } set { _itemPack = value; } }
    }
}
