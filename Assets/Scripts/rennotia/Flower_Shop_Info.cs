/*
 * Message with two optional ints at tags 1 and 2 and no required member. An instance whose two
 * fields are both 0 therefore serializes to zero bytes.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Flower_Shop_Info")]
    public class Flower_Shop_Info
    {
        private int _orderId;
        [ProtoMember(1, IsRequired=false, Name=@"orderId", DataFormat=DataFormat.TwosComplement)]
        public int orderId { get { return _orderId; } set { _orderId = value; } }
        private int _invitationGirl;
        [ProtoMember(2, IsRequired=false, Name=@"invitationGirl", DataFormat=DataFormat.TwosComplement)]
        public int invitationGirl { get { return _invitationGirl; } set { _invitationGirl = value; } }
    }
}
