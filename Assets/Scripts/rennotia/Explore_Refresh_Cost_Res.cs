/*
 * Response with a required errorCode at tag 1 and two optional int counters at tags 2 and 3, each
 * varint-encoded.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Explore_Refresh_Cost_Res")]
    public class Explore_Refresh_Cost_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Written only when nonzero. A reply that omits it leaves the property at 0, which cannot
        /// be told apart from an explicit zero.
        /// </summary>
        private int _refreshNum;
        [ProtoMember(2, IsRequired=false, Name=@"refreshNum", DataFormat=DataFormat.TwosComplement)]
        public int refreshNum { get { return _refreshNum; } set { _refreshNum = value; } }
        private int _skipCost;
        [ProtoMember(3, IsRequired=false, Name=@"skipCost", DataFormat=DataFormat.TwosComplement)]
        public int skipCost { get { return _skipCost; } set { _skipCost = value; } }
    }
}
