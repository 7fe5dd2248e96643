/*
 * Protobuf-net message sending a 32-bit girl id (tag 1) and two flags, isExpLock (tag 2) and
 * isRefresh (tag 3).
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Girl_Dating_List_Req")]
    public class C2GS_Girl_Dating_List_Req
    {
        private int _girlId;
        [ProtoMember(1, IsRequired=false, Name=@"girlId", DataFormat=DataFormat.TwosComplement)]
        public int girlId { get { return _girlId; } set { _girlId = value; } }
        private bool _isExpLock;
        [ProtoMember(2, IsRequired=false, Name=@"isExpLock", DataFormat=DataFormat.Default)]
        public bool isExpLock { get { return _isExpLock; } set { _isExpLock = value; } }
        private bool _isRefresh;
        /// <summary>
        /// Like the other optional members, a false isRefresh is not written, so a reader cannot
        /// tell false from absent.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name=@"isRefresh", DataFormat=DataFormat.Default)]
        public bool isRefresh { get { return _isRefresh; } set { _isRefresh = value; } }
    }
}
