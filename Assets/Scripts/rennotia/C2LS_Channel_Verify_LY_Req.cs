namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Request body carrying three optional strings, username, sign and memkey, under tags 1 to 3.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2LS_Channel_Verify_LY_Req")]
    public class C2LS_Channel_Verify_LY_Req
    {
        /// <summary>
        /// Length-delimited UTF-8 under tag 1; a null value is omitted.
        /// </summary>
        private string _username;
        [ProtoMember(1, IsRequired=false, Name=@"username", DataFormat=DataFormat.Default)]
        public string username { get { return _username; } set { _username = value; } }
        /// <summary>
        /// Length-delimited string under tag 2; the value is carried as given, with no check in
        /// this class.
        /// </summary>
        private string _sign;
        [ProtoMember(2, IsRequired=false, Name=@"sign", DataFormat=DataFormat.Default)]
        public string sign { get { return _sign; } set { _sign = value; } }
        /// <summary>
        /// Length-delimited string under tag 3, with key byte 1A; a null value is omitted.
        /// </summary>
        private string _memkey;
        [ProtoMember(3, IsRequired=false, Name=@"memkey", DataFormat=DataFormat.Default)]
        public string memkey { get { return _memkey; } set { _memkey = value; } }
    }
}
