/*
 * Replies to a doctrine reinforce request with errorCode and an isSuccessful flag.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Doctrine_Reinforce_Res")]
    public class GS2C_Doctrine_Reinforce_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// isSuccessful uses the Default format, a 0/1 varint. Because it is optional, false may be
        /// left off and still reads back as false.
        /// </summary>
        private bool _isSuccessful;
        [ProtoMember(2, IsRequired=false, Name=@"isSuccessful", DataFormat=DataFormat.Default)]
        public bool isSuccessful { get { return _isSuccessful; } set { _isSuccessful = value; } }
    }
}
