namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Task_GetAccept_Res")]
    public class GS2C_Task_GetAccept_Res
    {

        [Serializable, ProtoContract(Name=@"GetAccept_TaskItem")]
        public class GetAccept_TaskItem
        {
        }
    }
}
