namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"AllReceive_Power_Love_Res")]
    public class AllReceive_Power_Love_Res
    {

        [Serializable, ProtoContract(Name=@"ReceivePowerLove")]
        public class ReceivePowerLove
        {
        }
    }
}
