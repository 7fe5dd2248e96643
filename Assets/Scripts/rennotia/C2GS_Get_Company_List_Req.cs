/*
 * Protobuf-net message with a filter type at tag 1 and a page number at tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Get_Company_List_Req")]
    public class C2GS_Get_Company_List_Req
    {
        private int _filterType;
        [ProtoMember(1, IsRequired=false, Name=@"filterType", DataFormat=DataFormat.TwosComplement)]
        public int filterType { get { return _filterType; } set { _filterType = value; } }
        private int _page;
        /// <summary>
        /// This member is non-required and has no declared default, so page 0 is not written and a
        /// reader sees 0 whether or not it was sent.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"page", DataFormat=DataFormat.TwosComplement)]
        public int page { get { return _page; } set { _page = value; } }
    }
}
