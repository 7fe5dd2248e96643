namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Request body with one required school name string under tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2GS_Update_Role_School_Name_Req")]
    public class C2GS_Update_Role_School_Name_Req
    {
        /// <summary>
        /// Length-delimited UTF-8; a name of n bytes costs n + 2 bytes when n is below 128.
        /// </summary>
        private string _schoolName;
        [ProtoMember(1, IsRequired=true, Name=@"schoolName", DataFormat=DataFormat.Default)]
        public string schoolName { get { return _schoolName; } set { _schoolName = value; } }
    }
}
