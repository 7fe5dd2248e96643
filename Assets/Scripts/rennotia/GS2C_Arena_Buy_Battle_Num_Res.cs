/*
 * Response with a required errorCode and two optional int counts, buyNum and battleNum, at tags 2
 * and 3.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Arena_Buy_Battle_Num_Res")]
    public class GS2C_Arena_Buy_Battle_Num_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// buyNum shares its name with GS2C_Arena_Info_Res.buyNum, but there it sits at tag 6,
        /// because each contract numbers its own fields.
        /// </summary>
        private int _buyNum;
        [ProtoMember(2, IsRequired=false, Name=@"buyNum", DataFormat=DataFormat.TwosComplement)]
        public int buyNum { get { return _buyNum; } set { _buyNum = value; } }
        private int _battleNum;
        [ProtoMember(3, IsRequired=false, Name=@"battleNum", DataFormat=DataFormat.TwosComplement)]
        public int battleNum { get { return _battleNum; } set { _battleNum = value; } }
    }
}
