/*
 * A message with no members: it serializes to zero bytes and reads back as a fresh instance.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Watch_Video_State_Req")]
    public class Watch_Video_State_Req
    {
    }
}
