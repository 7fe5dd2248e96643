namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"TaskDaily_Mes")]
    public class TaskDaily_Mes
    {
    }
}
