/*
 * An empty protobuf message; it serializes to zero bytes and carries no data.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Shop_Push_Goods_Res")]
    public class GS2C_Shop_Push_Goods_Res
    {
    }
}
