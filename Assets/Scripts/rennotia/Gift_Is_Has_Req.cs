/*
 * Request with no fields, so it encodes to an empty body of zero bytes.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Gift_Is_Has_Req")]
    public class Gift_Is_Has_Req
    {
    }
}
