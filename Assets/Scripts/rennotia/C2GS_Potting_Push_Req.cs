/*
 * Field-less protobuf-net contract with an empty serialized body.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Potting_Push_Req")]
    public class C2GS_Potting_Push_Req
    {
    }
}
