namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Room_Info_Res")]
    public class GS2C_Room_Info_Res
    {

        [Serializable, ProtoContract(Name=@"Role_Room")]
        public class Role_Room
        {
        }
    }
}
