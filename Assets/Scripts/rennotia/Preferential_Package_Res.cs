/*
 * Carries a server reply that lists packages: an error code followed by zero or more Package_Info
 * entries, each with a pay point, a status flag and a count time.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Preferential_Package_Res")]
    public class Preferential_Package_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Pre-created read-only list that deserialization appends to, so a reply with no packages
        /// yields an empty list, not null.
        /// </summary>
        private readonly List<rennotia.Preferential_Package_Res.Package_Info> _packageInfo = new List<rennotia.Preferential_Package_Res.Package_Info>();
        [ProtoMember(2, Name=@"packageInfo", DataFormat=DataFormat.Default)]
        public List<rennotia.Preferential_Package_Res.Package_Info> packageInfo { get { return _packageInfo; } }

        [Serializable, ProtoContract(Name=@"Package_Info")]
        public class Package_Info
        {
            private int _packagePayPoint;
            [ProtoMember(1, IsRequired=true, Name=@"packagePayPoint", DataFormat=DataFormat.TwosComplement)]
            public int packagePayPoint { get { return _packagePayPoint; } set { _packagePayPoint = value; } }
            /// <summary>
            /// A bool with DataFormat.Default goes on the wire as a varint 0 or 1; because it is
            /// required, false is still written.
            /// </summary>
            private bool _packageStatus;
            [ProtoMember(2, IsRequired=true, Name=@"packageStatus", DataFormat=DataFormat.Default)]
            public bool packageStatus { get { return _packageStatus; } set { _packageStatus = value; } }
            private long _countTime;
            [ProtoMember(3, IsRequired=true, Name=@"countTime", DataFormat=DataFormat.TwosComplement)]
            public long countTime { get { return _countTime; } set { _countTime = value; } }
        }
    }
}
