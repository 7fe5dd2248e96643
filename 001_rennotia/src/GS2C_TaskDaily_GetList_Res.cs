namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_TaskDaily_GetList_Res")]
    public class GS2C_TaskDaily_GetList_Res
    {

        [Serializable, ProtoContract(Name=@"TaskDailyInfo")]
        public class TaskDailyInfo
        {
        }
    }
}
