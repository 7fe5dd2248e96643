/*
 * Sends one optional blueprintId integer under protobuf-net tag 1. When it is zero nothing is
 * written and the payload is empty.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Combines_Item_Req")]
    public class C2GS_Combines_Item_Req
    {
        private int _blueprintId;
        [ProtoMember(1, IsRequired=false, Name=@"blueprintId", DataFormat=DataFormat.TwosComplement)]
        public int blueprintId { get { return _blueprintId; } set { _blueprintId = value; } }
    }
}
