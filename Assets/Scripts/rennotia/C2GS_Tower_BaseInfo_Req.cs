namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Message with no fields; it serializes to an empty payload.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2GS_Tower_BaseInfo_Req")]
    public class C2GS_Tower_BaseInfo_Req
    {
    }
}
