/*
 * Declares an empty protobuf contract, which serializes to zero bytes and skips any fields it
 * receives.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Friend_Chat_Notify_Res")]
    public class GS2C_Friend_Chat_Notify_Res
    {
    }
}
