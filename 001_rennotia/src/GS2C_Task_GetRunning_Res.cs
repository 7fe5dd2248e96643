namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Task_GetRunning_Res")]
    public class GS2C_Task_GetRunning_Res
    {

        [Serializable, ProtoContract(Name=@"GetRunning_TaskItem")]
        public class GetRunning_TaskItem
        {
        }
    }
}
