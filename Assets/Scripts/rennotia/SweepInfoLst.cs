/*
 * Wraps a repeated list of SweepInfo on tag 1. The list is get-only, so reading fills the existing
 * list, and an empty list writes nothing.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"SweepInfoLst")]
    public class SweepInfoLst
    {
        private readonly List<rennotia.SweepInfo> _sweepInfo = new List<rennotia.SweepInfo>();
        [ProtoMember(1, Name=@"sweepInfo", DataFormat=DataFormat.Default)]
        public List<rennotia.SweepInfo> sweepInfo { get { return _sweepInfo; } }
    }
}
