/*
 * Declares a protobuf-net message with no members and an empty encoding.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Flowerpot_List_Req")]
    public class C2GS_Flowerpot_List_Req
    {
    }
}
