/*
 * Marks an empty protobuf-net message; with no members it encodes as zero bytes.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Beauty_Enter_BillBoard_Info_Req")]
    public class C2GS_Beauty_Enter_BillBoard_Info_Req
    {
    }
}
