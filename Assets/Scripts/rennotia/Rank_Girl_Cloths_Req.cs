/*
 * Builds a request from a rank type and two 64-bit ids; all three fields are required, so each is
 * written even when it is 0.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Rank_Girl_Cloths_Req")]
    public class Rank_Girl_Cloths_Req
    {
        private int _rankType;
        [ProtoMember(1, IsRequired=true, Name=@"rankType", DataFormat=DataFormat.TwosComplement)]
        public int rankType { get { return _rankType; } set { _rankType = value; } }
        private long _roleId;
        [ProtoMember(2, IsRequired=true, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
        public long roleId { get { return _roleId; } set { _roleId = value; } }
        /// <summary>
        /// The long ids go as plain varints: a value up to 127 takes one byte, and a negative one
        /// takes ten.
        /// </summary>
        private long _roleGirlId;
        [ProtoMember(3, IsRequired=true, Name=@"roleGirlId", DataFormat=DataFormat.TwosComplement)]
        public long roleGirlId { get { return _roleGirlId; } set { _roleGirlId = value; } }
    }
}
