namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Request body carrying two optional strings, a channel and a version, under tags 1 and 2.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2LS_Channel_And_Version_Req")]
    public class C2LS_Channel_And_Version_Req
    {
        /// <summary>
        /// Length-delimited string under tag 1; a null channel is not written.
        /// </summary>
        private string _channel;
        [ProtoMember(1, IsRequired=false, Name=@"channel", DataFormat=DataFormat.Default)]
        public string channel { get { return _channel; } set { _channel = value; } }
        /// <summary>
        /// Held as text, so a value such as "1.10" is compared, if at all, by the receiver and not
        /// by this class.
        /// </summary>
        private string _version;
        [ProtoMember(2, IsRequired=false, Name=@"version", DataFormat=DataFormat.Default)]
        public string version { get { return _version; } set { _version = value; } }
    }
}
