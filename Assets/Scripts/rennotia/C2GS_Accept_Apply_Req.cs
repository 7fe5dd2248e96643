/*
 * Defines a protobuf-net request with an optional bool under tag 1 and an optional long under tag
 * 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Accept_Apply_Req")]
    public class C2GS_Accept_Apply_Req
    {
        private bool _isAccept;
        /// <summary>
        /// A false isAccept is not written and reads back as false.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name=@"isAccept", DataFormat=DataFormat.Default)]
        public bool isAccept { get { return _isAccept; } set { _isAccept = value; } }
        private long _roleId;
        [ProtoMember(2, IsRequired=false, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
        public long roleId { get { return _roleId; } set { _roleId = value; } }
    }
}
