/*
 * Empty protobuf-net contract, so an instance encodes to nothing.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Code_Active_Req")]
    public class Code_Active_Req
    {
    }
}
