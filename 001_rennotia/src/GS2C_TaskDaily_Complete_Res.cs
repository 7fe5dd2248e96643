namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_TaskDaily_Complete_Res")]
    public class GS2C_TaskDaily_Complete_Res
    {

        [Serializable, ProtoContract(Name=@"ItemInfo")]
        public class ItemInfo
        {
        }

        [Serializable, ProtoContract(Name=@"SkillInfo")]
        public class SkillInfo
        {
        }
    }
}
