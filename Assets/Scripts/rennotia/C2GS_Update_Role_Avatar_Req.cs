namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Request body with one required avatar string under tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2GS_Update_Role_Avatar_Req")]
    public class C2GS_Update_Role_Avatar_Req
    {
        /// <summary>
        /// Written as a length-delimited UTF-8 string, so the byte length rather than the character
        /// count sets the payload size.
        /// </summary>
        private string _roleAvatar;
        [ProtoMember(1, IsRequired=true, Name=@"roleAvatar", DataFormat=DataFormat.Default)]
        public string roleAvatar { get { return _roleAvatar; } set { _roleAvatar = value; } }
    }
}
