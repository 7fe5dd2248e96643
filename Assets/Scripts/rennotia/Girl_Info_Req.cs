/*
 * Request with no fields, so it encodes to an empty body of zero bytes.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Girl_Info_Req")]
    public class Girl_Info_Req
    {
    }
}
