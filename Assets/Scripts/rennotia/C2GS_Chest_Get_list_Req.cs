/*
 * Carries a single optional fromType integer for protobuf-net under tag 1. It is omitted from the
 * output whenever it equals zero.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Chest_Get_list_Req")]
    public class C2GS_Chest_Get_list_Req
    {
        private int _fromType;
        [ProtoMember(1, IsRequired=false, Name=@"fromType", DataFormat=DataFormat.TwosComplement)]
        public int fromType { get { return _fromType; } set { _fromType = value; } }
    }
}
