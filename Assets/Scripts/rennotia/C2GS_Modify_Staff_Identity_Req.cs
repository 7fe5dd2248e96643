/*
 * Protobuf-net message with an identity type code at tag 1 and a 64-bit role id at tag 2. The tag
 * order differs from C2GS_Friend_Message_Operate_Req, where roleId is tag 1.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Modify_Staff_Identity_Req")]
    public class C2GS_Modify_Staff_Identity_Req
    {
        private int _identityType;
        [ProtoMember(1, IsRequired=false, Name=@"identityType", DataFormat=DataFormat.TwosComplement)]
        public int identityType { get { return _identityType; } set { _identityType = value; } }
        private long _roleId;
        [ProtoMember(2, IsRequired=false, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
        public long roleId { get { return _roleId; } set { _roleId = value; } }
    }
}
