namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Week_Magazine_Ranking_Res")]
    public class GS2C_Week_Magazine_Ranking_Res
    {

        [Serializable, ProtoContract(Name=@"WeekMagazineInfo")]
        public class WeekMagazineInfo
        {
        }
    }
}
