/*
 * Request contract with two optional strings at tags 1 and 2, and each is written only when it is
 * non-null.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2LS_Channel_Verify_XiaoMi_Req")]
    public class C2LS_Channel_Verify_XiaoMi_Req
    {
        private string _uid;
        [ProtoMember(1, IsRequired=false, Name=@"uid", DataFormat=DataFormat.Default)]
        public string uid { get { return _uid; } set { _uid = value; } }
        private string _session;
        /// <summary>
        /// Declaration order has no effect on the wire. Tag 2 is what pairs this value with the
        /// peer's field.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"session", DataFormat=DataFormat.Default)]
        public string session { get { return _session; } set { _session = value; } }
    }
}
