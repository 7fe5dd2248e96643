/*
 * Protobuf-net message sending one integer industry code at tag 1, written as a varint and skipped
 * when 0.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Job_Get_Palyer_Req")]
    public class C2GS_Job_Get_Palyer_Req
    {
        private int _industry;
        [ProtoMember(1, IsRequired=false, Name=@"industry", DataFormat=DataFormat.TwosComplement)]
        public int industry { get { return _industry; } set { _industry = value; } }
    }
}
