/*
 * Protobuf-net message identifying goods by a 64-bit id at tag 1, written as a varint and omitted
 * when 0.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Magazine_Shop_Buy_Req")]
    public class C2GS_Magazine_Shop_Buy_Req
    {
        private long _goodsId;
        [ProtoMember(1, IsRequired=false, Name=@"goodsId", DataFormat=DataFormat.TwosComplement)]
        public long goodsId { get { return _goodsId; } set { _goodsId = value; } }
    }
}
