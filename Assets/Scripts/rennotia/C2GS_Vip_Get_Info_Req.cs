namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Request body with one required integer level under tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2GS_Vip_Get_Info_Req")]
    public class C2GS_Vip_Get_Info_Req
    {
        /// <summary>
        /// Required, so a level of 0 is still sent as 08 00.
        /// </summary>
        private int _level;
        [ProtoMember(1, IsRequired=true, Name=@"level", DataFormat=DataFormat.TwosComplement)]
        public int level { get { return _level; } set { _level = value; } }
    }
}
