/*
 * Protobuf-net message with a 64-bit roleGirlId at tag 1 and an optional 64-bit partnerRoleId at
 * tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Model_Round_Challenge_Req")]
    public class C2GS_Model_Round_Challenge_Req
    {
        private long _roleGirlId;
        /// <summary>
        /// IsRequired=true makes protobuf-net write this tag even when it is 0, unlike
        /// partnerRoleId, which is dropped at 0.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name=@"roleGirlId", DataFormat=DataFormat.TwosComplement)]
        public long roleGirlId { get { return _roleGirlId; } set { _roleGirlId = value; } }
        private long _partnerRoleId;
        [ProtoMember(2, IsRequired=false, Name=@"partnerRoleId", DataFormat=DataFormat.TwosComplement)]
        public long partnerRoleId { get { return _partnerRoleId; } set { _partnerRoleId = value; } }
    }
}
