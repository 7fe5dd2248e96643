namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Raid_GetRaid_Res")]
    public class GS2C_Raid_GetRaid_Res
    {

        [Serializable, ProtoContract(Name=@"CopyFall")]
        public class CopyFall
        {

            [Serializable, ProtoContract(Name=@"BaseInfo")]
            public class BaseInfo
            {
            }

            [Serializable, ProtoContract(Name=@"ItemInfo")]
            public class ItemInfo
            {
            }

            [Serializable, ProtoContract(Name=@"NPCFall")]
            public class NPCFall
            {
            }
        }
    }
}
