namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Request body carrying two optional strings, umid and token, under tags 1 and 2.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2LS_Channel_Verify_DL_Req")]
    public class C2LS_Channel_Verify_DL_Req
    {
        /// <summary>
        /// Length-delimited string under tag 1; a null value is omitted.
        /// </summary>
        private string _umid;
        [ProtoMember(1, IsRequired=false, Name=@"umid", DataFormat=DataFormat.Default)]
        public string umid { get { return _umid; } set { _umid = value; } }
        /// <summary>
        /// Length-delimited string under tag 2; a null token is not written, and an empty one is
        /// sent as 12 00.
        /// </summary>
        private string _token;
        [ProtoMember(2, IsRequired=false, Name=@"token", DataFormat=DataFormat.Default)]
        public string token { get { return _token; } set { _token = value; } }
    }
}
