/*
 * Response contract with a required int at tag 1 and an optional nested Sea_Port message at tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Enter_Port_Res")]
    public class Enter_Port_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private rennotia.Sea_Port _seaPort = null;
        /// <summary>
        /// This is omitted while null and decodes as null when tag 2 is missing, so a reader must
        /// check it for null before use.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"seaPort", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.Sea_Port seaPort { get { return _seaPort; } set { _seaPort = value; } }
    }
}
