namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Request body with one required birthday string under tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2GS_Update_Role_Birthday_Req")]
    public class C2GS_Update_Role_Birthday_Req
    {
        /// <summary>
        /// The birthday travels as free text, and this message imposes no date format; any parsing
        /// is left to the receiver.
        /// </summary>
        private string _roleBirthday;
        [ProtoMember(1, IsRequired=true, Name=@"roleBirthday", DataFormat=DataFormat.Default)]
        public string roleBirthday { get { return _roleBirthday; } set { _roleBirthday = value; } }
    }
}
