/*
 * Empty protobuf-net contract that serializes to zero bytes.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Check_Player_Name_Req")]
    public class Check_Player_Name_Req
    {
    }
}
