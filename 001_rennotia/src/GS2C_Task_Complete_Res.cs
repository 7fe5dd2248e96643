namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Task_Complete_Res")]
    public class GS2C_Task_Complete_Res
    {

        [Serializable, ProtoContract(Name=@"Reward_Item")]
        public class Reward_Item
        {
        }
    }
}
