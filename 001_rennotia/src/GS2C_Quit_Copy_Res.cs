namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Quit_Copy_Res")]
    public class GS2C_Quit_Copy_Res
    {

        [Serializable, ProtoContract(Name=@"RoleCurrentLife")]
        public class RoleCurrentLife
        {
        }
    }
}
