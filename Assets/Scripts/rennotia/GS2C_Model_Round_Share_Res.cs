/*
 * Declares an empty protobuf-net contract, so the message has no fields and encodes to zero bytes.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Model_Round_Share_Res")]
    public class GS2C_Model_Round_Share_Res
    {
    }
}
