namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Request body for account registration, holding ten optional fields under tags 1 to 10. The
    /// account, password, mail, device, platform and version fields are strings, accountType and
    /// registerFlag are integers, isBind is a bool, and guestAccount is another string. Because
    /// every member is optional, null strings, zero integers and a false flag are left out, so a
    /// caller can fill in only the fields that apply to its case. Tags rather than property names
    /// identify the fields on the wire, so renaming a property is harmless but renumbering a tag is
    /// not.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2LS_Account_Register_Req")]
    public class C2LS_Account_Register_Req
    {
        /// <summary>
        /// Length-delimited UTF-8 under key byte 0A; a null value is not written.
        /// </summary>
        private string _account;
        [ProtoMember(1, IsRequired=false, Name=@"account", DataFormat=DataFormat.Default)]
        public string account { get { return _account; } set { _account = value; } }
        /// <summary>
        /// Written the same way as the other strings, under tag 2 with key byte 12; this class
        /// applies no encoding or hashing to the value.
        /// </summary>
        private string _password;
        [ProtoMember(2, IsRequired=false, Name=@"password", DataFormat=DataFormat.Default)]
        public string password { get { return _password; } set { _password = value; } }
        /// <summary>
        /// Length-delimited string under tag 3; a null value is omitted.
        /// </summary>
        private string _mail;
        [ProtoMember(3, IsRequired=false, Name=@"mail", DataFormat=DataFormat.Default)]
        public string mail { get { return _mail; } set { _mail = value; } }
        /// <summary>
        /// Length-delimited string under tag 4, with key byte 22.
        /// </summary>
        private string _deviceId;
        [ProtoMember(4, IsRequired=false, Name=@"deviceId", DataFormat=DataFormat.Default)]
        public string deviceId { get { return _deviceId; } set { _deviceId = value; } }
        /// <summary>
        /// Length-delimited string under tag 5; the field carries free text, with no fixed set of
        /// values in this class.
        /// </summary>
        private string _platform;
        [ProtoMember(5, IsRequired=false, Name=@"platform", DataFormat=DataFormat.Default)]
        public string platform { get { return _platform; } set { _platform = value; } }
        /// <summary>
        /// Length-delimited string under tag 6, kept as text, so no numeric comparison happens
        /// here.
        /// </summary>
        private string _version;
        [ProtoMember(6, IsRequired=false, Name=@"version", DataFormat=DataFormat.Default)]
        public string version { get { return _version; } set { _version = value; } }
        /// <summary>
        /// Varint under tag 7; an accountType of 0 is omitted and reads back as 0.
        /// </summary>
        private int _accountType;
        [ProtoMember(7, IsRequired=false, Name=@"accountType", DataFormat=DataFormat.TwosComplement)]
        public int accountType { get { return _accountType; } set { _accountType = value; } }
        /// <summary>
        /// Varint under tag 8, with key byte 40; a registerFlag of 0 is omitted.
        /// </summary>
        private int _registerFlag;
        [ProtoMember(8, IsRequired=false, Name=@"registerFlag", DataFormat=DataFormat.TwosComplement)]
        public int registerFlag { get { return _registerFlag; } set { _registerFlag = value; } }
        /// <summary>
        /// Bool varint under tag 9; true is written as 48 01, and false is dropped.
        /// </summary>
        private bool _isBind;
        [ProtoMember(9, IsRequired=false, Name=@"isBind", DataFormat=DataFormat.Default)]
        public bool isBind { get { return _isBind; } set { _isBind = value; } }
        /// <summary>
        /// String under tag 10; its key byte is 52, still a single byte because tags up to 15 fit
        /// in one.
        /// </summary>
        private string _guestAccount;
        [ProtoMember(10, IsRequired=false, Name=@"guestAccount", DataFormat=DataFormat.Default)]
        public string guestAccount { get { return _guestAccount; } set { _guestAccount = value; } }
    }
}
