namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"BI_Chat_Player")]
    public class BI_Chat_Player
    {
    }
}
