/*
 * Holds a 64-bit roleId under tag 1 and an isPay flag under tag 2 for protobuf-net. A false isPay
 * is left out of the encoded bytes and decodes as false.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Beauty_Third_Vote_Req")]
    public class C2GS_Beauty_Third_Vote_Req
    {
        private long _roleId;
        [ProtoMember(1, IsRequired=false, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
        public long roleId { get { return _roleId; } set { _roleId = value; } }
        private bool _isPay;
        [ProtoMember(2, IsRequired=false, Name=@"isPay", DataFormat=DataFormat.Default)]
        public bool isPay { get { return _isPay; } set { _isPay = value; } }
    }
}
