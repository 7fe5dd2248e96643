/*
 * Request body with one integer liveness value, which protobuf-net writes as a varint under tag 1.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Receive_Liveness_Reward_Req")]
    public class C2GS_Receive_Liveness_Reward_Req
    {
        /// <summary>
        /// A value of 0 is left off the wire; a value of 30 goes out as the two bytes 08 1E.
        /// </summary>
        private int _liveness;
        [ProtoMember(1, IsRequired=false, Name=@"liveness", DataFormat=DataFormat.TwosComplement)]
        public int liveness { get { return _liveness; } set { _liveness = value; } }
    }
}
