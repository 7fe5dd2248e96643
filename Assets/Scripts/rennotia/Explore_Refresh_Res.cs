/*
 * Response holding a required errorCode, five optional int counters and ids, and an optional
 * nested Explore_Fall. The members are numbered 1 to 7 in declaration order.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Explore_Refresh_Res")]
    public class Explore_Refresh_Res
    {
        /// <summary>
        /// Always emitted, even when 0, because IsRequired bypasses protobuf-net's skip-on-default
        /// rule for this member.
        /// </summary>
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _currentExploreId;
        [ProtoMember(2, IsRequired=false, Name=@"currentExploreId", DataFormat=DataFormat.TwosComplement)]
        public int currentExploreId { get { return _currentExploreId; } set { _currentExploreId = value; } }
        private int _farthestExploreId;
        [ProtoMember(3, IsRequired=false, Name=@"farthestExploreId", DataFormat=DataFormat.TwosComplement)]
        public int farthestExploreId { get { return _farthestExploreId; } set { _farthestExploreId = value; } }
        private int _buyCommand;
        [ProtoMember(4, IsRequired=false, Name=@"buyCommand", DataFormat=DataFormat.TwosComplement)]
        public int buyCommand { get { return _buyCommand; } set { _buyCommand = value; } }
        private int _buyInspire;
        [ProtoMember(5, IsRequired=false, Name=@"buyInspire", DataFormat=DataFormat.TwosComplement)]
        public int buyInspire { get { return _buyInspire; } set { _buyInspire = value; } }
        /// <summary>
        /// refreshNum sits at tag 6 here but at tag 2 in Explore_Refresh_Cost_Res. Tag numbers are
        /// scoped to each contract, so the same name may carry different numbers.
        /// </summary>
        private int _refreshNum;
        [ProtoMember(6, IsRequired=false, Name=@"refreshNum", DataFormat=DataFormat.TwosComplement)]
        public int refreshNum { get { return _refreshNum; } set { _refreshNum = value; } }
        /// <summary>
        /// Null when tag 7 is missing. A nested message is written length-prefixed only when it is
        /// non-null.
        /// </summary>
        private rennotia.Explore_Fall _exploreFall = null;
        [ProtoMember(7, IsRequired=false, Name=@"exploreFall", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Explore_Fall exploreFall { get { return _exploreFall; } set { _exploreFall = value; } }
    }
}
