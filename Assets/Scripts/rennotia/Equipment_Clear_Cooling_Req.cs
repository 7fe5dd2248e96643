/*
 * Empty protobuf-net contract, so an instance serializes to zero bytes.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Equipment_Clear_Cooling_Req")]
    public class Equipment_Clear_Cooling_Req
    {
    }
}
