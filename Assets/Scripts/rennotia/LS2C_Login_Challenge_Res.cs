/*
 * Reply with a required errorCode at tag 1 and two optional byte arrays, salt at tag 3 and b at
 * tag 4.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"LS2C_Login_Challenge_Res")]
    public class LS2C_Login_Challenge_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Both byte arrays start null, and DefaultValue(null) marks null as their default, so an
        /// array the sender left out stays null rather than becoming an empty array.
        /// </summary>
        private byte[] _salt = null;
        [ProtoMember(3, IsRequired=false, Name=@"salt", DataFormat=DataFormat.Default), DefaultValue(null)]
        public byte[] salt { get { return _salt; } set { _salt = value; } }
        private byte[] _b = null;
        [ProtoMember(4, IsRequired=false, Name=@"b", DataFormat=DataFormat.Default), DefaultValue(null)]
        public byte[] b { get { return _b; } set { _b = value; } }
    }
}
