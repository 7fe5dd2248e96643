/*
 * Request naming a warship by a required 64-bit id and listing the Item_Pack entries to apply to
 * it under tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Pack_Warship_Change_Equipment_Req")]
    public class Pack_Warship_Change_Equipment_Req
    {
        /// <summary>
        /// A long in TwosComplement is a plain varint, so a negative id would take ten bytes.
        /// </summary>
        private long _roleWarshipId;
        [ProtoMember(1, IsRequired=true, Name=@"roleWarshipId", DataFormat=DataFormat.TwosComplement)]
        public long roleWarshipId { get { return _roleWarshipId; } set { _roleWarshipId = value; } }
        /// <summary>
        /// Read-only and pre-allocated; an empty list writes nothing.
        /// </summary>
        private readonly List<rennotia.Item_Pack> _itemPackList = new List<rennotia.Item_Pack>();
        [ProtoMember(2, Name=@"itemPackList", DataFormat=DataFormat.Default)]
        public List<rennotia.Item_Pack> itemPackList { get { return _itemPackList; } }
    }
}
