/*
 * Request body that carries a list of magic slot entries as repeated field 1.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Save_Magic_Slot_Req")]
    public class C2GS_Save_Magic_Slot_Req
    {
        /// <summary>
        /// The list is created once and has no setter, so protobuf-net adds decoded items into this
        /// same instance; an empty list writes no bytes.
        /// </summary>
        private readonly List<rennotia.Magic_Slot> _magicSlot = new List<rennotia.Magic_Slot>();
        [ProtoMember(1, Name=@"magicSlot", DataFormat=DataFormat.Default)]
        public List<rennotia.Magic_Slot> magicSlot { get { return _magicSlot; } }
    }
}
