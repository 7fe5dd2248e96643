/*
 * Carries no fields; protobuf-net serializes an instance as zero bytes.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Explore_Skip_Cost_Req")]
    public class Explore_Skip_Cost_Req
    {
    }
}
