/*
 * Declares an empty protobuf-net contract with no fields.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Notify_Read_Res")]
    public class GS2C_Notify_Read_Res
    {
    }
}
