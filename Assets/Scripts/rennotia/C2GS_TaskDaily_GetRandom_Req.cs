namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Message with no fields, so its serialized body is zero bytes long.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2GS_TaskDaily_GetRandom_Req")]
    public class C2GS_TaskDaily_GetRandom_Req
    {
    }
}
