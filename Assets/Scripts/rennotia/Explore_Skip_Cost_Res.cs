/*
 * Response carrying a required errorCode plus optional currentExploreId and skipCost, all
 * varint-encoded ints at tags 1 to 3.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Explore_Skip_Cost_Res")]
    public class Explore_Skip_Cost_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _currentExploreId;
        [ProtoMember(2, IsRequired=false, Name=@"currentExploreId", DataFormat=DataFormat.TwosComplement)]
        public int currentExploreId { get { return _currentExploreId; } set { _currentExploreId = value; } }
        /// <summary>
        /// skipCost uses tag 3 here and also in Explore_Refresh_Cost_Res. A zero value is omitted
        /// on write and reads back as 0.
        /// </summary>
        private int _skipCost;
        [ProtoMember(3, IsRequired=false, Name=@"skipCost", DataFormat=DataFormat.TwosComplement)]
        public int skipCost { get { return _skipCost; } set { _skipCost = value; } }
    }
}
