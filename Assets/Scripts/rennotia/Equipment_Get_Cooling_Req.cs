/*
 * Member-less protobuf-net contract whose encoding is empty.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Equipment_Get_Cooling_Req")]
    public class Equipment_Get_Cooling_Req
    {
    }
}
