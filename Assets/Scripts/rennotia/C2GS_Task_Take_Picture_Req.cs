namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Request body with two required values, an integer progress count and a float timing.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2GS_Task_Take_Picture_Req")]
    public class C2GS_Task_Take_Picture_Req
    {
        /// <summary>
        /// Required, so it is written even when 0, as 08 00.
        /// </summary>
        private int _nowProgress;
        [ProtoMember(1, IsRequired=true, Name=@"nowProgress", DataFormat=DataFormat.TwosComplement)]
        public int nowProgress { get { return _nowProgress; } set { _nowProgress = value; } }
        /// <summary>
        /// FixedSize makes the float a raw 4-byte value under key byte 15, so 1.5f always takes
        /// five bytes with its key.
        /// </summary>
        private float _posTiming;
        [ProtoMember(2, IsRequired=true, Name=@"posTiming", DataFormat=DataFormat.FixedSize)]
        public float posTiming { get { return _posTiming; } set { _posTiming = value; } }
    }
}
