/*
 * Reply to a login proof step with a required errorCode, an optional m2 byte array, a 64-bit
 * accountID, a required invitationCode and a repeated LoginGameServer list at tag 5. Its nested
 * type differs from the one in LS2C_Login_Get_Server_Res: port is optional, and a required
 * loginState sits at tag 5, which moves recommendState to tag 6.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"LS2C_Login_Proof_New_Res")]
    public class LS2C_Login_Proof_New_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// m2 stays null when absent because of its null default.
        /// </summary>
        private byte[] _m2 = null;
        [ProtoMember(2, IsRequired=false, Name=@"m2", DataFormat=DataFormat.Default), DefaultValue(null)]
        public byte[] m2 { get { return _m2; } set { _m2 = value; } }
        /// <summary>
        /// accountID is optional, so zero is not written and reads back as zero; any long value
        /// fits in at most ten varint bytes.
        /// </summary>
        private long _accountID;
        [ProtoMember(3, IsRequired=false, Name=@"accountID", DataFormat=DataFormat.TwosComplement)]
        public long accountID { get { return _accountID; } set { _accountID = value; } }
        /// <summary>
        /// Required, so invitationCode is serialized even when zero.
        /// </summary>
        private int _invitationCode;
        [ProtoMember(4, IsRequired=true, Name=@"invitationCode", DataFormat=DataFormat.TwosComplement)]
        public int invitationCode { get { return _invitationCode; } set { _invitationCode = value; } }
        /// <summary>
        /// Never null: the readonly list is created here, and protobuf-net appends decoded entries
        /// to it.
        /// </summary>
        private readonly List<rennotia.LS2C_Login_Proof_New_Res.LoginGameServer> _allGameList = new List<rennotia.LS2C_Login_Proof_New_Res.LoginGameServer>();
        [ProtoMember(5, Name=@"allGameList", DataFormat=DataFormat.Default)]
        public List<rennotia.LS2C_Login_Proof_New_Res.LoginGameServer> allGameList { get { return _allGameList; } }

        [Serializable, ProtoContract(Name=@"LoginGameServer")]
        public class LoginGameServer
        {
            private int _id;
            [ProtoMember(1, IsRequired=true, Name=@"id", DataFormat=DataFormat.TwosComplement)]
            public int id { get { return _id; } set { _id = value; } }
            private string _name;
            [ProtoMember(2, IsRequired=true, Name=@"name", DataFormat=DataFormat.Default)]
            public string name { get { return _name; } set { _name = value; } }
            private string _ip;
            [ProtoMember(3, IsRequired=true, Name=@"ip", DataFormat=DataFormat.Default)]
            public string ip { get { return _ip; } set { _ip = value; } }
            /// <summary>
            /// Unlike id, name and ip, port is optional and omitted when zero, so a zero port and a
            /// missing port read back identically.
            /// </summary>
            private int _port;
            [ProtoMember(4, IsRequired=false, Name=@"port", DataFormat=DataFormat.TwosComplement)]
            public int port { get { return _port; } set { _port = value; } }
            private int _loginState;
            [ProtoMember(5, IsRequired=true, Name=@"loginState", DataFormat=DataFormat.TwosComplement)]
            public int loginState { get { return _loginState; } set { _loginState = value; } }
            private int _recommendState;
            [ProtoMember(6, IsRequired=true, Name=@"recommendState", DataFormat=DataFormat.TwosComplement)]
            public int recommendState { get { return _recommendState; } set { _recommendState = value; } }
        }
    }
}
