namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Request body carrying two optional strings, uid and token, under tags 1 and 2.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2LS_Channel_Verify_JuanYi_Req")]
    public class C2LS_Channel_Verify_JuanYi_Req
    {
        /// <summary>
        /// Length-delimited UTF-8 under tag 1; a null uid is not written.
        /// </summary>
        private string _uid;
        [ProtoMember(1, IsRequired=false, Name=@"uid", DataFormat=DataFormat.Default)]
        public string uid { get { return _uid; } set { _uid = value; } }
        /// <summary>
        /// Length-delimited string under tag 2; this class sets no length limit on the token.
        /// </summary>
        private string _token;
        [ProtoMember(2, IsRequired=false, Name=@"token", DataFormat=DataFormat.Default)]
        public string token { get { return _token; } set { _token = value; } }
    }
}
