/*
 * Defines a company join reply for protobuf-net: a required error code, an optional join flag and
 * an optional company name.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Join_Company_Res")]
    public class GS2C_Join_Company_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get
            {
                return this._errorCode;
            }
            set
            {
                this._errorCode = value;
            }
        }
        /// <summary>
        /// Tags, not declaration order, name the fields: this is field 3 though declared before
        /// companyName (field 2), and readers match by number in any order. A false flag is not
        /// written.
        /// </summary>
        private bool _isJoin = false;
        [ProtoMember(3, IsRequired=false, Name=@"isJoin", DataFormat=DataFormat.Default), DefaultValue(false)]
        public bool isJoin
        {
            get
            {
                return this._isJoin;
            }
            set
            {
                this._isJoin = value;
            }
        }
        /// <summary>
        /// Starts as an empty string rather than null, and a value equal to that default is left
        /// out when writing.
        /// </summary>
        private string _companyName = "";
        [ProtoMember(2, IsRequired=false, Name=@"companyName", DataFormat=DataFormat.Default), DefaultValue("")]
        public string companyName
        {
            get
            {
                return this._companyName;
            }
            set
            {
                this._companyName = value;
            }
        }
    }
}
