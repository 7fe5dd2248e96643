/*
 * Replies to a command purchase with errorCode and totalCommand.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Explore_Buy_Command_Res")]
    public class GS2C_Explore_Buy_Command_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// totalCommand is optional. If the server leaves it out it reads as 0, which cannot be
        /// told apart from a real value of 0.
        /// </summary>
        private int _totalCommand;
        [ProtoMember(2, IsRequired=false, Name=@"totalCommand", DataFormat=DataFormat.TwosComplement)]
        public int totalCommand { get { return _totalCommand; } set { _totalCommand = value; } }
    }
}
