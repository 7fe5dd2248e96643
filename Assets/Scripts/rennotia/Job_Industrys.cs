/*
 * Message with no members, which protobuf-net writes as an empty body.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Job_Industrys")]
    public class Job_Industrys
    {
    }
}
