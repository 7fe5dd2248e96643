/*
 * Response contract with a required int at tag 1, which is written every time, even as 0.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Code_Redeem_Res")]
    public class Code_Redeem_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }

        /// <summary>
        /// Nested contract with no members. No property of the outer class refers to it.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Reward_Item")]
        public class Reward_Item
        {
        }
    }
}
