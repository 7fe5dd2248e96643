namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Request body that renames a girl by 64-bit id, with an optional flag for using a change-name
    /// card. The id and the name are required and are always written, while the flag is sent only
    /// when true.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2GS_Update_Role_Girl_Name_Req")]
    public class C2GS_Update_Role_Girl_Name_Req
    {
        /// <summary>
        /// Required long varint under tag 1, written even when the value is 0.
        /// </summary>
        private long _roleGirlId;
        [ProtoMember(1, IsRequired=true, Name=@"roleGirlId", DataFormat=DataFormat.TwosComplement)]
        public long roleGirlId { get { return _roleGirlId; } set { _roleGirlId = value; } }
        /// <summary>
        /// Required length-delimited UTF-8 string under tag 2.
        /// </summary>
        private string _roleGirlName;
        [ProtoMember(2, IsRequired=true, Name=@"roleGirlName", DataFormat=DataFormat.Default)]
        public string roleGirlName { get { return _roleGirlName; } set { _roleGirlName = value; } }
        /// <summary>
        /// Optional bool under tag 3; false is omitted, so a missing field and false look the same
        /// to the receiver.
        /// </summary>
        private bool _useChangeNameCard;
        [ProtoMember(3, IsRequired=false, Name=@"useChangeNameCard", DataFormat=DataFormat.Default)]
        public bool useChangeNameCard { get { return _useChangeNameCard; } set { _useChangeNameCard = value; } }
    }
}
