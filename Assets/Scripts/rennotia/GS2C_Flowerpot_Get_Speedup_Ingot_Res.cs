/*
 * Carries errorCode, potSlot and ingot for a flowerpot speed-up reply.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Flowerpot_Get_Speedup_Ingot_Res")]
    public class GS2C_Flowerpot_Get_Speedup_Ingot_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// potSlot is IsRequired like errorCode, so a sender writes it even for slot 0. ingot on
        /// tag 3 is optional and may be left off at 0.
        /// </summary>
        private int _potSlot;
        [ProtoMember(2, IsRequired=true, Name=@"potSlot", DataFormat=DataFormat.TwosComplement)]
        public int potSlot { get { return _potSlot; } set { _potSlot = value; } }
        private int _ingot;
        [ProtoMember(3, IsRequired=false, Name=@"ingot", DataFormat=DataFormat.TwosComplement)]
        public int ingot { get { return _ingot; } set { _ingot = value; } }
    }
}
