namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Flower_Shop_Info")]
    public class Flower_Shop_Info
    {
    }
}
