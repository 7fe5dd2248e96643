/*
 * Request contract with one optional int at tag 1, encoded as a varint. A value of 0 is not
 * written and reads back as 0.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2LS_Check_Server_Can_Enter_Req")]
    public class C2LS_Check_Server_Can_Enter_Req
    {
        private int _serverId;
        [ProtoMember(1, IsRequired=false, Name=@"serverId", DataFormat=DataFormat.TwosComplement)]
        public int serverId { get { return _serverId; } set { _serverId = value; } }
    }
}
