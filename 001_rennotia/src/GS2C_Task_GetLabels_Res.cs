namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Task_GetLabels_Res")]
    public class GS2C_Task_GetLabels_Res
    {

        [Serializable, ProtoContract(Name=@"GetLabels_TaskItem")]
        public class GetLabels_TaskItem
        {
        }
    }
}
