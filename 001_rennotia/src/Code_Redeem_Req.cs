namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Code_Redeem_Req")]
    public class Code_Redeem_Req
    {
    }
}
