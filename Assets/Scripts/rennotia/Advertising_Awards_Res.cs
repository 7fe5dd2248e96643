/*
 * Declares an empty protobuf-net message, which serializes to zero fields.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Advertising_Awards_Res")]
    public class Advertising_Awards_Res
    {
    }
}
