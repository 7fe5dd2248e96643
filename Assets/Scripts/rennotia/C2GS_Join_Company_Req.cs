/*
 * Protobuf-net message with an isJoin flag at tag 1 and a 64-bit company id at tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Join_Company_Req")]
    public class C2GS_Join_Company_Req
    {
        private bool _isJoin;
        /// <summary>
        /// A false isJoin is not written, so a message carrying only companyId decodes with isJoin
        /// false.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name=@"isJoin", DataFormat=DataFormat.Default)]
        public bool isJoin { get { return _isJoin; } set { _isJoin = value; } }
        private long _companyId;
        [ProtoMember(2, IsRequired=false, Name=@"companyId", DataFormat=DataFormat.TwosComplement)]
        public long companyId { get { return _companyId; } set { _companyId = value; } }
    }
}
