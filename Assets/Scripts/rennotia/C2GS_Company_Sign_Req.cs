/*
 * Sends a single optional signType integer under protobuf-net tag 1. It is dropped from the stream
 * whenever it is zero.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Company_Sign_Req")]
    public class C2GS_Company_Sign_Req
    {
        private int _signType;
        [ProtoMember(1, IsRequired=false, Name=@"signType", DataFormat=DataFormat.TwosComplement)]
        public int signType { get { return _signType; } set { _signType = value; } }
    }
}
