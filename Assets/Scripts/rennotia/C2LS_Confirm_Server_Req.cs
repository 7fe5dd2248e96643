/*
 * Request contract pairing a long at tag 1 with an int at tag 2, both optional varints.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2LS_Confirm_Server_Req")]
    public class C2LS_Confirm_Server_Req
    {
        private long _accountID;
        /// <summary>
        /// A zero value is skipped when writing, so the receiver cannot tell an explicit 0 from an
        /// absent field.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name=@"accountID", DataFormat=DataFormat.TwosComplement)]
        public long accountID { get { return _accountID; } set { _accountID = value; } }
        private int _serverID;
        [ProtoMember(2, IsRequired=false, Name=@"serverID", DataFormat=DataFormat.TwosComplement)]
        public int serverID { get { return _serverID; } set { _serverID = value; } }
    }
}
