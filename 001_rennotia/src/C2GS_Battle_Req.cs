namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Battle_Req")]
    public class C2GS_Battle_Req
    {

        [Serializable, ProtoContract(Name=@"BattleBaseData")]
        public class BattleBaseData
        {
        }
    }
}
