/*
 * Declares an empty protobuf-net contract; with no members, it serializes to an empty message.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Port_Detail")]
    public class Port_Detail
    {
    }
}
