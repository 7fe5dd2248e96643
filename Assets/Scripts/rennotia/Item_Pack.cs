/*
 * One item slot: a required pack type, a required serial number and an optional nested
 * Player_Item.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Item_Pack")]
    public class Item_Pack
    {
        private int _packType;
        [ProtoMember(1, IsRequired=true, Name=@"packType", DataFormat=DataFormat.TwosComplement)]
        public int packType { get { return _packType; } set { _packType = value; } }
        private int _serialNumber;
        [ProtoMember(2, IsRequired=true, Name=@"serialNumber", DataFormat=DataFormat.TwosComplement)]
        public int serialNumber { get { return _serialNumber; } set { _serialNumber = value; } }
        /// <summary>
        /// Starts as null, and DefaultValue(null) matches that, so a pack with no playerItem writes
        /// only its two required ints and decodes with playerItem still null.
        /// </summary>
        private rennotia.Player_Item _playerItem = null;
        [ProtoMember(3, IsRequired=false, Name=@"playerItem", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Player_Item playerItem { get { return _playerItem; } set { _playerItem = value; } }
    }
}
