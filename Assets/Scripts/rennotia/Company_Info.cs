/*
 * Record of nine required scalar fields at tags 1 to 9, a repeated Department_Info list at tag 10,
 * and two optional trailing fields at tags 11 and 12. The required fields are written even when
 * they are zero or empty. isAllowJoin and ranking are dropped when false or 0, so a reader cannot
 * tell an explicit ranking of 0 from a missing one.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Company_Info")]
    public class Company_Info
    {
        private long _companyId;
        /// <summary>
        /// Longs are encoded as varints. An id up to 127 fits in one byte, and each further 7 bits
        /// of value adds one byte; for example, 300 takes two bytes.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name=@"companyId", DataFormat=DataFormat.TwosComplement)]
        public long companyId { get { return _companyId; } set { _companyId = value; } }
        private string _companyName;
        [ProtoMember(2, IsRequired=true, Name=@"companyName", DataFormat=DataFormat.Default)]
        public string companyName { get { return _companyName; } set { _companyName = value; } }
        private int _companyRank;
        [ProtoMember(3, IsRequired=true, Name=@"companyRank", DataFormat=DataFormat.TwosComplement)]
        public int companyRank { get { return _companyRank; } set { _companyRank = value; } }
        private int _companyExp;
        [ProtoMember(4, IsRequired=true, Name=@"companyExp", DataFormat=DataFormat.TwosComplement)]
        public int companyExp { get { return _companyExp; } set { _companyExp = value; } }
        private int _staffNum;
        [ProtoMember(5, IsRequired=true, Name=@"staffNum", DataFormat=DataFormat.TwosComplement)]
        public int staffNum { get { return _staffNum; } set { _staffNum = value; } }
        private int _capitalNum;
        [ProtoMember(6, IsRequired=true, Name=@"capitalNum", DataFormat=DataFormat.TwosComplement)]
        public int capitalNum { get { return _capitalNum; } set { _capitalNum = value; } }
        private long _chairmanId;
        [ProtoMember(7, IsRequired=true, Name=@"chairmanId", DataFormat=DataFormat.TwosComplement)]
        public long chairmanId { get { return _chairmanId; } set { _chairmanId = value; } }
        private string _chairmanName;
        [ProtoMember(8, IsRequired=true, Name=@"chairmanName", DataFormat=DataFormat.Default)]
        public string chairmanName { get { return _chairmanName; } set { _chairmanName = value; } }
        private string _notice;
        [ProtoMember(9, IsRequired=true, Name=@"notice", DataFormat=DataFormat.Default)]
        public string notice { get { return _notice; } set { _notice = value; } }
        /// <summary>
        /// This list is readonly and has only a getter, so the deserializer appends each decoded
        /// Department_Info to the existing list instead of replacing it. Merging into an instance
        /// that already has entries keeps the old ones. An empty list writes nothing.
        /// </summary>
        private readonly List<rennotia.Department_Info> _departmentInfo = new List<rennotia.Department_Info>();
        /// <summary>
        /// Each element is written as its own length-delimited tag-10 record, in list order.
        /// </summary>
        [ProtoMember(10, Name=@"departmentInfo", DataFormat=DataFormat.Default)]
        public List<rennotia.Department_Info> departmentInfo { get { return _departmentInfo; } }
        private bool _isAllowJoin;
        [ProtoMember(11, IsRequired=false, Name=@"isAllowJoin", DataFormat=DataFormat.Default)]
        public bool isAllowJoin { get { return _isAllowJoin; } set { _isAllowJoin = value; } }
        private int _ranking;
        [ProtoMember(12, IsRequired=false, Name=@"ranking", DataFormat=DataFormat.TwosComplement)]
        public int ranking { get { return _ranking; } set { _ranking = value; } }
    }
}
