namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Code_Redeem_Res")]
    public class Code_Redeem_Res
    {

        [Serializable, ProtoContract(Name=@"Reward_Item")]
        public class Reward_Item
        {
        }
    }
}
