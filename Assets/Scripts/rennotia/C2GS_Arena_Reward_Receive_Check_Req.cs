/*
 * Declares an empty protobuf-net request whose serialized form holds no fields at all.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Arena_Reward_Receive_Check_Req")]
    public class C2GS_Arena_Reward_Receive_Check_Req
    {
    }
}
