/*
 * Protobuf-net message with a 64-bit email id at tag 1 and an isRead flag at tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Read_Email_Req")]
    public class C2GS_Read_Email_Req
    {
        private long _emailId;
        [ProtoMember(1, IsRequired=false, Name=@"emailId", DataFormat=DataFormat.TwosComplement)]
        public long emailId { get { return _emailId; } set { _emailId = value; } }
        private bool _isRead;
        /// <summary>
        /// False is omitted, so a reader sees isRead false whenever the flag was not sent as true.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"isRead", DataFormat=DataFormat.Default)]
        public bool isRead { get { return _isRead; } set { _isRead = value; } }
    }
}
