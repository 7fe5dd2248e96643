/*
 * Reply made of a required errorCode under tag 1 and an optional qihooId string under tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"LS2C_Channel_Verify_Qihoo_Res")]
    public class LS2C_Channel_Verify_Qihoo_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// qihooId is omitted when null; its field number 2 ties it to the sender's schema, not its
        /// name.
        /// </summary>
        private string _qihooId;
        [ProtoMember(2, IsRequired=false, Name=@"qihooId", DataFormat=DataFormat.Default)]
        public string qihooId { get { return _qihooId; } set { _qihooId = value; } }
    }
}
