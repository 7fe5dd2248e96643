/*
 * Protobuf-net message with a 64-bit girlId at tag 1 and a 32-bit taskGirlId at tag 2. Because the
 * widths differ, values above int.MaxValue fit only in girlId.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Power_Love_Receive_Req")]
    public class C2GS_Power_Love_Receive_Req
    {
        private long _girlId;
        [ProtoMember(1, IsRequired=false, Name=@"girlId", DataFormat=DataFormat.TwosComplement)]
        public long girlId { get { return _girlId; } set { _girlId = value; } }
        private int _taskGirlId;
        [ProtoMember(2, IsRequired=false, Name=@"taskGirlId", DataFormat=DataFormat.TwosComplement)]
        public int taskGirlId { get { return _taskGirlId; } set { _taskGirlId = value; } }
    }
}
