/*
 * Response with a required errorCode at tag 1 and an optional roleName string at tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Accept_Apply_Res")]
    public class GS2C_Accept_Apply_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// When null, it is skipped on write; after a read, it stays null if tag 2 was absent.
        /// </summary>
        private string _roleName;
        [ProtoMember(2, IsRequired=false, Name=@"roleName", DataFormat=DataFormat.Default)]
        public string roleName { get { return _roleName; } set { _roleName = value; } }
    }
}
