/*
 * Defines a protobuf-net message whose fields at tags 1 to 5 are marked required, while rank, the
 * repeated itemList and companyName are optional. Required fields are written even when they hold
 * zero.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Beauty_Contestant")]
    public class Beauty_Contestant
    {
        private long _roleId;
        /// <summary>
        /// Because the field is required, protobuf-net writes roleId even when it is zero, so the
        /// stream always carries tag 1.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
        public long roleId { get { return _roleId; } set { _roleId = value; } }
        private string _roleName;
        [ProtoMember(2, IsRequired=true, Name=@"roleName", DataFormat=DataFormat.Default)]
        public string roleName { get { return _roleName; } set { _roleName = value; } }
        private int _girlId;
        [ProtoMember(3, IsRequired=true, Name=@"girlId", DataFormat=DataFormat.TwosComplement)]
        public int girlId { get { return _girlId; } set { _girlId = value; } }
        private string _girlName;
        [ProtoMember(4, IsRequired=true, Name=@"girlName", DataFormat=DataFormat.Default)]
        public string girlName { get { return _girlName; } set { _girlName = value; } }
        private int _score;
        [ProtoMember(5, IsRequired=true, Name=@"score", DataFormat=DataFormat.TwosComplement)]
        public int score { get { return _score; } set { _score = value; } }
        /// <summary>
        /// rank is optional, so a zero rank is not written and reads back as zero.
        /// </summary>
        private int _rank;
        [ProtoMember(6, IsRequired=false, Name=@"rank", DataFormat=DataFormat.TwosComplement)]
        public int rank { get { return _rank; } set { _rank = value; } }
        /// <summary>
        /// The list is written without packing: each int gets its own tag 7 entry, in list order,
        /// and an empty list adds nothing.
        /// </summary>
        private readonly List<int> _itemList = new List<int>();
        [ProtoMember(7, Name=@"itemList", DataFormat=DataFormat.TwosComplement)]
        public List<int> itemList { get { return _itemList; } }
        private string _companyName;
        [ProtoMember(8, IsRequired=false, Name=@"companyName", DataFormat=DataFormat.Default)]
        public string companyName { get { return _companyName; } set { _companyName = value; } }
    }
}
