/*
 * Response contract with a required int at tag 1, two optional ints at tags 2 and 3, and a
 * repeated Explore_Fall list at tag 4.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Explore_Auto_Res")]
    public class Explore_Auto_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _currentExploreId;
        /// <summary>
        /// An optional int, so 0 is omitted and a reader cannot tell 0 from a missing value.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"currentExploreId", DataFormat=DataFormat.TwosComplement)]
        public int currentExploreId { get { return _currentExploreId; } set { _currentExploreId = value; } }
        private int _farthestExploreId;
        [ProtoMember(3, IsRequired=false, Name=@"farthestExploreId", DataFormat=DataFormat.TwosComplement)]
        public int farthestExploreId { get { return _farthestExploreId; } set { _farthestExploreId = value; } }
        /// <summary>
        /// The deserializer appends to this readonly list. Each entry is a separate
        /// length-delimited tag-4 record, and an empty list emits nothing.
        /// </summary>
        private readonly List<rennotia.Explore_Fall> _exploreFall = new List<rennotia.Explore_Fall>();
        [ProtoMember(4, Name=@"exploreFall", DataFormat=DataFormat.Default)]
        public List<rennotia.Explore_Fall> exploreFall { get { return _exploreFall; } }
    }
}
