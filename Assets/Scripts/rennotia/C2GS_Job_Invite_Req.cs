/*
 * Protobuf-net message with a work id at tag 1 and a needMoney amount at tag 2, both 32-bit ints.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Job_Invite_Req")]
    public class C2GS_Job_Invite_Req
    {
        private int _workId;
        [ProtoMember(1, IsRequired=false, Name=@"workId", DataFormat=DataFormat.TwosComplement)]
        public int workId { get { return _workId; } set { _workId = value; } }
        private int _needMoney;
        /// <summary>
        /// Because it is a signed int, amounts above int.MaxValue cannot be expressed, and a zero
        /// amount is omitted.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"needMoney", DataFormat=DataFormat.TwosComplement)]
        public int needMoney { get { return _needMoney; } set { _needMoney = value; } }
    }
}
