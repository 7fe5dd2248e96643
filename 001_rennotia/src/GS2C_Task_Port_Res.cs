namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Task_Port_Res")]
    public class GS2C_Task_Port_Res
    {

        [Serializable, ProtoContract(Name=@"RandomTask")]
        public class RandomTask
        {
        }
    }
}
