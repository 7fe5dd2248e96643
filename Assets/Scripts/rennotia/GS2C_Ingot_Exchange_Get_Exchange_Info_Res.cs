/*
 * Describes the exchange status: a required errorCode, then exchangeMaxNumber, exchangedNumber,
 * consumeIngot and getMoney at tags 2 to 5. The class only stores these values and does not
 * compare exchangedNumber with exchangeMaxNumber.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Ingot_Exchange_Get_Exchange_Info_Res")]
    public class GS2C_Ingot_Exchange_Get_Exchange_Info_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _exchangeMaxNumber;
        [ProtoMember(2, IsRequired=false, Name=@"exchangeMaxNumber", DataFormat=DataFormat.TwosComplement)]
        public int exchangeMaxNumber { get { return _exchangeMaxNumber; } set { _exchangeMaxNumber = value; } }
        /// <summary>
        /// exchangedNumber sits at tag 3 here, but at tag 2 in the exchange result and tag 4 in the
        /// is-exchange result, so the tag, not the name, must match the sender's contract for each
        /// message.
        /// </summary>
        private int _exchangedNumber;
        [ProtoMember(3, IsRequired=false, Name=@"exchangedNumber", DataFormat=DataFormat.TwosComplement)]
        public int exchangedNumber { get { return _exchangedNumber; } set { _exchangedNumber = value; } }
        private int _consumeIngot;
        [ProtoMember(4, IsRequired=false, Name=@"consumeIngot", DataFormat=DataFormat.TwosComplement)]
        public int consumeIngot { get { return _consumeIngot; } set { _consumeIngot = value; } }
        private int _getMoney;
        [ProtoMember(5, IsRequired=false, Name=@"getMoney", DataFormat=DataFormat.TwosComplement)]
        public int getMoney { get { return _getMoney; } set { _getMoney = value; } }
    }
}
