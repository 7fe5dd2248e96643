namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Nearby_Friend_List_Res")]
    public class GS2C_Nearby_Friend_List_Res
    {

        [Serializable, ProtoContract(Name=@"BI_Friend_Un")]
        public class BI_Friend_Un
        {
        }
    }
}
