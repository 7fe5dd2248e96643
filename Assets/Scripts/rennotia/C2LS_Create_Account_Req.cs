/*
 * Empty protobuf-net contract, so an instance serializes to zero bytes.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2LS_Create_Account_Req")]
    public class C2LS_Create_Account_Req
    {
    }
}
