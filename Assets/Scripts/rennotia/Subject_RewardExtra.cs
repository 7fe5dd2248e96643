/*
 * A message with no members: it serializes to zero bytes and reads back as a fresh instance.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Subject_RewardExtra")]
    public class Subject_RewardExtra
    {
    }
}
