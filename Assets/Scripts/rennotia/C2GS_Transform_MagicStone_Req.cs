namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Request body with one required integer magic stone id under tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2GS_Transform_MagicStone_Req")]
    public class C2GS_Transform_MagicStone_Req
    {
        /// <summary>
        /// Required, so it is written even when the value is 0; an id of 7 is written as 08 07.
        /// </summary>
        private int _magicStoneId;
        [ProtoMember(1, IsRequired=true, Name=@"magicStoneId", DataFormat=DataFormat.TwosComplement)]
        public int magicStoneId { get { return _magicStoneId; } set { _magicStoneId = value; } }
    }
}
