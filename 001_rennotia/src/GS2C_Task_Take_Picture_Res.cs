namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Task_Take_Picture_Res")]
    public class GS2C_Task_Take_Picture_Res
    {

        [Serializable, ProtoContract(Name=@"RewardInfo")]
        public class RewardInfo
        {
        }
    }
}
