/*
 * Defines a protobuf-net message without members; serializing it produces no bytes.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Beauty_History_Record_Req")]
    public class C2GS_Beauty_History_Record_Req
    {
    }
}
