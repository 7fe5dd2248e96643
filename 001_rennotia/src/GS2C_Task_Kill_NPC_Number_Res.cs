namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Task_Kill_NPC_Number_Res")]
    public class GS2C_Task_Kill_NPC_Number_Res
    {

        [Serializable, ProtoContract(Name=@"Kill_NPC_TaskItem")]
        public class Kill_NPC_TaskItem
        {
        }
    }
}
