namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Random_Copy_Chest_Res")]
    public class GS2C_Random_Copy_Chest_Res
    {

        [ProtoContract(Name=@"FallGroupTreasureType")]
        public enum FallGroupTreasureType
        {
            [ProtoEnum(Name=@"BASE_RESOURCES", Value=1)]
            BASE_RESOURCES = 1,
            [ProtoEnum(Name=@"INTENSIVE_EQUIP", Value=2)]
            INTENSIVE_EQUIP = 2,
            [ProtoEnum(Name=@"OTHER_GOODS", Value=3)]
            OTHER_GOODS = 3,
            [ProtoEnum(Name=@"PROTOTYPE", Value=4)]
            PROTOTYPE = 4,
            [ProtoEnum(Name=@"ROLE_FRAGMENT", Value=5)]
            ROLE_FRAGMENT = 5,
            [ProtoEnum(Name=@"SENIOR_SHIPGR", Value=6)]
            SENIOR_SHIPGR = 6,
            [ProtoEnum(Name=@"SENIOR_SHIP_FRAGMENT", Value=7)]
            SENIOR_SHIP_FRAGMENT = 7,
            [ProtoEnum(Name=@"THUNDER_FUSE", Value=8)]
            THUNDER_FUSE = 8,
            [ProtoEnum(Name=@"WARSHIP", Value=9)]
            WARSHIP = 9,
        }

        [Serializable, ProtoContract(Name=@"GeneralPackUseItemRes")]
        public class GeneralPackUseItemRes
        {
        }

        [Serializable, ProtoContract(Name=@"RoleWarShip")]
        public class RoleWarShip
        {
        }
    }
}
