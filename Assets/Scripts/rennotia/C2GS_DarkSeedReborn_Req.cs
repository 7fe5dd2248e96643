/*
 * Carries two optional integers and two integer lists for protobuf-net under tags 1 to 4.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_DarkSeedReborn_Req")]
    public class C2GS_DarkSeedReborn_Req
    {
        private int _rebornType;
        [ProtoMember(1, IsRequired=false, Name=@"rebornType", DataFormat=DataFormat.TwosComplement)]
        public int rebornType { get { return _rebornType; } set { _rebornType = value; } }
        private int _darkSeedId;
        [ProtoMember(2, IsRequired=false, Name=@"darkSeedId", DataFormat=DataFormat.TwosComplement)]
        public int darkSeedId { get { return _darkSeedId; } set { _darkSeedId = value; } }
        /// <summary>
        /// This list is getter-only and never replaced, so protobuf-net adds decoded elements to
        /// the existing instance. Without IsPacked, each element gets its own tag 3 entry, so an
        /// empty list writes nothing.
        /// </summary>
        private readonly List<int> _checkList = new List<int>();
        [ProtoMember(3, Name=@"checkList", DataFormat=DataFormat.TwosComplement)]
        public List<int> checkList { get { return _checkList; } }
        /// <summary>
        /// Encoded the same way under tag 4. Both lists start empty and are never null.
        /// </summary>
        private readonly List<int> _changeAttrList = new List<int>();
        [ProtoMember(4, Name=@"changeAttrList", DataFormat=DataFormat.TwosComplement)]
        public List<int> changeAttrList { get { return _changeAttrList; } }
    }
}
