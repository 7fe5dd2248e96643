/*
 * Carries four optional protobuf-net integers under tags 1 to 4, named for a page index, a page
 * count, a view type and a data type. Zero values are omitted. For example, pageIndex 0 and
 * pageCount 20 with both types 0 put only tag 2 on the wire, and the reader still sees pageIndex
 * as 0.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Beauty_Second_Rank_Req")]
    public class C2GS_Beauty_Second_Rank_Req
    {
        private int _pageIndex;
        [ProtoMember(1, IsRequired=false, Name=@"pageIndex", DataFormat=DataFormat.TwosComplement)]
        public int pageIndex { get { return _pageIndex; } set { _pageIndex = value; } }
        private int _pageCount;
        [ProtoMember(2, IsRequired=false, Name=@"pageCount", DataFormat=DataFormat.TwosComplement)]
        public int pageCount { get { return _pageCount; } set { _pageCount = value; } }
        private int _viewType;
        [ProtoMember(3, IsRequired=false, Name=@"viewType", DataFormat=DataFormat.TwosComplement)]
        public int viewType { get { return _viewType; } set { _viewType = value; } }
        private int _dataType;
        [ProtoMember(4, IsRequired=false, Name=@"dataType", DataFormat=DataFormat.TwosComplement)]
        public int dataType { get { return _dataType; } set { _dataType = value; } }
    }
}
