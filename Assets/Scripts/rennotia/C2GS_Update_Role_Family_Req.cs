namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Request body with one required integer family id under tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2GS_Update_Role_Family_Req")]
    public class C2GS_Update_Role_Family_Req
    {
        /// <summary>
        /// Required, so it is written even when it is 0; the value 3 is written as 08 03.
        /// </summary>
        private int _roleFamilyId;
        [ProtoMember(1, IsRequired=true, Name=@"roleFamilyId", DataFormat=DataFormat.TwosComplement)]
        public int roleFamilyId { get { return _roleFamilyId; } set { _roleFamilyId = value; } }
    }
}
