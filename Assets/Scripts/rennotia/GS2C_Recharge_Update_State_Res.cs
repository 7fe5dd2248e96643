/*
 * A protobuf message with no members. It encodes to zero bytes, and decoding skips any fields it
 * receives.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Recharge_Update_State_Res")]
    public class GS2C_Recharge_Update_State_Res
    {
    }
}
