/*
 * Carries one optional eventId integer under protobuf-net tag 1. An eventId of 0 produces an empty
 * encoded message.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Completed_Rest_Event_Req")]
    public class C2GS_Completed_Rest_Event_Req
    {
        private int _eventId;
        [ProtoMember(1, IsRequired=false, Name=@"eventId", DataFormat=DataFormat.TwosComplement)]
        public int eventId { get { return _eventId; } set { _eventId = value; } }
    }
}
