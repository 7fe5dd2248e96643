/*
 * Reply with a required errorCode at tag 1 and an optional userId string at tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"LS2C_Channel_Verify_JuanYi_Res")]
    public class LS2C_Channel_Verify_JuanYi_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// userId is left out of the stream when null, and a receiver then keeps its default of
        /// null.
        /// </summary>
        private string _userId;
        [ProtoMember(2, IsRequired=false, Name=@"userId", DataFormat=DataFormat.Default)]
        public string userId { get { return _userId; } set { _userId = value; } }
    }
}
