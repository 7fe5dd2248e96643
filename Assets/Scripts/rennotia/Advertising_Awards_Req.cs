/*
 * Declares an empty protobuf-net message, so it serializes with no fields at all.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Advertising_Awards_Req")]
    public class Advertising_Awards_Req
    {
    }
}
