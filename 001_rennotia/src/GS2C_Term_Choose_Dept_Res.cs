namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Term_Choose_Dept_Res")]
    public class GS2C_Term_Choose_Dept_Res
    {
    }
}
