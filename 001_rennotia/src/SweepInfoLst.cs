namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"SweepInfoLst")]
    public class SweepInfoLst
    {
    }
}
