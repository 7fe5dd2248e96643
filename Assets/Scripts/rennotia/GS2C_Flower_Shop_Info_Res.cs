/*
 * Wraps a flower-shop reply: errorCode plus one optional rennotia.Flower_Shop_Info sub-message on
 * tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Flower_Shop_Info_Res")]
    public class GS2C_Flower_Shop_Info_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Starts null and stays null when tag 2 is absent, as DefaultValue(null) declares, so
        /// readers must check it before use.
        /// </summary>
        private rennotia.Flower_Shop_Info _flowerShopInfo = null;
        [ProtoMember(2, IsRequired=false, Name=@"flowerShopInfo", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Flower_Shop_Info flowerShopInfo { get { return _flowerShopInfo; } set { _flowerShopInfo = value; } }
    }
}
