/*
 * Declares a protobuf-net message with no members; it encodes to nothing.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Dark_Seed_Info_Req")]
    public class C2GS_Dark_Seed_Info_Req
    {
    }
}
