/*
 * Defines a reward entry for protobuf-net with an optional int rewardId and an optional string
 * rewardInfo.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Package_Items")]
    public class Package_Items
    {
        /// <summary>
        /// A rewardId of 0 is left off the wire and read back as 0.
        /// </summary>
        private int _rewardId = 0;
        [ProtoMember(1, IsRequired=false, Name=@"rewardId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int rewardId
        {
            get
            {
                return this._rewardId;
            }
            set
            {
                this._rewardId = value;
            }
        }
        /// <summary>
        /// Starts as an empty string rather than null; a value equal to that default is not
        /// written.
        /// </summary>
        private string _rewardInfo = "";
        [ProtoMember(2, IsRequired=false, Name=@"rewardInfo", DataFormat=DataFormat.Default), DefaultValue("")]
        public string rewardInfo
        {
            get
            {
                return this._rewardInfo;
            }
            set
            {
                this._rewardInfo = value;
            }
        }
    }
}
