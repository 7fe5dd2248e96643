/*
 * Request contract with two optional byte arrays at tags 1 and 2 and an optional bool at tag 3.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2LS_Login_Proof_New_Req")]
    public class C2LS_Login_Proof_New_Req
    {
        private byte[] _a = null;
        /// <summary>
        /// DefaultValue(null) matches the null initializer. A null array is therefore skipped, and
        /// a missing field decodes back to null rather than to an empty array.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name=@"a", DataFormat=DataFormat.Default), DefaultValue(null)]
        public byte[] a { get { return _a; } set { _a = value; } }
        private byte[] _m1 = null;
        [ProtoMember(2, IsRequired=false, Name=@"m1", DataFormat=DataFormat.Default), DefaultValue(null)]
        public byte[] m1 { get { return _m1; } set { _m1 = value; } }
        private bool _isFacebookLogin;
        /// <summary>
        /// Only true is written, so false and absent decode the same way.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name=@"isFacebookLogin", DataFormat=DataFormat.Default)]
        public bool isFacebookLogin { get { return _isFacebookLogin; } set { _isFacebookLogin = value; } }
    }
}
