/*
 * Declares an empty protobuf-net message, serialized with no fields.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"BI_Vip_Mes")]
    public class BI_Vip_Mes
    {
    }
}
