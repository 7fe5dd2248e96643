/*
 * Protobuf-net contract with no members, so it serializes to zero bytes.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Notice_Detail")]
    public class Notice_Detail
    {
    }
}
