namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Room_Seed_Get_Res")]
    public class GS2C_Room_Seed_Get_Res
    {

        [Serializable, ProtoContract(Name=@"seed")]
        public class seed
        {
        }
    }
}
