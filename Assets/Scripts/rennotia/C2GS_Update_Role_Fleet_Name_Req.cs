namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Request body with one required fleet name string under tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2GS_Update_Role_Fleet_Name_Req")]
    public class C2GS_Update_Role_Fleet_Name_Req
    {
        /// <summary>
        /// Length-delimited UTF-8 under key byte 0A: the name "ab" is written as 0A 02 61 62.
        /// </summary>
        private string _roleFleetName;
        [ProtoMember(1, IsRequired=true, Name=@"roleFleetName", DataFormat=DataFormat.Default)]
        public string roleFleetName { get { return _roleFleetName; } set { _roleFleetName = value; } }
    }
}
