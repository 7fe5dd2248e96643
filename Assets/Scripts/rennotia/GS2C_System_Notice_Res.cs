/*
 * An empty protobuf message: no fields, and zero bytes on the wire.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_System_Notice_Res")]
    public class GS2C_System_Notice_Res
    {
    }
}
