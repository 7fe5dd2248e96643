/*
 * Request for a full item list, carrying a single required seaId under tag 1 that is written even
 * when it is 0.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Item_Store_Get_All_Req")]
    public class Item_Store_Get_All_Req
    {
        private int _seaId;
        [ProtoMember(1, IsRequired=true, Name=@"seaId", DataFormat=DataFormat.TwosComplement)]
        public int seaId { get { return _seaId; } set { _seaId = value; } }
    }
}
