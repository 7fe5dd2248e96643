/*
 * Field-less protobuf-net contract; the sent body is empty and only the type matters.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Ingot_Exchange_Is_Exchange_Req")]
    public class C2GS_Ingot_Exchange_Is_Exchange_Req
    {
    }
}
