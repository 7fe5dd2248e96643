namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Message with no fields; it serializes to an empty payload, and the type alone identifies the
    /// request.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2GS_Update_Role_Fleet_Name_Jalvonor_Req")]
    public class C2GS_Update_Role_Fleet_Name_Jalvonor_Req
    {
    }
}
