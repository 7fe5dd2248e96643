/*
 * Maps a two-field protobuf message onto a plain class so protobuf-net can read and write it by
 * tag number. Tag 1 holds errorCode and tag 2 holds rankPackageCanReceive.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Rank_Package_Send_Res")]
    public class GS2C_Rank_Package_Send_Res
    {
        private int _errorCode;
        /// <summary>
        /// Marked required, so protobuf-net writes this varint even when the value is 0. With
        /// TwosComplement, a negative value is sign-extended and takes ten bytes on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private bool _rankPackageCanReceive;
        /// <summary>
        /// Optional, so a false value is left off the wire and reads back as false.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"rankPackageCanReceive", DataFormat=DataFormat.Default)]
        public bool rankPackageCanReceive { get { return _rankPackageCanReceive; } set { _rankPackageCanReceive = value; } }
    }
}
