/*
 * Message with no fields apart from a nested AccountType enum contract that declares no values.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Login_Req")]
    public class Login_Req
    {

        [ProtoContract(Name=@"AccountType")]
        public enum AccountType
        {
        }
    }
}
