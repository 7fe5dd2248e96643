namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Save_Magic_Slot_Res")]
    public class GS2C_Save_Magic_Slot_Res
    {
    }
}
