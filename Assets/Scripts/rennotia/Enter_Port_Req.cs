/*
 * Request contract with one required int at tag 1, which is encoded even when it is 0.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Enter_Port_Req")]
    public class Enter_Port_Req
    {
        private int _seaId;
        [ProtoMember(1, IsRequired=true, Name=@"seaId", DataFormat=DataFormat.TwosComplement)]
        public int seaId { get { return _seaId; } set { _seaId = value; } }
    }
}
