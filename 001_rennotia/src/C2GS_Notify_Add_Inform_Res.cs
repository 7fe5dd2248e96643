namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Notify_Add_Inform_Res")]
    public class C2GS_Notify_Add_Inform_Res
    {
    }
}
