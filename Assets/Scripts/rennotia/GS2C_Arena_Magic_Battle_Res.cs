/*
 * Holds the result of an arena battle as a protobuf-net message: an error code, the defending
 * role, a win flag, the rank before and after, a nested battle payload and a count. Only errorCode
 * is marked required, so it is written even when it is zero. The optional scalars are left off the
 * wire while they hold their default, so a reader sees 0, false or null both when a field was
 * never sent and when it was zero.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Arena_Magic_Battle_Res")]
    public class GS2C_Arena_Magic_Battle_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private long _defenseRoleId;
        [ProtoMember(2, IsRequired=false, Name=@"defenseRoleId", DataFormat=DataFormat.TwosComplement)]
        public long defenseRoleId { get { return _defenseRoleId; } set { _defenseRoleId = value; } }
        private string _defenseRoleName;
        [ProtoMember(3, IsRequired=false, Name=@"defenseRoleName", DataFormat=DataFormat.Default)]
        public string defenseRoleName { get { return _defenseRoleName; } set { _defenseRoleName = value; } }
        private bool _isWin;
        [ProtoMember(4, IsRequired=false, Name=@"isWin", DataFormat=DataFormat.Default)]
        public bool isWin { get { return _isWin; } set { _isWin = value; } }
        /// <summary>
        /// rankLast and rankNow are plain varints (TwosComplement), not ZigZag, so a negative rank
        /// would still decode but would take ten bytes on the wire.
        /// </summary>
        private int _rankLast;
        [ProtoMember(5, IsRequired=false, Name=@"rankLast", DataFormat=DataFormat.TwosComplement)]
        public int rankLast { get { return _rankLast; } set { _rankLast = value; } }
        private int _rankNow;
        [ProtoMember(6, IsRequired=false, Name=@"rankNow", DataFormat=DataFormat.TwosComplement)]
        public int rankNow { get { return _rankNow; } set { _rankNow = value; } }
        /// <summary>
        /// Starts null and stays null when field 7 is absent; DefaultValue(null) marks null as the
        /// default, so a null payload is skipped when writing and callers must check it before use.
        /// </summary>
        private rennotia.GS2C_BattleNew_Res _battleRes = null;
        [ProtoMember(7, IsRequired=false, Name=@"battleRes", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.GS2C_BattleNew_Res battleRes { get { return _battleRes; } set { _battleRes = value; } }
        private int _buyNum;
        [ProtoMember(8, IsRequired=false, Name=@"buyNum", DataFormat=DataFormat.TwosComplement)]
        public int buyNum { get { return _buyNum; } set { _buyNum = value; } }
    }
}
