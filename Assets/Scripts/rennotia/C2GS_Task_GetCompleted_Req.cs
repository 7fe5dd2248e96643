namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Message with no fields, so its serialized body is zero bytes long.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2GS_Task_GetCompleted_Req")]
    public class C2GS_Task_GetCompleted_Req
    {
    }
}
