/*
 * Protobuf-net message pairing a 64-bit role id (tag 1) with an integer operation type (tag 2).
 * The contract sets no range on the operation code, and a zero value in either field is omitted
 * when written.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Friend_Message_Operate_Req")]
    public class C2GS_Friend_Message_Operate_Req
    {
        private long _roleId;
        [ProtoMember(1, IsRequired=false, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
        public long roleId { get { return _roleId; } set { _roleId = value; } }
        private int _operateType;
        [ProtoMember(2, IsRequired=false, Name=@"operateType", DataFormat=DataFormat.TwosComplement)]
        public int operateType { get { return _operateType; } set { _operateType = value; } }
    }
}
