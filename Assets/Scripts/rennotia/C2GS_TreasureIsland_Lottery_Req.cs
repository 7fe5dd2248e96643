namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Request body with one required integer count under tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2GS_TreasureIsland_Lottery_Req")]
    public class C2GS_TreasureIsland_Lottery_Req
    {
        /// <summary>
        /// Required, so a count of 0 is still sent as 08 00, and the receiver can tell 0 apart from
        /// a missing field.
        /// </summary>
        private int _lotteryCount;
        [ProtoMember(1, IsRequired=true, Name=@"lotteryCount", DataFormat=DataFormat.TwosComplement)]
        public int lotteryCount { get { return _lotteryCount; } set { _lotteryCount = value; } }
    }
}
