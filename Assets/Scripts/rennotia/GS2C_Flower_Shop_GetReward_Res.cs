/*
 * Replies to a flower-shop reward claim with errorCode and rewardNum.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Flower_Shop_GetReward_Res")]
    public class GS2C_Flower_Shop_GetReward_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// rewardNum is an optional varint, so an omitted value and a reward of 0 both read back as
        /// 0. A negative value would take ten bytes.
        /// </summary>
        private int _rewardNum;
        [ProtoMember(2, IsRequired=false, Name=@"rewardNum", DataFormat=DataFormat.TwosComplement)]
        public int rewardNum { get { return _rewardNum; } set { _rewardNum = value; } }
    }
}
