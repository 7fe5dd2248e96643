/*
 * A message with no members: it serializes to zero bytes and reads back as a fresh instance.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Ship_Blueprint_Engineer")]
    public class Ship_Blueprint_Engineer
    {
    }
}
